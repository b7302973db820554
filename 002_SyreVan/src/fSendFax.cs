/*
 * Copies an exported report into a "Fax" folder beside the program, naming the copy after the fax
 * number the user types. The constructor stores the report path, and the Send click checks the
 * input, copies the file, then closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// Sends an exported report as a fax: the file is handed to the fax outbox folder (Fax beside
    /// the program, one file per number) from which the fax service sends it.
    /// </summary>
    public class fSendFax : Form
    {
        private TextBox cNumber;
        private Label cFile;
        private Button cSend, cClose;
        private readonly string fileName;

        public fSendFax(clPerson person, string fileName)
        {
            this.fileName = fileName;
            // cFile only exists once InitializeComponent has run, so the path can be shown only
            // after this call.
            InitializeComponent();
            cFile.Text = fileName;
        }

        private void InitializeComponent()
        {
            Label label1 = new Label();
            this.cNumber = new TextBox();
            this.cFile = new Label();
            this.cSend = new Button();
            this.cClose = new Button();
            this.SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(300, 15);
            label1.Text = "شماره فاکس:";
            this.cNumber.Location = new Point(12, 12);
            this.cNumber.Size = new Size(280, 22);
            this.cFile.Location = new Point(12, 42);
            this.cFile.Size = new Size(360, 20);
            this.cSend.Location = new Point(92, 70);
            this.cSend.Size = new Size(72, 28);
            this.cSend.Text = "ارسال";
            this.cSend.Click += new EventHandler(this.cSend_Click);
            this.cClose.DialogResult = DialogResult.Cancel;
            this.cClose.Location = new Point(12, 70);
            this.cClose.Size = new Size(72, 28);
            this.cClose.Text = "بستن";
            this.Controls.Add(label1);
            this.Controls.Add(this.cNumber);
            this.Controls.Add(this.cFile);
            this.Controls.Add(this.cSend);
            this.Controls.Add(this.cClose);
            this.CancelButton = this.cClose;
            this.ClientSize = new Size(390, 110);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "fSendFax";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ارسال فاکس";
            this.ResumeLayout(false);
        }

        private void cSend_Click(object sender, EventArgs e)
        {
            string number = cNumber.Text.Trim();
            // An empty or whitespace-only number, or a report file that no longer exists, keeps
            // the dialog open.
            if (number.Length == 0 || !File.Exists(fileName))
            {
                NSMessageBox.Show("شماره فاکس و فایل لازم است.", "خطا");
                return;
            }
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fax");
                Directory.CreateDirectory(dir);
                // For example, number "123" and report "C:\r\rep.pdf" give "Fax\123_rep.pdf".
                // Overwrite is on, so sending the same file to the same number replaces the
                // earlier copy.
                File.Copy(fileName, Path.Combine(dir, number + "_" + Path.GetFileName(fileName)), true);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (IOException ex)
            {
                // I/O failures are shown here and leave the dialog open, so the user can try
                // again.
                NSMessageBox.Show(ex.Message, "خطا");
            }
        }
    }
}
