/*
 * Runs the main panel window. On load it fills in the company title, the serial or trial item and
 * the active user, then starts a timer that keeps the clock current and re-reads the status
 * counts. RefreshStatus runs six scalar count queries. Each query gets the day, the next day and
 * the user as parameters, and SetCount shows an item only when its count is above zero. The day's
 * note is read, saved or deleted by the active user's PersonId and the date chosen in cDate, and
 * keyboard shortcuts and the note panel reuse the same handlers. Building the panel stores it in
 * GlobalVars.Panel, and closing stops the timer and clears that reference.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using SyreVan.Model;
using SyreVan.Repository;

namespace SyreVan
{
    /// <summary>
    /// The main panel: menus, tool strip, the status strip counts, the day's note, the incoming
    /// call number and the clock. fMain holds it (GlobalVars.Panel).
    /// </summary>
    public partial class fPanel
    {
        /// <summary>
        /// Set when the program runs a beta version (the upgrade asks for the beta channel).
        /// </summary>
        public bool betaVersion = false;

        /// <summary>
        /// Incremented before the modulo test, so the timer's first refresh comes on the sixth
        /// tick; the earlier counts come from load and from becoming visible.
        /// </summary>
        private int ticks = 0;

        public fPanel()
        {
            InitializeComponent();
            // The panel is published only after its controls exist; fPanel_FormClosed sets it back
            // to null.
            GlobalVars.Panel = this;
        }

        /// <summary>
        /// Shows the logged-in user's name, note and counts (after a login).
        /// </summary>
        public void ShowUser()
        {
            // Needs GlobalVars.ActiveUser to be set, because LoadNote and RefreshStatus also read
            // its PersonId.
            cUser.Text = GlobalVars.ActiveUser.UserName;
            LoadNote();
            RefreshStatus();
        }

        private void fPanel_Load(object sender, EventArgs e)
        {
            lblCompanyName.Text = clCompany.CurrentCompany.companyName;
            Text = clCompany.CurrentCompany.companyName + " - " + clCompany.CurrentCompany.yearComment;
            string serial = clFeatureManagerFactory.Instance.SerialNumber;
            if (!string.IsNullOrEmpty(serial))
                lblSerial.Text = serial;
            // The trial item shows exactly when there is no serial; with no serial, lblSerial
            // keeps its designer text.
            cTrial.Visible = string.IsNullOrEmpty(serial);
            cWaiting.Visible = cDownloading.Visible = false;
            // Set here so the clock is right before the first tick.
            LblCLock.Text = DateTime.Now.ToString("HH:mm");
            ShowUser();
            // ShowUser has already loaded the note and counts, so the timer only keeps them
            // current from here on.
            timer1.Start();
        }

        /// <summary>
        /// Counts from the data for the status strip; an item shows only when its count is not zero.
        /// </summary>
        public void RefreshStatus()
        {
            try
            {
                DateTime today = DateTime.Today;
                // Messages are split by importance: 2 or more is high, 1 is a warning and 0 or
                // less is a plain message. All three counts take only messages whose start and end
                // dates include today and that user @u has not dismissed.
                SetCount(cHighImportance, Count("select count(*) from dbMessages m where m.importance >= 2 and m.startDate <= @d and m.endDate >= @d and not exists (select 1 from dbMessageUser mu where mu.messageId = m.id and mu.userId = @u and mu.dismissed = 1)", today));
                SetCount(cWarnings, Count("select count(*) from dbMessages m where m.importance = 1 and m.startDate <= @d and m.endDate >= @d and not exists (select 1 from dbMessageUser mu where mu.messageId = m.id and mu.userId = @u and mu.dismissed = 1)", today));
                SetCount(cMessages, Count("select count(*) from dbMessages m where m.importance <= 0 and m.startDate <= @d and m.endDate >= @d and not exists (select 1 from dbMessageUser mu where mu.messageId = m.id and mu.userId = @u and mu.dismissed = 1)", today));
                // Counts visible non-service products whose remaining stock is below a positive
                // minimum; for example, minAvail 5 with Remain 3 counts, and a product with
                // minAvail 0 never counts.
                SetCount(cInventoryWarnings, Count("select count(*) from DBProduct p inner join V_ItemsRemain r on r.id = p.id where p.IsService = 0 and p.hidden = 0 and p.minAvail > 0 and r.Remain < p.minAvail", today));
                // The outer count is of accounts, not rows: each account of type 1 or 2 counts
                // once when the sum of its transaction amounts is negative.
                SetCount(cBalanceWarning, Count("select count(*) from (select ti.AccId from dbTransactionItems ti inner join dbAccount a on a.id = ti.AccId where a.AccAccountType in (1, 2) group by ti.AccId having sum(ti.Amount) < 0) x", today));
                // Adds received checks with Status 0 and paid checks with Status 1 that fall due
                // in the half-open range from today's midnight up to, but not including,
                // tomorrow's.
                SetCount(cTodaysChecks, Count("select (select count(*) from dbCheckRec where Status = 0 and DueDate >= @d and DueDate < @d2) + (select count(*) from dbCheckPay where Status = 1 and DueDate >= @d and DueDate < @d2)", today));
            }
            catch (Exception)
            {
                // The counts are a convenience: a failed query leaves the strip as it was.
            }
        }

        private static int Count(string sql, DateTime day)
        {
            // Every query gets all three parameters whether it uses them or not; @d2 is the day
            // plus one, so a range from @d up to @d2 covers the whole day.
            return Convert.ToInt32(NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sql, new[] {
                new SqlParameter("@d", day), new SqlParameter("@d2", day.AddDays(1)), new SqlParameter("@u", GlobalVars.ActiveUser.PersonId) }));
        }

        private static void SetCount(ToolStripItem item, int count)
        {
            item.Text = count.ToString();
            // The text is updated even at zero; only visibility depends on the count.
            item.Visible = count > 0;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            LblCLock.Text = DateTime.Now.ToString("HH:mm");
            // The interval is ten seconds; the counts are read again once a minute.
            if (++ticks % 6 == 0)
                RefreshStatus();
        }

        #region Note
        private void LoadNote()
        {
            // The note is keyed by user and by the date in cDate, not by today; when no note is
            // found the box is emptied.
            DBUserNote note = new DbUserNoteRepositry().GetByIdUser(GlobalVars.ActiveUser.PersonId, cDate.Date.date);
            txtNote.Text = note == null ? "" : note.Context;
        }

        private void cSaveNote_Click(object sender, EventArgs e)
        {
            DbUserNoteRepositry repository = new DbUserNoteRepositry();
            // The note is looked up again at save time: if none exists a new one is inserted,
            // keeping only the date part of cDate, and otherwise the found note is updated.
            DBUserNote note = repository.GetByIdUser(GlobalVars.ActiveUser.PersonId, cDate.Date.date);
            if (note == null)
                repository.Insert(new DBUserNote { Context = txtNote.Text, NoteDate = cDate.Date.date.Date, UserId = GlobalVars.ActiveUser.PersonId });
            else
            {
                note.Context = txtNote.Text;
                repository.Update(note);
            }
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // The box is cleared even when nothing is stored; a row is deleted only if one is
            // found.
            txtNote.Text = "";
            DbUserNoteRepositry repository = new DbUserNoteRepositry();
            DBUserNote note = repository.GetByIdUser(GlobalVars.ActiveUser.PersonId, cDate.Date.date);
            if (note != null)
                repository.Delete(note);
        }

        private void txtNote_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S saves and Ctrl+Delete clears; SuppressKeyPress keeps the key from also
            // reaching the text box.
            if (e.Control && e.KeyCode == Keys.S)
            {
                cSaveNote_Click(sender, e);
                e.SuppressKeyPress = true;
            }
            else if (e.Control && e.KeyCode == Keys.Delete)
            {
                cClear_Click(sender, e);
                e.SuppressKeyPress = true;
            }
        }

        private void txtNote_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void expNote_StateChanged(object sender, XPExplorerBar.ExpandoEventArgs e)
        {
            // Reloads only on expanding, so the box shows the stored note for the current user and
            // date.
            if (!expNote.Collapsed)
                LoadNote();
        }
        #endregion

        #region Incoming call
        /// <summary>
        /// Shows the number of an incoming call with its copy and clear buttons.
        /// </summary>
        public void ShowIncomingTel(string number)
        {
            lblIncomeTel.Text = number;
            // A null or empty number hides both buttons; btnClearTel passes "" to reach that
            // state.
            btnCopy.Visible = btnClearTel.Visible = !string.IsNullOrEmpty(number);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so copying is skipped when no number is
            // shown.
            if (!string.IsNullOrEmpty(lblIncomeTel.Text))
                Clipboard.SetText(lblIncomeTel.Text);
        }

        private void btnClearTel_Click(object sender, EventArgs e)
        {
            ShowIncomingTel("");
        }

        private void lblIncomeTel_DoubleClick(object sender, EventArgs e)
        {
            btnCopy_Click(sender, e);
        }
        #endregion

        private void BtnCopySerial_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(lblSerial.Text);
        }

        private void cTrial_Click(object sender, EventArgs e)
        {
            NSMessageBox.Show("این نسخه آزمایشی است و فعال نشده است.", cTrial.Text);
        }

        private void cUser_Click(object sender, EventArgs e)
        {
            // Clicking the user name logs out, the same as the menu item.
            logoutToolStripMenuItem_Click(sender, e);
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalVars.MainForm.LogOut();
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // fMain ends the program when the panel has closed.
            Close();
        }

        private void fPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the setting is on and the user closed the window; other close reasons
            // skip the question. Any answer except Yes cancels the close.
            if (GlobalVars.AskExitConfirmation && e.CloseReason == CloseReason.UserClosing
                && NSMessageBox.Show("آیا از برنامه خارج می شوید؟", "خروج", MessageBoxButtons.YesNo) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void fPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped so that no further tick updates the clock or runs the count
            // queries.
            timer1.Stop();
            GlobalVars.Panel = null;
        }

        private void fPanel_VisibleChanged(object sender, EventArgs e)
        {
            // The counts are re-read each time the panel becomes visible.
            if (Visible)
                RefreshStatus();
        }

        private void fPanel_Click(object sender, EventArgs e)
        {
        }

        private void fPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                RefreshStatus();
        }

        private void معرفیموسسهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings open modally on the General tab, owned by the panel.
            fSettings.Instance(SettingsTab.General).ShowDialog(this);
        }

        /// <summary>
        /// Starts Backup.exe (beside this program) for the company in use.
        /// </summary>
        private static void RunBackup(string arguments)
        {
            // Trim removes the leading space when no other arguments were given; for example, ""
            // with company 7 becomes "instanceid=7".
            if (GlobalVars.InstanceCompany != null)
                arguments += " instanceid=" + GlobalVars.InstanceCompany.Id;
            string output;
            // Backup.exe is looked for in the same folder as the running executable.
            NSCCommon.RunCMD(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Backup.exe"), arguments.Trim(), true, "", ProcessWindowStyle.Normal, out output);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            RunBackup("");
        }

        /// <summary>
        /// Backup.exe copies the year's database and starts this program again to close the year
        /// (clNewYear); this copy ends.
        /// </summary>
        private void بستنسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without the NewYear permission the command does nothing and shows no message.
            if (!GlobalVars.ActiveUser.HasPermision(PermissionTypes.NewYear))
                return;
            if (NSMessageBox.Show("سال مالی بسته شود؟ نسخه ای از اطلاعات این سال نگه داشته می شود.", "بستن سال مالی", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // For example, user 12 sends "NEWYEAR UserId=12", with the instance id added when a
            // company instance is set.
            RunBackup("NEWYEAR UserId=" + GlobalVars.ActiveUser.PersonId);
            GlobalVars.MainForm.closeWithTimer();
        }

        private void کمکردنحجمبانکاطلاعاتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cursor is restored before the result message is shown.
            Cursor = Cursors.WaitCursor;
            bool done = Repositories.Repository.ShrinkDatabase();
            Cursor = Cursors.Default;
            NSMessageBox.Show(done ? "حجم بانک اطلاعاتی کم شد." : "کم کردن حجم بانک اطلاعاتی انجام نشد.", "بانک اطلاعاتی");
        }

        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            // The tooltip is owner-drawn so its text is right-to-left and right-aligned.
            e.DrawText(TextFormatFlags.RightToLeft | TextFormatFlags.Right);
        }
    }
}
