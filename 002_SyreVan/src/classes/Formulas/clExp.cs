using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace SyreVan.classes.Formulas 
{


    // -->Summary:
    //     Represents an evaluated formula. which is expression evaluated by the program.
    public class clFormulaExpression
    {

        // -->Summary:
        //     Gets the listing of variables used in the entire formula.
        public clFormulaVars vars
        {
            get
            {
                return parent.vars;
            }
        }

        // -->Summary:
        //     Gets the functions included in the parent expression.
        public clFormulaFunctions Funcs
        {
            get
            {
                return parent.funcs;
            }
        }

        // -->Summary:
        //     Gets the validation errors that were found in the formula.
        public ArrayList errors
        {
            get
            {
                return parent.errors;
            }
        }

        private ArrayList exp = null;

        private string textExp = "";

        private clFormulaSeperator seperator = null;

        // -->Summary:
        //     The parent to the expression. values of the expression are evaluated from
        //     the parent. the parent is a clFormulaCommand.
        public clFormulaCommand parent = null;

        // -->Summary:
        //     Initializes a new instance of the clFormulaExpression class.
        //
        // -->Parameters:
        //   parent:
        //     The parent of the expression see clFormulaExpression.parent.
        public clFormulaExpression(clFormulaCommand parent)
        {
            this.parent = parent;
            seperator = new clFormulaSeperator();
        }

        // -->Summary:
        //     gets or sets the expression in the text format it's being evaluated.
        public string TextExp
        {
            get
            {
                return textExp;
            }
            set
            {
                textExp = value;
                exp = seperator.SeperateParts(textExp, errors);
            }
        }

        // -->Summary:
        //     Sets the expression from an array of expression elements between the start
        //     and end index.
        //
        // -->Parameters:
        //   Exp:
        //     The array of expression elements.
        //
        //   StartIdx:
        //     The starting index of the expression elements
        //
        //   EndIdx:
        //     The ending index of the expression elements
        public void SetExp(ArrayList Exp, int StartIdx, int EndIdx)
        {
            exp = new ArrayList();
            for (int a = StartIdx; a <= EndIdx; a++)
                exp.Add(Exp[a]);
        }

        // -->Summary:
        //     Sets the expression from an array of expression elements starting from the
        //     StartIdx until the end of the array.
        //
        // -->Parameters:
        //   Exp:
        //     The array of expression elements.
        //
        //   StartIdx:
        //     The starting index of the expression elements
        public void SetExp(ArrayList Exp, int StartIdx)
        {
            SetExp(Exp, StartIdx, Exp.Count - 1);
        }

        // -->Summary:
        //     Sets the expression from an array of expression elements.
        //
        // -->Parameters:
        //   Exp:
        //     The array of expression elements.
        public void SetExp(ArrayList Exp)
        {
            SetExp(Exp, 0, Exp.Count - 1);
        }

        // -->Returns:
        //     Gets error messages that were generated during the scanning, validation and
        //     evaluation of the expression til the moment.
        //
        // -->Parameters:
        //   *No Parameters*
        public string ErrorString
        {
            get
            {
                string str = "";
                foreach (object error in errors)
                    str = str + error.ToString() + Environment.NewLine;

                return str;
            }
        }

        // -->Summary:
        //     Starts the evaluation of the expression.
        //
        // -->Parameters:
        //   *No Parameters*
        public object Evaluate()
        {
            ArrayList pfExpr = postFix();
            object result = calcPostFix(pfExpr);
            return result;
        }

        /// <summary>
        /// Converts the token list to postfix with a shunting-yard pass. Operands go straight to
        /// the output, while operators, functions, "(" and "," wait on the stack. Variables are
        /// replaced by their current values here, so the postfix list holds values, not names.
        /// </summary>
        private ArrayList postFix()
        {
            Stack stack = new Stack();
            ArrayList arrayList = new ArrayList();
            foreach (object item in exp)
            {
                if (item.ToString() == "(")
                {
                    stack.Push(item);
                }
                else if (item.ToString() == ")")
                {
                    // A ")" pops everything back to the matching "(". Any "," markers left on the
                    // stack are thrown away instead of written out, so argument separators never
                    // reach calcPostFix.
                    while (stack.Count != 0 && stack.Peek().ToString() != "(")
                    {
                        if (stack.Peek().ToString() != ",")
                        {
                            arrayList.Add(stack.Pop());
                        }
                        else
                        {
                            stack.Pop();
                        }
                    }

                    // The "(" itself is dropped. A function name pushed just before it stays on
                    // the stack, so the next operator or closing pass pops it into the output
                    // after its arguments.
                    if (stack.Count != 0)
                    {
                        stack.Pop();
                    }
                }
                else if (item.ToString() == ",")
                {
                    // A "," flushes the operators of the finished argument but stops at the
                    // enclosing "(" or an earlier ",". Only one "," marker is kept per argument
                    // list.
                    while (stack.Count != 0 && stack.Peek().ToString() != "(" && stack.Peek().ToString() != ",")
                        arrayList.Add(stack.Pop());

                    // Peek throws on an empty stack, so a "," outside any parentheses with nothing
                    // stacked reaches the outer catch of the program.
                    if (stack.Peek().ToString() != ",")
                        stack.Push(",");
                }
                else if (seperator.isOperator(item))
                {
                    // Operators of equal or higher priority are popped first, which makes
                    // equal-priority operators left-associative. For example, 8-3-2 becomes 8 3 -
                    // 2 -, which is 3. This also applies to "^", so 2^3^2 is (2^3)^2 = 64.
                    while (stack.Count != 0 && !(priority(stack.Peek()) < priority(item)))
                        arrayList.Add(stack.Pop());

                    stack.Push(item);
                }
                else if (Funcs.isFunction(item))
                {
                    // Functions are pushed with priority 12. Any later operator pops them, so in
                    // f(x)+1 the "+" sends f to the output after x.
                    stack.Push(item);
                }
                else if (vars.Exists((string)item))
                {
                    object value = vars[(string)item];
                    arrayList.Add(value);
                }
                else if (seperator.isValue(item))
                {
                    arrayList.Add(item);
                }
                else
                {
                    // An unknown token is dropped after logging. The postfix list then lacks an
                    // operand, and calcPostFix reports the imbalance.
                    errors.Add("Expression.PostFix: Unknown expression part: " + item.ToString() + " in expression: " + textExp);
                }
            }

            while (stack.Count > 0)
            {
                arrayList.Add(stack.Pop());
            }

            return arrayList;
        }

        /// <summary>
        /// Wrapping the operator in commas makes IndexOf match whole entries only, so "&lt;" does
        /// not match inside "&lt;=". "(", ")" and "," get priority 0, so they are never popped by
        /// an operator. Unary "-" gets the same priority as binary "-".
        /// </summary>
        private int priority(object oper)
        {
            string oper2 = (string)oper;
            oper2 = "," + oper2 + ",";
            if (",^,".IndexOf(oper2) != -1)
            {
                return 10;
            }

            if (",*,/,".IndexOf(oper2) != -1)
            {
                return 8;
            }

            if (",%,".IndexOf(oper2) != -1)
            {
                return 6;
            }

            if (",+,-,".IndexOf(oper2) != -1)
            {
                return 4;
            }

            if (",<,<=,>,>=,!=,==,".IndexOf(oper2) != -1)
            {
                return 3;
            }

            if (",&&,||,!,".IndexOf(oper2) != -1)
            {
                return 2;
            }

            // The list ",(,),,," holds "(", ")" and "," as its entries. The ",,," run is what lets
            // ",,," match a comma operator.
            if (",(,),,,".IndexOf(oper2) != -1)
            {
                return 0;
            }

            if (Funcs.isFunction(oper))
            {
                return 12;
            }

            // Callers use -1 in a comparison, so an unknown operator ranks below every known one.
            errors.Add("Cannot calculate operator priority: " + oper.ToString());
            return -1;
        }

        /// <summary>
        /// Evaluates the postfix list with a value stack. Operators pop the right operand first,
        /// then the left. Unary operators such as "!" or a leading "-" leave the left operand null,
        /// and calcOperator shifts the single operand into place.
        /// </summary>
        private object calcPostFix(ArrayList pfExpr)
        {
            Stack stack = new Stack();
            foreach (object item in pfExpr)
            {
                if (seperator.isOperator(item))
                {
                    object opr = null;
                    object opr2 = null;
                    if (stack.Count > 0)
                    {
                        opr2 = stack.Pop();
                    }
                    else
                    {
                        errors.Add("Expression.CalcPostFix: No operands for operator: " + item.ToString());
                    }

                    if (stack.Count > 0)
                    {
                        opr = stack.Pop();
                    }
                    else if (!seperator.isUnaryOperator(item))
                    {
                        errors.Add("Expression.CalcPostFix: No second operands for operator: " + item.ToString());
                    }

                    object value = calcOperator(opr, item, opr2);
                    stack.Push(value);
                }
                else if (Funcs.isFunction(item))
                {
                    // Pops exactly ParamCount values and fills the array from the end, so
                    // arguments keep their source order. For example, f(a,b) pops b into [1] and
                    // then a into [0].
                    int paramCount = Funcs[item.ToString()].ParamCount;
                    object[] array = new object[paramCount];
                    for (int i = 0; i < paramCount; i++)
                    {
                        if (stack.Count > 0)
                        {
                            array[paramCount - i - 1] = stack.Pop();
                            continue;
                        }

                        errors.Add("Expression.CalcPostFix: No operand # " + i + " for function: " + item.ToString());
                        // A function that is short of operands aborts the whole expression with
                        // null. Callers such as ExecuteVarAssign then call ToString on that null.
                        return null;
                    }

                    object value = Funcs[item.ToString()].execute(array, this);
                    stack.Push(value);
                }
                else
                {
                    stack.Push(item);
                }
            }

            // A well-formed expression leaves exactly one value. Extra values are reported, but
            // the top one is still returned. An empty expression yields 0.
            if (stack.Count != 1)
            {
                errors.Add("Expression.CalcPostFix: " + stack.Count + " objects remaining in stack. it should be only 1");
            }

            if (stack.Count != 0)
            {
                return stack.Pop();
            }

            return 0;
        }

        /// <summary>
        /// String values are recognised only by a leading double quote, and anything else is parsed
        /// as a decimal. Strings keep their quotes through evaluation: the quotes are removed for
        /// the operation, and "+" puts them back on the result. Comparisons and logical operators
        /// return the int 1 or 0, not a decimal.
        /// </summary>
        private object calcOperator(object opr1, object operat, object opr2)
        {
            object result = null;
            // In the unary case the only operand is moved into opr1, and opr2 becomes null. The
            // single value then drives the type checks and the operation.
            if (opr1 == null)
            {
                opr1 = opr2;
                opr2 = null;
            }

            PartType partType = PartType.unknown;
            PartType partType2 = PartType.unknown;
            if (opr1.ToString().Length > 0 && opr1.ToString()[0] == '"')
            {
                partType = PartType.str;
            }
            else
            {
                partType = PartType.num;
            }

            if (opr2 != null)
            {
                if (opr2.ToString().Length > 0 && opr2.ToString()[0] == '"')
                {
                    partType2 = PartType.str;
                }
                else
                {
                    partType2 = PartType.num;
                }
            }

            // Both sides must be the same kind, either both quoted strings or both numbers. There
            // is no implicit conversion, so "a" + 1 is an error that yields 0.
            if (opr2 == null && !seperator.isUnaryOperator(operat))
            {
                errors.Add("Expression.CalcOperator: missing operand 2 for operator " + operat.ToString());
                return 0;
            }
            else if (opr2 != null && partType != partType2)
            {
                errors.Add("Expression.CalcOperator: operand 1 and operand 2 are not the same type: " + opr1.ToString() + ", " + opr2.ToString());
                return 0;
            }
            else
            {
                string s = opr1.ToString();
                string text = "";
                if (opr2 != null)
                {
                    text = opr2.ToString();
                }

                decimal num = default(decimal);
                decimal num2 = default(decimal);
                if (partType == PartType.num)
                {
                    num = decimal.Parse(s);
                }

                if (partType2 == PartType.num)
                {
                    num2 = decimal.Parse(text);
                }

                if (partType == PartType.str)
                {
                    // Removes the surrounding quotes, so "\"ab\"" becomes "ab" for comparison or
                    // concatenation.
                    s = s.Substring(1, s.Length - 2);
                }

                if (partType2 == PartType.str)
                {
                    text = text.Substring(1, text.Length - 2);
                }

                // String operands are rejected for any operator that isStrOperator does not
                // accept, before the switch runs.
                if (partType == PartType.str && !seperator.isStrOperator(operat))
                {
                    errors.Add("Expression.CalcOperator: operator " + operat.ToString() + " is not a string operator for operand: " + opr1.ToString());
                    return 0;
                }

                switch (operat.ToString())
                {
                    case "^":
                        // Computed in double and cast back to decimal. Very large results throw
                        // OverflowException on the cast, and the program-level catch handles it.
                        result = (decimal)Math.Pow((double)num, (double)num2);
                        break;
                    case "*":
                        result = num * num2;
                        break;
                    case "/":
                        if (num2 == decimal.Zero)
                        {
                            errors.Add("Expression.CalcOperator: division by zero");
                            return 0;
                        }

                        result = num / num2;
                        break;
                    case "%":
                        // "%" truncates both sides to int before the zero check and the remainder.
                        // For example, 7.9 % 2.5 becomes 7 % 2 = 1, and a divisor of 0.5 counts as
                        // zero.
                        if ((int)num2 == 0)
                        {
                            errors.Add("Expression.CalcOperator: division by zero");
                            return 0;
                        }

                        result = (int)num % (int)num2;
                        break;
                    case "+":
                        if (partType == PartType.str)
                        {
                            result = "\"" + s + text + "\"";
                        }
                        else
                        {
                            result = num + num2;
                        }

                        break;
                    case "-":
                        // A null opr2 means unary minus, so -5 gives -num.
                        if (opr2 == null)
                        {
                            result = -num;
                            break;
                        }

                        result = num - num2;
                        break;
                    case "<":
                        if (partType == PartType.str)
                        {
                            // String ordering uses CompareTo, which is culture-sensitive, so the
                            // results depend on the current culture.
                            result = ((s.CompareTo(text) < 0) ? 1 : 0);
                        }
                        else
                        {
                            result = ((num < num2) ? 1 : 0);
                        }

                        break;
                    case "<=":
                        if (partType == PartType.str)
                        {
                            result = ((s.CompareTo(text) <= 0) ? 1 : 0);
                        }
                        else
                        {
                            result = ((num <= num2) ? 1 : 0);
                        }

                        break;
                    case ">":
                        if (partType == PartType.str)
                        {
                            result = ((s.CompareTo(text) > 0) ? 1 : 0);
                        }
                        else
                        {
                            result = ((num > num2) ? 1 : 0);
                        }

                        break;
                    case ">=":
                        if (partType == PartType.str)
                        {
                            result = ((s.CompareTo(text) >= 0) ? 1 : 0);
                        }
                        else
                        {
                            result = ((num >= num2) ? 1 : 0);
                        }

                        break;
                    case "!=":
                        if (partType == PartType.str)
                        {
                            result = ((s != text) ? 1 : 0);
                        }
                        else
                        {
                            result = ((num != num2) ? 1 : 0);
                        }

                        break;
                    case "==":
                        if (partType == PartType.str)
                        {
                            result = ((s == text) ? 1 : 0);
                        }
                        else
                        {
                            result = ((num == num2) ? 1 : 0);
                        }

                        break;
                    case "&&":
                        // Logical operators treat the int-truncated value as the truth value, so
                        // 0.5 counts as false.
                        result = (((int)num != 0 && (int)num2 != 0) ? 1 : 0);
                        break;
                    case "||":
                        result = (((int)num == 0 && (int)num2 == 0) ? 0 : 1);
                        break;
                    case "!":
                        // A unary "!" only reaches this point through the operand shift above, and
                        // it tests num.
                        result = (((int)num == 0) ? 1 : 0);
                        break;
                }

                return result;
            }
        }
    }


    // -->Summary:
    //     Represents a single formula command which is basically the parts of the line
    //     of program text, that has been split.
    public class clFormulaCommand
    {

        private clFormulaSeperator seperator;

        // -->Summary:
        //     Gets the validation errors that were found in the formula.
        public ArrayList errors
        {
            get
            {
                return parent.errors;
            }
        }

        // -->Summary:
        //     Gets the listing of variables used in the entire formula.
        public clFormulaVars vars
        {
            get
            {
                return parent.vars;
            }
        }

        // -->Summary:
        //     Gets the functions included in the parent formula program.
        public clFormulaFunctions funcs
        {
            get
            {
                return parent.funcs;
            }
        }

        // -->Summary:
        //     Gets the output of the formula. if any output were generated.
        public string Output
        {
            get
            {
                return output;
            }
        }

        private string text = "";

        private ArrayList parts = null;

        private string output = "";

        // -->Summary:
        //     The parent object of a clFormulaCommand is a clFormulaProgram which contains
        //     the clFormulaCommand.
        public clFormulaProgram parent = null;

        // -->Summary:
        //     Initializes a new instance of the clFormulaCommand class with no parameters.
        //
        // -->Parameters:
        //   parent:
        //     The parent program of the command. see clFormulaCommand.parent
        public clFormulaCommand(clFormulaProgram parent)
        {
            this.parent = parent;
            seperator = new clFormulaSeperator();
            parts = new ArrayList();
            Load("");
        }

        // -->Summary:
        //     Initializes a new instance of the clFormulaCommand class with the specified
        //     text parameter.
        //
        // -->Parameters:
        //   parent:
        //     The parent program of the command. see clFormulaCommand.parent
        //
        //   text:
        //     The text of the command that is to be evaluated.
        public clFormulaCommand(clFormulaProgram parent, string text)
        {
            this.parent = parent;
            parts = new ArrayList();
            seperator = new clFormulaSeperator();
            Load(text);
        }

        // -->Summary:
        //     Loads the command from a string.
        //
        // -->Parameters:
        //   text:
        //     The text of the command in string.
        public void Load(string text)
        {
            this.text = text;
            parts = seperator.SeperateParts(text, errors);
            output = "";
        }

        // -->Summary:
        //     Responsible for running variable declaration functions, e.g. decimal i
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        private Error ExecuteVarDeclare(ArrayList parts)
        {
            if (parts.Count < 2)
            {
                errors.Add("Command.Execute: missing variable name in command " + text);
                return Error.ErrorExecutingCommand;
            }

            if (parts.Count < 3)
            {
                if (parts[0].ToString() == "decimal")
                {
                    vars.Add(parts[1].ToString(), decimal.Zero);
                }
                else if (parts[0].ToString() == "string")
                {
                    vars.Add(parts[1].ToString(), "");
                }
            }
            else
            {
                if (parts[2].ToString() != "=")
                {
                    errors.Add("Command.Execute: missing = in command " + text);
                    return Error.ErrorExecutingCommand;
                }

                if (parts.Count < 4)
                {
                    errors.Add("Command.Execute: missing variable value in command " + text);
                    return Error.ErrorExecutingCommand;
                }

                clFormulaExpression clFormulaExpression2 = new clFormulaExpression(this);
                clFormulaExpression2.SetExp(parts, 3);
                object value = clFormulaExpression2.Evaluate();
                if (value == null)
                {
                    value = "";
                }

                bool unmatched = true;
                // For a decimal, the value must not start with a quote. For a string, it must be
                // non-empty and start with a quote. An empty decimal value reaches the index [0]
                // and throws, which the program's catch handles.
                if ((value.ToString().Length != 0 || parts[0].ToString() == "decimal") && (value.ToString()[0] == '"' || parts[0].ToString() == "decimal"))
                {
                    unmatched = value.ToString()[0] == '"' && parts[0].ToString() != "string";
                }

                if (unmatched)
                {
                    errors.Add("Command.Execute: unmatch varibale value in command " + text);
                    return Error.ErrorExecutingCommand;
                }

                if (parts[0].ToString() == "string")
                {
                    // String variables store the value with its quotes, so later expressions still
                    // see it as a string.
                    vars.Add(parts[1].ToString(), value.ToString());
                }
                else
                {
                    // Evaluate can return an int (1 or 0) from comparisons. Going through ToString
                    // and then Parse normalises it to a decimal.
                    vars.Add(parts[1].ToString(), decimal.Parse(value.ToString()));
                }
            }

            return Error.NoError;
        }

        // -->Summary:
        //     Responsible for running functions
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        public Error ExecuteFunction(ArrayList parts, out object value)
        {
            clFormulaExpression clFormulaExpression2 = new clFormulaExpression(this);
            clFormulaExpression2.SetExp(parts);
            value = clFormulaExpression2.Evaluate();
            return Error.NoError;
        }

        // -->Summary:
        //     responsible for running assignment commands.
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        private Error ExecuteVarAssign(ArrayList parts)
        {
            if (parts.Count < 3)
            {
                errors.Add("Command.Execute: Incomplete assignment command in command " + text);
                return Error.ErrorExecutingCommand;
            }

            if (!vars.Exists(parts[0].ToString()))
            {
                errors.Add("Command.Execute: undeclared variable in command " + text);
                return Error.ErrorExecutingCommand;
            }

            clFormulaExpression clFormulaExpression2 = new clFormulaExpression(this);
            clFormulaExpression2.SetExp(parts, 2);
            object value = clFormulaExpression2.Evaluate();
            // Assignment does no type check and stores the value as text. A decimal variable
            // therefore ends up holding its value as a string.
            vars.Set(parts[0].ToString(), value.ToString());
            return Error.NoError;
        }

        // -->Summary:
        //     responsible for running print commands.
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        private Error ExecutePrint(ArrayList parts)
        {
            if (parts.Count < 2)
            {
                output = Environment.NewLine;
                return Error.NoError;
            }

            clFormulaExpression clFormulaExpression2 = new clFormulaExpression(this);
            clFormulaExpression2.SetExp(parts, 1);
            output = clFormulaExpression2.Evaluate().ToString() + Environment.NewLine;
            return Error.NoError;
        }

        // -->Summary:
        //     responsible for running goto commands.
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        //
        //   move:
        //     A reference to a variable of clFormulaMove type see clFormulaMove.
        //     the command is required to set a suitable value for this variable which will
        //     help the program determine the next line of program to run
        private Error ExecuteGoto(ArrayList parts, clFormulaMove move)
        {
            if (parts.Count < 2)
            {
                errors.Add("Command.Execute: expected label in command: " + text);
                move.moveType = clFormulaMove.MoveType.None;
                return Error.ErrorExecutingCommand;
            }

            if (parts.Count > 2)
            {
                errors.Add("Command.Execute: extra parameters in command: " + text);
                move.moveType = clFormulaMove.MoveType.None;
                return Error.ErrorExecutingCommand;
            }

            move.moveType = clFormulaMove.MoveType.LineLabel;
            move.LineLabel = parts[1].ToString();
            return Error.NoError;
        }

        /// <summary>
        /// Works like goto, but it marks the jump as a subroutine call so that a later "return" can
        /// come back.
        /// </summary>
        private Error ExecuteGosub(ArrayList parts, clFormulaMove move)
        {
            if (parts.Count < 2)
            {
                errors.Add("Command.Execute: expected label in command: " + text);
                move.moveType = clFormulaMove.MoveType.None;
                return Error.ErrorExecutingCommand;
            }

            if (parts.Count > 2)
            {
                errors.Add("Command.Execute: extra parameters in command: " + text);
                move.moveType = clFormulaMove.MoveType.None;
                return Error.ErrorExecutingCommand;
            }

            move.moveType = clFormulaMove.MoveType.Function;
            move.LineLabel = parts[1].ToString();
            return Error.NoError;
        }

        // -->Summary:
        //     responsible for running if commands.
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        //
        //   move:
        //     A reference to a variable of clFormulaMove type see clFormulaMove.
        //     the command is required to set a suitable value for this variable which will
        //     help the program determine the next line of program to run
        private Error ExecuteIf(ArrayList parts, clFormulaMove move)
        {
            if (parts.Count < 2)
            {
                errors.Add("Command.Execute: expression in command " + text);
                move.moveType = clFormulaMove.MoveType.None;
                return Error.ErrorExecutingCommand;
            }

            clFormulaExpression clFormulaExpression2 = new clFormulaExpression(this);
            clFormulaExpression2.SetExp(parts, 1);
            object value = clFormulaExpression2.Evaluate();
            if (value.ToString().StartsWith("\""))
            {
                errors.Add("Command.Execute: expected numeral value in command: " + text);
                return Error.ErrorExecutingCommand;
            }

            // The condition is truncated to int, so 0.9 counts as false. If the condition is
            // false, the move skips the if block. If it is true, execution goes on to the next
            // line.
            if ((int)decimal.Parse(value.ToString()) == 0)
            {
                move.moveType = clFormulaMove.MoveType.SkipIf;
            }
            else
            {
                move.moveType = clFormulaMove.MoveType.Next;
            }

            return Error.NoError;
        }

        // -->Summary:
        //     responsible for while commands.
        //
        // -->Parameters:
        //   parts:
        //     parts of the current line of program text.
        //
        //   move:
        //     A reference to a variable of clFormulaMove type see clFormulaMove.
        //     the command is required to set a suitable value for this variable which will
        //     help the program determine the next line of program to run
        private Error ExecuteWhile(ArrayList parts, clFormulaMove move)
        {
            if (parts.Count < 2)
            {
                errors.Add("Command.Execute: missing expression in command " + text);
                move.moveType = clFormulaMove.MoveType.None;
                return Error.ErrorExecutingCommand;
            }

            clFormulaExpression clFormulaExpression2 = new clFormulaExpression(this);
            clFormulaExpression2.SetExp(parts, 1);
            object value = clFormulaExpression2.Evaluate();
            if (value.ToString().StartsWith("\""))
            {
                errors.Add("Command.Execute: expected numeral value in command: " + text);
                return Error.ErrorExecutingCommand;
            }

            // A false condition skips past the matching wend. The wend line itself moves execution
            // back to the while, which tests the condition again.
            if ((int)decimal.Parse(value.ToString()) == 0)
            {
                move.moveType = clFormulaMove.MoveType.SkipWhile;
            }
            else
            {
                move.moveType = clFormulaMove.MoveType.Next;
            }

            return Error.NoError;
        }

        // -->Summary:
        //     Starts the execution of the command.
        //
        // -->Parameters:
        //   move:
        //     A reference to a variable of clFormulaMove type see clFormulaMove.
        //     the command is required to set a suitable value for this variable which will
        //     help the program determine the next line of program to run
        public Error Execute(ref clFormulaMove move)
        {
            Error error = Error.NoError;
            if (parts.Count == 0)
            {
                move.moveType = clFormulaMove.MoveType.Next;
                return error;
            }

            if (seperator.isIdentifier(parts[0]))
            {
                error = ExecuteVarDeclare(parts);
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else if (parts.Count >= 2 && parts[1].ToString() == "=")
            {
                error = ExecuteVarAssign(parts);
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else if (parts[0].ToString() == "print")
            {
                error = ExecutePrint(parts);
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else if (parts.Count >= 2 && parts[1].ToString() == ":")
            {
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else if (parts.Count >= 2 && parts[0].ToString() == "/" && parts[1].ToString() == "/")
            {
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else if (parts[0].ToString() == "goto")
            {
                error = ExecuteGoto(parts, move);
            }
            else if (parts[0].ToString() == "gosub")
            {
                error = ExecuteGosub(parts, move);
            }
            else if (parts[0].ToString() == "if" || (parts[0].ToString() == "elseif" && move.runElseIfAsIf))
            {
                move.runElseIfAsIf = false;
                error = ExecuteIf(parts, move);
            }
            else if (parts[0].ToString() == "endif")
            {
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else if (parts[0].ToString() == "else" || (parts[0].ToString() == "elseif" && !move.runElseIfAsIf))
            {
                move.moveType = clFormulaMove.MoveType.SkipElse;
            }
            else if (parts[0].ToString() == "while")
            {
                error = ExecuteWhile(parts, move);
            }
            else if (parts[0].ToString() == "wend")
            {
                move.moveType = clFormulaMove.MoveType.MoveBackWhile;
            }
            else if (parts[0].ToString() == "return")
            {
                move.moveType = clFormulaMove.MoveType.Return;
            }
            else if (funcs.isFunction(parts[0].ToString()))
            {
                error = ExecuteFunction(parts, out _);
                move.moveType = clFormulaMove.MoveType.Next;
            }
            else
            {
                errors.Add("Command.Execute: unknown command " + text);
                error = Error.ErrorExecutingCommand;
                move.moveType = clFormulaMove.MoveType.None;
            }

            // Any error also clears the move, so the program does not jump, and its error handler
            // advances to the next line.
            if (error != 0)
            {
                move.moveType = clFormulaMove.MoveType.None;
            }

            return error;
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public ArrayList Parts
        {
            get
            {
                return parts;
            }
        }
    }


    public class clFormulaProgram
    {
        /// <summary>
        /// Labels are matched by the whole trimmed line, with a ":" added if it is missing. The
        /// result is a zero-based line index, or -1 if there is no such label.
        /// </summary>
        public int FindLineLabel(string label)
        {
            if (!label.EndsWith(":"))
            {
                label += ":";
            }

            for (int i = 0; i < commands.Count; i++)
            {
                if (commands[i].ToString().Trim() == label)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Clears the loaded program, variables, functions and errors. The output list is not
        /// cleared, so it keeps collecting across runs.
        /// </summary>
        internal void initialize()
        {
            commands = null;
            currentCommNo = 0;
            errors = new ArrayList();
            vars = new clFormulaVars();
            funcs = new clFormulaFunctions();
        }

        // -->Summary:
        //     Gets array list of the output type lines of program text.
        public ArrayList Output
        {
            get
            {
                return output;
            }
        }

        // -->Summary:
        //     Contains the lines of program code which is String datatype.
        public ArrayList commands = null;

        private ArrayList output = new ArrayList();

        // -->Summary:
        //     A zero based index value which contains the current command number to execute.
        public int currentCommNo = 0;

        // -->Summary:
        //     In case of error the errors encountered during execution will be logged in
        //     in the errors array. see clFormulaProgram.ErrorStr.
        public ArrayList errors = null;

        private int lastCommNo = 0;

        // -->Summary:
        //     The container of all declared variables names and values in the program. see
        //     clFormulaVars
        public clFormulaVars vars = null;

        // -->Summary:
        //     The container of all declared functions names and values in the program. see
        //     clFormulaFunctions
        public clFormulaFunctions funcs = null;

        // -->Summary:
        //     Indicates whether the program is just waiting either with a timer or confirmation
        //     e.g. message box broker after a function or a command has been executed.
        public bool IsWaiting = false;

        // -->Summary:
        //     Indicates whether the program is running in debug or not and in which mode
        //     it's running.
        public DebugMode debugMode = DebugMode.None;

        // -->Summary:
        //     initializes a new instance of the clFormulaProgram class.
        public clFormulaProgram()
        {
            initialize();
        }

        // -->Summary:
        //     Drives the program in debug mode i.e. runs each line of the program in turn
        //     to check errors in the variables calculations and flow of commands.
        //
        // -->Parameters:
        //   *No Parameters*
        public void Debug()
        {
            debugMode = DebugMode.DebugOnly;
            // Records the error count before running, so that only newer errors get a line prefix.
            int lastErrorNo = errors.Count;    // errors in program text
            currentCommNo = 0;
            int nextCommNo = 0;
            clFormulaMove clFormulaMove2 = new clFormulaMove(this);
            try
            {
                // Runs every line in order. GotoNext still validates the jumps, but the loop
                // ignores its result and always goes to the next line. currentCommNo is restored
                // afterwards so that errors are stamped with the line that produced them.
                while (nextCommNo < commands.Count && nextCommNo >= 0)
                {
                    currentCommNo = nextCommNo;
                    nextCommNo++;
                    Error error;
                    // Each line is parsed again on every visit, so a loop costs a fresh parse per
                    // iteration.
                    clFormulaCommand clFormulaCommand2 = new clFormulaCommand(this, commands[currentCommNo].ToString());
                    lastCommNo = currentCommNo;
                    error = clFormulaCommand2.Execute(ref clFormulaMove2);
                    updateErrorsLineNo(ref lastErrorNo);
                    error = clFormulaMove2.GotoNext();
                    currentCommNo = lastCommNo;
                    updateErrorsLineNo(ref lastErrorNo);
                }
            }
            catch (Exception ex)
            {
                errors.Add(ex.ToString());
                updateErrorsLineNo(ref lastErrorNo);
            }
        }

        // -->Summary:
        //     Gets the string of the errors encounted during execution of the program.
        //     this is the string of the errors array which can be obtained directly as well.
        //     see clFormulaProgram.errors
        //
        // -->Parameters:
        //   *No Parameters*
        public string ErrorStr
        {
            get
            {
                StringBuilder stringBuilder = new StringBuilder();
                foreach (object error in errors)
                    stringBuilder.AppendLine(error.ToString());

                return stringBuilder.ToString();
            }
        }

        // -->Summary:
        //     Starts the execution of the commands in the program.
        public void Execute()
        {
            int lastErrorNo = errors.Count;

            currentCommNo = 0;
            clFormulaMove clFormulaMove2 = new clFormulaMove(this);
            try
            {
                // The program stops when GotoNext moves currentCommNo past the end or sets it
                // below zero.
                while (currentCommNo < commands.Count && currentCommNo >= 0)
                {
                    Error error;
                    clFormulaCommand clFormulaCommand2 = new clFormulaCommand(this, commands[currentCommNo].ToString());
                    lastCommNo = currentCommNo;
                    error = clFormulaCommand2.Execute(ref clFormulaMove2);
                    updateErrorsLineNo(ref lastErrorNo);
                    if (clFormulaCommand2.Output != "")
                    {
                        output.Add(clFormulaCommand2.Output);
                    }

                    if (error != 0)
                    {
                        // On an error the failing line is skipped and execution goes on with the
                        // next line. Errors are collected and do not stop the run.
                        onError(ref currentCommNo);
                        error = Error.NoError;
                    }
                    else
                    {
                        error = clFormulaMove2.GotoNext();
                    }

                    updateErrorsLineNo(ref lastErrorNo);
                    if (error != 0)
                    {
                        onError(ref currentCommNo);
                    }
                }
            }
            catch (Exception ex)
            {
                errors.Add(ex.ToString());
                updateErrorsLineNo(ref lastErrorNo);
                // After an exception the line number is advanced, but the loop has already been
                // left, so execution stops.
                onError(ref currentCommNo);
            }
        }

        private void onError(ref int currentCommNo)
        {
            currentCommNo++;
        }

        /// <summary>
        /// Adds the prefix "Line: n: " to every error added since lastErrorNo, where n is the
        /// one-based line number. When currentCommNo is -1 (after a jump off the start), the last
        /// executed line is used instead. lastErrorNo is passed by ref and moved forward, so each
        /// error gets its prefix exactly once.
        /// </summary>
        private void updateErrorsLineNo(ref int lastErrorNo)
        {
            if (lastErrorNo == errors.Count)
            {
                return; // no errors occurred.
            }

            int num = currentCommNo + 1;
            if (currentCommNo == -1)
            {
                num = 1 + lastCommNo;
            }

            for (int i = lastErrorNo; i < errors.Count; i++)
                errors[i] = "Line: " + num + ": " + errors[i].ToString() + ((num < commands.Count) ? (":" + commands[num - 1]) : "");

            lastErrorNo = errors.Count;
        }

        // -->Summary:
        //     Loads the contents of the program from string into the commands array which
        //     will then be executed by the clFormulaProgram i.e. the lines of program text.
        //
        // -->Parameters:
        //   program:
        //     contents of the program in string format.
        public Error LoadFromString(string program)
        {
            StringReader stringReader = new StringReader(program);

            commands = new ArrayList();
            try
            {
                string value;
                while ((value = stringReader.ReadLine()) != null)
                {
                    commands.Add(value);
                }
            }
            catch (Exception)
            {
                commands = null;
                return Error.ErrorReadingFile;
            }

            // The blank sentinel line at the end gives jumps and skips a valid target past the
            // last real command.
            commands.Add(""); // no errors occurred so far add one empty line at the end of the program
            currentCommNo = 0;
            return Error.NoError;
        }

        // -->Summary:
        //     Gets the errors encounted during execution of the program.
        //     this is the string of the errors array which can be obtained directly as well.
        //     see clFormulaProgram.errors
        //
        // -->Parameters:
        //   *No Parameters*
        public string ErrorString
        {
            get
            {
                string text = "";
                foreach (object error in errors)
                    text = text + error.ToString() + Environment.NewLine;

                return text;
            }
        }

        // -->Summary:
        //     Gets the output of the formula program in the string format.
        //     this is the string of the output array which can be obtained directly as well.
        //     see clFormulaProgram.Output
        //
        // -->Parameters:
        //   *No Parameters*
        public string OutputString
        {
            get
            {
                string text = "";
                foreach (object item in output)
                    text = text + item.ToString() + Environment.NewLine;

                return text;
            }
        }
    }
}
