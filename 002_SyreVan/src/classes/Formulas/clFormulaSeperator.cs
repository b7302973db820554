/*
 * Splits formula text into tokens and classifies tokens. Each token class is stored as one
 * comma-delimited string with commas at both ends. A membership test wraps the token in commas and
 * uses Contains, so "<" does not match "<=". SeperateParts scans one character at a time and
 * remembers the open token and its PartType. When a character ends the open token, the token is
 * stored and the same character can start the next one.
 */
using System.Collections;

namespace SyreVan.classes.Formulas;

public class clFormulaSeperator
{
    private string operators = ",^,*,/,%,+,-,<,<=,>,>=,!=,==,&&,||,!,(,),";
    private string unaryOperators = ",-,!,";
    private string strOperators = ",+,<,<=,>,>=,!=,==,";
    private string identifiers = ",decimal,string,";

    public clFormulaSeperator()
    {
    }

    /// <summary>
    /// This method uses ToString; the others cast to string and throw InvalidCastException for
    /// other types.
    /// </summary>
    public bool isOperator(object o)
    {
      string str = o.ToString();
      string operators = "," + str + ",";
      return this.operators.Contains(operators);
    }

    public bool isIdentifier(object o)
    {
      string str = (string) o;
      string identifiers = "," + str + ",";
      return this.identifiers.Contains(identifiers);
    }

    public bool isUnaryOperator(object o)
    {
      string str = (string) o;
      string unaryOperators = "," + str + ",";
      return this.unaryOperators.Contains(unaryOperators);
    }

    public bool isStrOperator(object o)
    {
      string str = (string) o;
      string strOperators = "," + str + ",";
      return this.strOperators.Contains(strOperators);
    }

    /// <summary>
    /// Only a leading comma is added, so this is a prefix test: "&lt;" and "=" both pass because of
    /// ",&lt;=," and ",==,".
    /// </summary>
    public bool isOperatorPart(object o)
    {
      string str = (string) o;
      string operators = "," + str;
      return this.operators.Contains(operators);
    }

    public bool isValue(object o)
    {
      string str = (string) o;
      // An empty string throws IndexOutOfRangeException here.
      return str[0] == '"' || str[0] == '.' || char.IsDigit(str[0]);
    }


    public ArrayList SeperateParts(string expe, ArrayList errors)
    {
      ArrayList arrayList = [];
      string str1 = "";

      PartType partType = PartType.unknown;
      // The added space ends the last token, so it is stored before the loop ends.
      expe += " ";

      for (int num = 0; num < expe.Length; ++num)
      {
        char ch = expe[num];

        if (str1 != "")
        {
          switch (partType)
          {
            case PartType.num:
              // A second dot is reported but still added, so "1.2.3" stays one token.
              if (ch == '.' && str1.IndexOf('.') != -1)
                errors.Add("Expression.SeperateParts: Cannot have two '.' in a number in: " + expe);
              if (char.IsDigit(ch) || ch == '.')
              {
                str1 += ch.ToString();
              }
              else
              {
                arrayList.Add(str1);
                str1 = "";
                partType = PartType.unknown;
              }
              break;
            case PartType.opr:
              // Operators grow greedily while they remain a prefix, for example "<" then "=" gives
              // "<=". The comma check keeps "<," from passing, since ",<," appears in the
              // delimited list.
              if (ch != ',' && isOperatorPart(str1 + ch.ToString()))
              {
                str1 += ch.ToString();
              }
              else
              {
                arrayList.Add(str1);
                // Two "/" tokens in a row, even with a space between them, end the scan and drop
                // the rest of the text.
                if (str1 == "/" && arrayList.Count >= 2 && arrayList[arrayList.Count - 2].ToString() == "/")
                  return arrayList;
                str1 = "";
                partType = PartType.unknown;
              }
              break;
            case PartType.str:
              // A quote after a backslash does not close the string, and the backslash stays in
              // the token text.
              if (ch == '"' && !str1.EndsWith("\\"))
              {
                str1 += ch.ToString();
                arrayList.Add(str1);
                str1 = "";
                // Setting ch to a space stops the closing quote from opening a new string in the
                // block below.
                ch = ' ';
                partType = PartType.unknown;
              }
              else
              {
                str1 += ch.ToString();
              }
              break;
            case PartType.unknown:
              errors.Add("Expression.SeperateParts: part not empty but parttype unknown: " + str1 + " in: " + expe);
              break;
            case PartType.var:
              // Letters and digits continue a name; an underscore ends it and is then reported as
              // an unknown character.
              if (char.IsLetterOrDigit(ch))
              {
                str1 += ch.ToString();
              }
              else
              {
                arrayList.Add(str1);
                str1 = "";
                partType = PartType.unknown;
              }
              break;
          }
        }

        if (str1 == "")
        {
          if (char.IsWhiteSpace(ch))
          {
          }
          else if (ch == '"')
          {
            str1 = ch.ToString();
            partType = PartType.str;
          }
          else if (char.IsNumber(ch) || ch == '.')
          {
            str1 = ch.ToString();
            partType = PartType.num;
          }
          else if (isOperatorPart(ch.ToString()))
          {
            str1 = ch.ToString();
            partType = PartType.opr;
          }
          else if (char.IsLetter(ch))
          {
            str1 = ch.ToString();
            partType = PartType.var;
          }
          else if (ch == ':')
          {
            // A colon or comma becomes its own token at once.
            arrayList.Add(ch.ToString());
            partType = PartType.unknown;
          }
          else if (ch == ',')
          {
            arrayList.Add(ch.ToString());
            partType = PartType.unknown;
          }
          else
          {
            // The character is reported and skipped, and the scan goes on.
            errors.Add("Expression.SeperateParts: unknown letter " + ch + " in position " + num + " for start of a experession part in :" + expe);
          }
        }
      }

      return arrayList;
    }
}
