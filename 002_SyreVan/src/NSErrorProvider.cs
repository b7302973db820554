/*
 * Attaches validation rules to Windows Forms controls and reports failures through a shared
 * ErrorProvider. Rules sit in one list of control and rule pairs, so a control can hold several.
 * The first rule added for a control tints it and hooks its Validating event. Checks then run per
 * control when it loses focus (Validating), for a chosen set of controls (Validate), or for every
 * registered rule (IsValid).
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreVan
{
    public class NSErrorProvider
    {
        private ErrorProvider errorProvider = null;
        /// <summary>
        /// A list rather than a dictionary lets one control keep several rules, checked in the
        /// order they were added.
        /// </summary>
        List<KeyValuePair<Control, ValidationInfo>> validationInfos = null;

        public NSErrorProvider(ErrorProvider errorProvider)
        {
            this.errorProvider = errorProvider;
            validationInfos = new List<KeyValuePair<Control, ValidationInfo>>();
        }

        public void AddImportantField(Control c)
        {
            // Only tints the control; no rule is registered and no event is hooked.
            c.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
        }

        public void AddNotEmptyValidator(Control c, string errMsg)
        {
            AddCommon(c, new ValidationInfo(ValidationTypes.NotEmpty, errMsg, null));
        }

        public void AddRegexValidator(Control c, string errMsg, string regex)
        {
            AddCommon(c, new ValidationInfo(ValidationTypes.Regex, errMsg, regex));
        }

        public void AddFunctionValidator(Control c, string errMsg, NSValidateFunction function)
        {
            AddCommon(c, new ValidationInfo(ValidationTypes.NotEmpty, errMsg, function));
        }


        // Add registration
        private void AddCommon(Control c, ValidationInfo vi)
        {
            bool registered = validationInfos.Exists(p => p.Key == c);
            validationInfos.Add(new KeyValuePair<Control, ValidationInfo>(c, vi));
            // An existing rule marks a control as already registered, so the Validating
            // handler is attached only once however many rules the control gets.
            if(!registered)
            {
                c.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
                c.Validating += new CancelEventHandler(Validating);
            }
        }

        /// <summary>
        /// Stops at the sender's first failing rule and shows its message, otherwise clears the
        /// icon; e.Cancel is never set, so focus is not held on a bad value.
        /// </summary>
        public void Validating(object sender, CancelEventArgs e)
        {
            foreach(KeyValuePair<Control, ValidationInfo> pair in validationInfos)
                if(pair.Key == (Control)sender)
                {
                    if(!pair.Value.IsValid(pair.Key))
                    {
                        errorProvider.SetError(pair.Key, pair.Value.errorMsg);
                        return;
                    }
                }
            errorProvider.SetError(sender as Control, "");
        }
        /// <summary>
        /// Checks every rule of each listed control; since SetError overwrites, a control with two
        /// failing rules A then B shows B while errorMessage collects both. A listed control with
        /// no rules is cleared.
        /// </summary>
        public bool Validate(out string errorMessage, params Control[] controls)
        {
            errorMessage = "";
            bool valid = true;
            foreach(Control c in controls)
            {
                bool innerValid = true;
                foreach(KeyValuePair<Control, ValidationInfo> pair in validationInfos)
                    if(pair.Key == c)
                    {
                        if(!pair.Value.IsValid(pair.Key))
                        {
                            errorProvider.SetError(pair.Key, pair.Value.errorMsg);
                            errorMessage += pair.Value.errorMsg + "\r\n";
                            innerValid = valid = false;
                        }
                    }
                if(innerValid)
                    errorProvider.SetError(c, "");
            }
            return valid;
        }

        /// <summary>
        /// Clearing every icon first removes errors left over from earlier runs before the failures
        /// are set again.
        /// </summary>
        public bool IsValid(out string error)
        {
            error = "";

            foreach(KeyValuePair<Control, ValidationInfo> pair in validationInfos)
            {
                errorProvider.SetError(pair.Key, "");
            }

            foreach(KeyValuePair<Control, ValidationInfo> pair in validationInfos)
            {
                if(!pair.Value.IsValid(pair.Key))
                {
                    errorProvider.SetError(pair.Key, pair.Value.errorMsg);
                    // Each failure is prefixed with a line break, so failures A and B give
                    // "\r\nA\r\nB"; the result is true only when nothing failed.
                    error += "\r\n" + pair.Value.errorMsg;
                }
            }

            return error == string.Empty;
        }
    }
}
