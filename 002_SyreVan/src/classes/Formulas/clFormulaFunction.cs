/*
 * Checks and runs one built-in formula function described by a lowercased name and a parameter
 * signature such as "string s,decimal len". execute stores the calling expression in parent, then
 * Match compares the arguments with the signature, then the arguments are converted and the name
 * picks the operation. String results come back wrapped in double quotes, so callers can tell them
 * from numbers; numeric results come back as int or decimal. errors and debugMode are read through
 * the parent chain, so they only work after execute has set parent.
 */
using System;
using System.Collections;

namespace SyreVan.classes.Formulas;

/// <summary>
/// Both constructor arguments are lowercased, so the name lookup and the "decimal"/"string" prefix
/// tests are case-insensitive.
/// </summary>
public class clFormulaFunction(string name, string param)
{
    private readonly string name = name.ToLower();
    private readonly string param = param.ToLower();
    /// <summary>
    /// Stays null until execute runs; reading errors or debugMode before then throws
    /// NullReferenceException.
    /// </summary>
    public clFormulaExpression parent = null;

    /// <summary>
    /// Counts the commas and adds one, for example "string s,decimal len" gives 2; a blank
    /// signature gives 0.
    /// </summary>
    public int ParamCount
    {
      get
      {
        if (param.Trim() == "")
          return 0;
        int num1 = 1;
        int num2 = -1;
        while ((num2 = param.IndexOf(",", num2 + 1)) != -1)
          ++num1;
        return num1;
      }
    }

    public ArrayList errors => parent.errors;

    public bool Match(object[] paramList, ArrayList parent)
    {
      int paramCount = ParamCount;
      bool flag = true;
      string[] strArray;
      // A wrong argument count is reported and ends the check before any type test.
      if (paramList.GetLength(0) != paramCount)
      {
        errors.Add((object) ("Incorrect number of parameters in call to " + name + " expected: " + ParamCount + " received: " + paramList.GetLength(0)));
        return false;
      }

      strArray = param.Split(",".ToCharArray());
      for (int index = 0; index < paramCount; ++index)
      {
        strArray[index] = strArray[index].Trim();
        // Each declared parameter must begin with decimal or string; any other word is reported as
        // a bad definition.
        if (!strArray[index].StartsWith("decimal") && !strArray[index].StartsWith("string"))
        {
          errors.Add((object) ("Incorrect parameter defenition for function: " + name + ": " + strArray[index]));
          flag = false;
        }
        else
        {
          // The type test only looks at the first character: a string argument must begin with a
          // quote and a decimal argument must not. For Left("abc", 2), "\"abc\"" passes as string
          // and "2" passes as decimal.
          if (strArray[index].StartsWith("string") && !paramList[index].ToString().StartsWith("\""))
          {
            errors.Add((object) ("Incorrect parameter # " + (index + 1) + " string expected in function " + name));
            flag = false;
          }
          if (strArray[index].StartsWith("decimal") && paramList[index].ToString().StartsWith("\""))
          {
            errors.Add((object) ("Incorrect parameter # " + (index + 1) + " decimal expected in function " + name));
            flag = false;
          }
        }
      }

      return flag;
    }

    /// <summary>
    /// Returns the text before the first separator and cuts that text and the separator off str;
    /// with no separator it returns all of str and leaves it empty.
    /// </summary>
    private string getPart(ref string str, string seperator)
    {
      string part;
      if (str.IndexOf(seperator) != -1)
      {
        part = str.Substring(0, str.IndexOf(seperator));
        str = str.Substring(part.Length + seperator.Length);
      }
      else
      {
        part = str;
        str = "";
      }
      return part;
    }

    /// <summary>
    /// Read three levels up the parent chain, so every level must be set.
    /// </summary>
    public DebugMode debugMode => parent.parent.parent.debugMode;

    private object RunFunction(string CommandText, out Error errResult)
    {
      errResult = Error.NoError;
      // The command gets the object three levels up as its context and runs its own Parts;
      // errResult receives whatever ExecuteFunction reports.
      clFormulaCommand clFormulaCommand = new(parent.parent.parent, CommandText);
      object output;
      errResult = clFormulaCommand.ExecuteFunction(clFormulaCommand.Parts, out output);
      return output;
    }

