using System.Collections;

namespace SyreVan.classes.Formulas;

/// <summary>
/// Moves the program counter after a command. The caller sets moveType and, for jumps, LineLabel;
/// GotoNext then applies them.
/// </summary>
public class clFormulaMove
{
    public MoveType moveType = MoveType.None;

    public string LineLabel = "";

    public bool runElseIfAsIf = false;

    /// <summary>
    /// Return indices pushed by Function and popped by Return, so nested gosubs return in reverse
    /// order.
    /// </summary>
    private Stack funcStack = null;

    private clFormulaProgram prog = null;

    public clFormulaMove(clFormulaProgram program)
    {
      prog = program;
      funcStack = new Stack();
    }

    private ArrayList errors => prog.errors;

    public Error GotoNext()
    {
      Error error = Error.NoError;
      switch (moveType)
      {
        case MoveType.Next:
          ++prog.currentCommNo;
          break;
        case MoveType.None:
          // -1 is also what FindLineLabel yields for a missing label.
          prog.currentCommNo = -1;
          break;
        case MoveType.SkipIf:
          ++prog.currentCommNo;
          if (prog.currentCommNo >= prog.commands.Count)
          {
            errors.Add((object) "Expected Else, ElseIf or Endif");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          string lower1 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          // index counts nested ifs, so a stop is only possible at depth 0. For "if / endif /
          // else" index goes 1, 0, then the scan halts on else.
          for (int index = 0; index != 0 || !lower1.StartsWith("else") && !lower1.StartsWith("elseif") && !lower1.StartsWith("endif"); lower1 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower())
          {
            if (lower1.StartsWith("if"))
              ++index;
            if (lower1.StartsWith("endif"))
              --index;
            ++prog.currentCommNo;
            if (prog.currentCommNo >= prog.commands.Count)
            {
              errors.Add((object) "Expected Else, ElseIf or Endif");
              error = Error.ErrorExecutingCommand;
              moveType = MoveType.None;
              break;
            }
          }
          // The break inside the loop only leaves the loop; this check is what keeps the code from
          // reading past the last command.
          if (prog.currentCommNo >= prog.commands.Count)
          {
            errors.Add((object) "Expected Else, Elseif or Endif");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          // After else or endif, the next command runs. An elseif stays current and is flagged, so
          // its condition is tested like an if.
          if (!lower1.StartsWith("elseif"))
          {
            ++prog.currentCommNo;
            break;
          }
          runElseIfAsIf = true;
          break;
        case MoveType.SkipElse:
          ++prog.currentCommNo;
          if (prog.currentCommNo >= prog.commands.Count)
          {
            errors.Add((object) "Expected Endif");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          // num starts at 1 for the if being closed. The loop steps once past the matching endif,
          // so execution resumes after it.
          int num = 1;
          string lower2 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          while (num != 0)
          {
            if (lower2.StartsWith("if"))
              ++num;
            else if (lower2.StartsWith("endif"))
              --num;
            ++prog.currentCommNo;
            if (prog.currentCommNo >= prog.commands.Count)
            {
              errors.Add((object) "Expected Endif");
              error = Error.ErrorExecutingCommand;
              moveType = MoveType.None;
              break;
            }
            lower2 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          }
          if (prog.currentCommNo >= prog.commands.Count)
          {
            errors.Add((object) "Expected Endif");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          break;
        case MoveType.SkipWhile:
          ++prog.currentCommNo;
          if (prog.currentCommNo >= prog.commands.Count)
          {
            errors.Add((object) "Expected wend");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          // Same depth counting as SkipElse, with while/wend, so execution resumes after the
          // matching wend.
          int num1 = 1;
          string lower3 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          while (num1 != 0)
          {
            if (lower3.StartsWith("while"))
              ++num1;
            else if (lower3.StartsWith("wend"))
              --num1;
            ++prog.currentCommNo;
            if (prog.currentCommNo >= prog.commands.Count)
            {
              errors.Add((object) "Expected wend");
              error = Error.ErrorExecutingCommand;
              moveType = MoveType.None;
              break;
            }
            lower3 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          }
          if (prog.currentCommNo >= prog.commands.Count)
          {
            errors.Add((object) "Expected wend");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          break;
        // Scans backwards counting nested wends. The loop steps one past the matching while, and
        // the increment at the end lands back on it so its condition is tested again.
        case MoveType.MoveBackWhile:
          --prog.currentCommNo;
          if (prog.currentCommNo < 0)
          {
            errors.Add((object) "wend without while");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          int num2 = 1;
          string lower4 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          while (num2 > 0)
          {
            if (lower4.StartsWith("wend"))
              ++num2;
            if (lower4.StartsWith("while"))
              --num2;
            --prog.currentCommNo;
            // A while at index 0 leaves the position at -1 with num2 at 0. That is not an error,
            // and the later increment restores 0.
            if (prog.currentCommNo < 0 && num2 > 0)
            {
              errors.Add((object) "wend without while");
              error = Error.ErrorExecutingCommand;
              moveType = MoveType.None;
              break;
            }
            if (prog.currentCommNo >= 0)
              lower4 = prog.commands[prog.currentCommNo].ToString().Trim().ToLower();
          }
          if (num2 > 0)
          {
            errors.Add((object) "wend without while");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          ++prog.currentCommNo;
          break;
        case MoveType.Return:
          // In DebugOnly mode nothing is popped and the position is left unchanged.
          if (prog.debugMode == DebugMode.DebugOnly)
            break;
          if (funcStack.Count == 0)
          {
            errors.Add((object) "Move.GotoNext.Return: must call gosub before calling return");
            error = Error.ErrorExecutingCommand;
            moveType = MoveType.None;
            break;
          }
          prog.currentCommNo = (int) funcStack.Pop();
          break;
        case MoveType.Function:
          // The command after the gosub is pushed before the jump. If the label is missing, the
          // message is logged but NoError is returned, the pushed index stays, and the position
          // becomes -1.
          funcStack.Push((object) (prog.currentCommNo + 1));
          prog.currentCommNo = prog.FindLineLabel(LineLabel);
          if (prog.currentCommNo == -1)
          {
            errors.Add((object) ("Move.GotoNext.LineLabel: Could not find label: " + LineLabel));
            break;
          }
          break;
        case MoveType.LineLabel:
          prog.currentCommNo = prog.FindLineLabel(LineLabel);
          if (prog.currentCommNo == -1)
          {
            errors.Add((object) ("Move.GotoNext.LineLabel: Could not find label: " + LineLabel));
            break;
          }
          break;
      }
      return error;
    }

    public enum MoveType
    {
      None,
      Next,
      LineLabel,
      Function,
      SkipIf,
      SkipElse,
      SkipWhile,
      MoveBackWhile,
      Return,
    }
}
