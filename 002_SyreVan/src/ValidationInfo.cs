using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SyreVan
{
    public enum ValidationTypes
    {
        NotEmpty,
        Regex
    }

    /// <summary>
    /// One rule of NSErrorProvider: the control's text must not be empty, must match a regular
    /// expression, or (when the parameter is an NSValidateFunction) must pass that function.
    /// </summary>
    public class ValidationInfo
    {
        public ValidationTypes type;
        public string errorMsg;
        public object param;

        public ValidationInfo(ValidationTypes type, string errorMsg, object param)
        {
            this.type = type;
            this.errorMsg = errorMsg;
            this.param = param;
        }

        public bool IsValid(Control c)
        {
            NSValidateFunction function = param as NSValidateFunction;
            if (function != null)
                return function(c);
            if (type == ValidationTypes.Regex)
                return Regex.IsMatch(c.Text ?? "", param as string ?? "");
            return (c.Text ?? "").Trim().Length > 0;
        }
    }
}
