/*
 * Registers the built-in functions from their signature texts, keyed by lowercased name, so
 * isFunction and the indexer are case-insensitive. The indexer returns null for a name that is not
 * registered.
 */
using System.Collections;

namespace SyreVan.classes.Formulas;

public class clFormulaFunctions
{
    private Hashtable functions;

    private string[] preDefine = new string[14]
    {
      "GUID()",
      "Now(string Format)",
      "Length(string s)",
      "Left(string s,decimal len)",
      "Right(string s,decimal len)",
      "SubString(string s,decimal start,decimal len)",
      "ToUpper(string s)",
      "ToLower(string s)",
      "IndexOf(string s,string substring,decimal start)",
      "Trim(string s)",
      "TrimEnd(string s)",
      "TrimStart(string s)",
      "ToDecimal(string s)",
      "ToString(decimal n)"
    };

    public clFormulaFunctions()
    {
      functions = new Hashtable();
      foreach (string definition in preDefine)
      {
        // The name is the text before the first "(" and the parameters are the text up to the
        // first ")": "Left(string s,decimal len)" gives "left" and "string s,decimal len".
        string name = definition.Substring(0, definition.IndexOf("(")).ToLower().Trim();
        string param = definition.Substring(definition.IndexOf("(") + 1, definition.IndexOf(")") - definition.IndexOf("(") - 1).ToLower().Trim();
        // Hashtable.Add throws on a duplicate key, so every name must be unique.
        functions.Add(name, new clFormulaFunction(name, param));
      }
    }

    public bool isFunction(object functionName) => functions.Contains(functionName.ToString().ToLower());

    public clFormulaFunction this[object functionname] => 
        (clFormulaFunction) functions[functionname.ToString().ToLower()];
}
