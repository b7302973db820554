/*
 * A borderless, topmost "please wait" overlay that covers a form, plus helpers that show and close
 * NSWait forms. Callers reach it through the lazily created Instance singleton. Every public entry
 * point goes through Invoke, so the singleton's window handle must already exist, and the work
 * then runs on the thread that owns it. Wait either covers an ordinary form with this overlay, or
 * positions and shows an NSWait itself. UnWait only hides the overlay so it can be reused. Alt+F4
 * is swallowed while the overlay has focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    public partial class fWaiting : Form
    {
        private static fWaiting instance;
        private fWaiting _main = null;
        private fWaiting _panel = null;

        /// <summary>
        /// The overlay starts collapsed and off-screen until showForm copies a target form's bounds
        /// onto it.
        /// </summary>
        private fWaiting()
        {
            InitializeComponent();
            Width = 0;
            Height = 0;
            Top = -1000;
        }

        private fWaiting main
        {
            get
            {
                if (_main == null) _main = new fWaiting();
                return _main;
            }
        }

        private fWaiting panel
        {
            get
            {
                if (_panel == null) _panel = new fWaiting();
                return _panel;
            }
        }

        public static fWaiting Instance
        {
            get
            {
                if (instance == null) instance = new fWaiting();

                return instance;
            }
        }

        public void Wait(Form f, Control controlToCenter, Bitmap formFace)
        {
            // Invoke blocks the caller until wait has finished on the owning thread.
            Invoke(new WaitDelegate(wait), new object[] {f, controlToCenter, formFace});
        }

        public void UnWait()
        {
            Invoke(new UnWaitDelegate(unwait));
        }

        /// <summary>
        /// The NSWait is shown modeless via Show, with no background image.
        /// </summary>
        public void ShowDialog(NSWait waitForm, Control controlToCenter)
        {
            Invoke(new WaitDelegate(wait), new object[] {waitForm, controlToCenter, null});
        }

        public void CloseDialog(NSWait waitForm)
        {
            // Any exception from Invoke or from closing is ignored.
            try
            {
                Invoke(new CloseDelegate(close), new object[] {waitForm});
            }
            catch (Exception)
            {
            }
        }

        public void CloseForm()
        {
            try
            {
                Invoke(new CloseDelegate(close), new object[] {this});
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null f closes this overlay itself. An NSWait gets CanClose set before its Close call.
        /// </summary>
        private void close(Form f)
        {
            if (f is NSWait) (f as NSWait).CanClose = true;

            (f ?? this).Close();
        }

        private void unwait()
        {
            Hide();
        }

        private void wait(Form f, Control controlToCenter, Bitmap formFace)
        {
            if (f is NSWait)
                showForm(f, null, controlToCenter, formFace);
            else
                showForm(this, f, controlToCenter, formFace);
        }

        private void showForm(Form form, Form f, Control controlToCenter, Bitmap formFace)
        {
            // In the NSWait path f is null, so a null controlToCenter stays null there and leads
            // to CenterScreen.
            controlToCenter = controlToCenter ?? f;

            if (form is fWaiting)
            {
                fWaiting b = form as fWaiting;

                b.Top = f.Top;
                b.Height = f.Height;
                b.Left = f.Left;
                b.Width = f.Width;
                b.Text = f.Text + "(صبر کنید...)";
                // The image is centred using only the control's size. For example, a 400x500
                // control with the 104x100 image gives Top (400-104-15)/2+15 = 155 and Left
                // (500-100)/2 = 200.
                b.cLoading.Top = (controlToCenter.Height - cLoading.Height - 15) / 2 + 15;
                b.cLoading.Left = (controlToCenter.Width - cLoading.Width) / 2;
                b.BackgroundImage = formFace;

                b.Show();
            }
            else
            {
                if (controlToCenter != null)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    // For example, a control at Top 100 with Height 400 and a form of Height 200
                    // gives Top 100 + (400-200)/2 = 200.
                    form.Top = controlToCenter.Top + ((controlToCenter.Height - form.Height) / 2);
                    form.Left = controlToCenter.Left + ((controlToCenter.Width - form.Width) / 2);
                }
                else
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }

                form.Show();
            }
        }

        private void fWaiting_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees this key before its child control does.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The delegate signatures must match wait, unwait and close, because Invoke passes the
        /// object[] arguments to them by position.
        /// </summary>
        private delegate void WaitDelegate(Form f, Control controlToCenter, Bitmap formFace);

        private delegate void UnWaitDelegate();

        private delegate void CloseDelegate(Form f);
    }
}
