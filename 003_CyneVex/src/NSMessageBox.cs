/*
 * Wraps a custom message-box form behind static Show overloads shaped like MessageBox.Show, with
 * an extra optional translator argument. Every overload forwards to the seven-parameter Show at
 * the end, filling in a null owner, an empty caption, an OK button, no icon, Button1 as default
 * and, unless one is passed, the shared static translator. That final overload builds a form,
 * hands it every setting through Design, and returns the result of showing it modally. The static
 * constructor runs once before first use and prepares the shared translator.
 */
using System.Windows.Forms;

namespace CyneVex
{
    public class NSMessageBox
    {
        static NSMessageBoxForm  mb;
        /// <summary>
        /// Public and static, so any caller can replace it or change its language, and every later
        /// call to an overload without a translator argument uses whatever it holds at that moment.
        /// </summary>
        public static NSTranslator trans;

        /// <summary>
        /// Runs once, the first time the type is touched, so the translator's language is taken
        /// from NSTranslatorSettings.CurrentLang at that moment and is not read again here.
        /// </summary>
        static NSMessageBox()
        {
            mb = new NSMessageBoxForm();
            trans = new NSTranslator(); trans.CurrentLanguage = NSTranslatorSettings.CurrentLang;
        }


        /// <summary>
        /// Overloads without a translator pass the static trans field; for example, Show("Saved")
        /// becomes Show(null, "Saved", "", OK, None, Button1, trans).
        /// </summary>
        public static DialogResult Show(string msg)
        {
            return Show(null, msg, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(IWin32Window win, string msg)
        {
            return Show(win, msg, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(string msg, string caption)
        {
            return Show(null, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption)
        {
            return Show(win, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns)
        {
            return Show(null, msg, caption, btns, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption, MessageBoxButtons btns)
        {
            return Show(win, msg, caption, btns, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns, MessageBoxIcon icon)
        {
            return Show(null, msg, caption, btns, icon, MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption, MessageBoxButtons btns, MessageBoxIcon icon)
        {
            return Show(win, msg, caption, btns, icon,  MessageBoxDefaultButton.Button1, trans);
        }
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns, MessageBoxIcon icon, MessageBoxDefaultButton defbtn)
        {
            return Show(null, msg, caption, btns, icon, defbtn, trans);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption, 
            MessageBoxButtons btns, MessageBoxIcon icon, MessageBoxDefaultButton defbtn)
        {
            return Show(win, msg, caption, btns, icon, defbtn, trans);
        }


        /// <summary>
        /// These overloads mirror the ones above but use the caller's translator for this one
        /// dialog instead of the shared one, without touching the static field.
        /// </summary>
        public static DialogResult Show(string msg, NSTranslator nsTranslator)
        {
            return Show(null, msg, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(IWin32Window win, string msg, NSTranslator nsTranslator)
        {
            return Show(win, msg, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(string msg, string caption, NSTranslator nsTranslator)
        {
            return Show(null, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption, NSTranslator nsTranslator)
        {
            return Show(win, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns, NSTranslator nsTranslator)
        {
            return Show(null, msg, caption, btns, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption, MessageBoxButtons btns, NSTranslator nsTranslator)
        {
            return Show(win, msg, caption, btns, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns, 
            MessageBoxIcon icon, NSTranslator nsTranslator)
        {
            return Show(null, msg, caption, btns, icon, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(IWin32Window win, string msg, string caption, 
            MessageBoxButtons btns, MessageBoxIcon icon, NSTranslator nsTranslator)
        {
            return Show(win, msg, caption, btns, icon, MessageBoxDefaultButton.Button1, nsTranslator);
        }
        public static DialogResult Show(string msg, string caption, MessageBoxButtons btns, 
            MessageBoxIcon icon, MessageBoxDefaultButton defbtn, NSTranslator nsTranslator)
        {
            return Show(null, msg, caption, btns, icon, defbtn, nsTranslator);
        }
        /// <summary>
        /// A null win reaches ShowDialog unchanged, so WinForms picks the owner itself, as it does
        /// for the parameterless ShowDialog.
        /// </summary>
        public static DialogResult Show(IWin32Window win, string msg, string caption, 
            MessageBoxButtons btns, MessageBoxIcon icon, MessageBoxDefaultButton defbtn, NSTranslator nsTranslator)
        {
            // The form is created inside each call, so its settings from one call do not carry
            // over to the next.
            NSMessageBoxForm mb = new NSMessageBoxForm();
            // Design must run before ShowDialog so the message, caption, buttons, icon and default
            // button are set when the form first appears.
            mb.Design(msg, caption, btns, icon, defbtn, nsTranslator);
            // Blocks until the modal form closes and returns its DialogResult, which the
            // forwarding overloads pass straight back to their callers.
            return mb.ShowDialog(win);
        }
    }
}
