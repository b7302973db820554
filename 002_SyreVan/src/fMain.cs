using System;
using System.Threading;
using System.Windows.Forms;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// The program's main window. It asks for the login, then holds the main panel (fPanel); it
    /// stays hidden itself and is the owner of the windows the panel opens (GlobalVars.MainForm).
    /// When the login fails or is cancelled, Closing is set and Program.Main starts no message loop.
    /// </summary>
    public partial class fMain : Form
    {
        /// <summary>
        /// True when the program must end without showing the main window.
        /// </summary>
        public new bool Closing { get; private set; }

        private static NSWait waitForm;
        private fPanel panel;
        private System.Windows.Forms.Timer closeTimer;

        public fMain()
        {
            InitializeComponent();
            GlobalVars.MainForm = this;
            StopWaitApplicationThread();

            // The company (instanceid= or the default of Instances.xml); without one, a company
            // on the connection of AccountantSettings.xml.
            GlobalVars.InstanceCompany = clInstances.Instance.CommandLineOrDefaultInstance
                ?? new clInstance { ConnStr = AccountantSettings.ConnectionString };
            if (!string.IsNullOrEmpty(GlobalVars.InstanceCompany.ConnStr))
            {
                AccountantSettings.ConnectionString = GlobalVars.InstanceCompany.ConnStr;
                AccountantSettings.RefreshConnectionString();
            }

            // Without a reachable database the connection settings come first.
            string error;
            if (!NSCCommon.CanOpenSQLConnection(AccountantSettings.ConnectionString, 3, out error))
                using (fSQLConnectionSettings settings = new fSQLConnectionSettings())
                    if (settings.ShowDialog() != DialogResult.OK)
                    {
                        Closing = true;
                        return;
                    }

            if (!Login())
            {
                Closing = true;
                return;
            }
            panel = new fPanel();
            panel.FormClosed += (s, e) => Close();
        }

        private bool Login()
        {
            using (fLogin login = new fLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return false;
                GlobalVars.ActiveUser = login.User;
                return true;
            }
        }

        private void fMain_Shown(object sender, EventArgs e)
        {
            Hide();
            panel.Show();
        }

        /// <summary>
        /// Hides the panel and asks for a login again; a cancelled login ends the program.
        /// </summary>
        public void LogOut()
        {
            panel.Hide();
            if (!Login())
            {
                GlobalVars.AskExitConfirmation = false;
                panel.Close();
                return;
            }
            panel.ShowUser();
            panel.Show();
        }

        /// <summary>
        /// Closes the program a moment later, without asking, e.g. after another copy was started.
        /// </summary>
        public void closeWithTimer()
        {
            GlobalVars.AskExitConfirmation = false;
            closeTimer = new System.Windows.Forms.Timer { Interval = 1000 };
            closeTimer.Tick += (s, e) =>
            {
                closeTimer.Stop();
                if (panel != null && !panel.IsDisposed) panel.Close(); else Close();
            };
            closeTimer.Start();
        }

        /// <summary>
        /// Shows a waiting window on its own thread while the start does long work (closing the
        /// fiscal year) on the main thread; the main window closes it when it is created.
        /// </summary>
        public static void StartWaitApplicationThread()
        {
            Thread t = new Thread(() =>
            {
                waitForm = new NSWait("لطفا صبر کنید ...", "بستن سال مالی", false, "", true);
                Application.Run(waitForm);
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        private static void StopWaitApplicationThread()
        {
            NSWait w = waitForm;
            waitForm = null;
            if (w == null) return;
            try
            {
                w.Invoke((MethodInvoker)(() => { w.CanClose = true; w.Close(); }));
            }
            catch (Exception) { }
        }
    }
}
