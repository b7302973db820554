/*
 * Stores named decimal or string values in a Hashtable with case-sensitive names. Add refuses a
 * name that already exists, and Set only replaces a name that exists. The indexer returns
 * Error.VariableNotFound instead of throwing, so callers must check the type of the result.
 */
using System.Collections;

namespace SyreVan.classes.Formulas;

public class clFormulaVars
{
    private Hashtable varsArray = null;

    public clFormulaVars() => varsArray = new Hashtable();

    public Error Add(string name, decimal value)
    {
      if (varsArray.ContainsKey(name))
        return Error.VariableAlredyExist;
      varsArray.Add(name, value);
      return Error.NoError;
    }

    public Error Add(string name, string value)
    {
      if (varsArray.ContainsKey(name))
        return Error.VariableAlredyExist;
      varsArray.Add(name, value);
      return Error.NoError;
    }

    /// <summary>
    /// Set stores a string even when the old value was a decimal.
    /// </summary>
    public Error Set(string name, string value)
    {
      if (!varsArray.ContainsKey(name))
        return Error.VariableNotFound;
      varsArray[name] = value;
      return Error.NoError;
    }

    public object this[string name]
    {
      get
      {
        if (varsArray.ContainsKey(name))
          return varsArray[name];
        return (object) Error.VariableNotFound;
      }
    }

    public bool Exists(string name) => varsArray.ContainsKey(name);
}