    private string FunctionOutputToString(object output)
    {
      if (output == null)
        return "";
      // Expects a quoted string and drops its first and last characters.
      string str = (string) output;
      return str.Substring(1, str.Length - 2);
    }

    public object execute(object[] paramList, clFormulaExpression parent)
    {
      this.parent = parent;
      // This empty string is what the caller gets on any failed check or unknown name.
      object obj = "";
      if (!Match(paramList, errors))
        return obj;
      // String arguments lose their surrounding quotes. Decimals go through decimal.TryParse, and
      // text that does not parse is recorded in errors.
      string[] strArray1 = param.Split(",".ToCharArray());
      string[] strArray2 = new string[strArray1.GetLength(0)];
      decimal[] numArray = new decimal[strArray1.GetLength(0)];
      for (int index = 0; index < paramList.Length; ++index)
      {
        strArray1[index] = strArray1[index].Trim();
        strArray2[index] = paramList[index].ToString();
        if (strArray1[index].StartsWith("decimal"))
        {
          if (!decimal.TryParse(strArray2[index], out numArray[index]))
          {
            errors.Add((object) ("Incorrect parameter # " + (index + 1) + " decimal expected in function " + name));
            return obj;
          }
        }
        if (strArray1[index].StartsWith("string"))
          strArray2[index] = strArray2[index].Substring(1, strArray2[index].Length - 2);
      }

      try
      {
        // A name that matches no case leaves obj as the empty string.
        switch (name)
        {
          case "guid":
            // In DebugOnly mode each case returns an empty result of its own kind, an empty quoted
            // string or 0, without doing the work.
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + Guid.NewGuid() + "\"";
            break;
          case "now":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + DateTime.Now.ToString(strArray2[0]) + "\"";
            break;
          case "length":
            if (debugMode == DebugMode.DebugOnly)
              return 0;
            obj = strArray2[0].Length;
            break;
          case "left":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            // The length is cut to an int. Left("hello", 2) gives "\"he\""; a length past the end
            // throws, and the catch below records the message.
            obj = "\"" + strArray2[0].Substring(0, (int) numArray[1]) + "\"";
            break;
          case "right":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            // Right("hello", 2) starts at 5 - 2 = 3 and gives "\"lo\"".
            obj = "\"" + strArray2[0].Substring(strArray2[0].Length - (int) numArray[1], (int) numArray[1]) + "\"";
            break;
          case "substring":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + strArray2[0].Substring((int) numArray[1], (int) numArray[2]) + "\"";
            break;
          case "toupper":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + strArray2[0].ToUpper() + "\"";
            break;
          case "tolower":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + strArray2[0].ToLower() + "\"";
            break;
          case "indexof":
            if (debugMode == DebugMode.DebugOnly)
              return 0;
            // Returns an unquoted int, -1 when not found; the start index is zero-based.
            obj = strArray2[0].IndexOf(strArray2[1], (int) numArray[2]);
            break;
          case "trim":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + strArray2[0].Trim() + "\"";
            break;
          case "trimend":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            // An empty character array makes TrimEnd and TrimStart remove whitespace.
            obj = "\"" + strArray2[0].TrimEnd([]) + "\"";
            break;
          case "trimstart":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + strArray2[0].TrimStart([]) + "\"";
            break;
          case "todecimal":
            if (debugMode == DebugMode.DebugOnly)
              return 0;
            // A failed parse gives -1, which cannot be told apart from a parsed "-1".
            if (!decimal.TryParse(strArray2[0], out var result))
              obj = -1;
            else
              obj = result;
            break;
          case "tostring":
            if (debugMode == DebugMode.DebugOnly)
              return "\"\"";
            obj = "\"" + numArray[0] + "\"";
            break;
        }
      }
      catch (Exception ex)
      {
        // Exceptions such as out-of-range indexes become messages, and obj keeps its earlier
        // value.
        errors.Add((object) ex.Message);
      }

      return obj;
    }
}
