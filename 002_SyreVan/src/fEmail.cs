/*
 * Collects sender, recipient, subject and text in a dialog built in code, then sends them over
 * SMTP with the caller's stream attached. The dialog closes with OK only after a successful send;
 * any failure is shown as a message and leaves the form open for another try.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// Sends a report or receipt by email: subject and text are filled in by the caller, the
    /// exported file goes as the attachment, and the message goes out through the mail server of
    /// the settings (clAppSettings.EmailServer, "host" or "host:port").
    /// </summary>
    public class fEmail : Form
    {
        private TextBox cFrom, cTo, cSubject, cBody;
        private Label cAttachment;
        private Button cSend, cClose;
        private readonly string attachmentName;
        private readonly Stream attachment;

        public fEmail(string subject, string body, string attachmentName, Stream attachment, clPerson person)
        {
            this.attachmentName = attachmentName;
            this.attachment = attachment;
            InitializeComponent();
            cSubject.Text = subject;
            cBody.Text = body;
            cAttachment.Text = attachmentName;
        }

        /// <summary>
        /// Places a caption label to the right of a 380-wide text box at height y; the label sits 3
        /// pixels lower to line up with the box text.
        /// </summary>
        private TextBox AddRow(string caption, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(400, y + 3);
            l.Text = caption;
            TextBox t = new TextBox();
            t.Location = new Point(12, y);
            t.Size = new Size(380, 22);
            Controls.Add(l);
            Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.cFrom = AddRow("از:", 12);
            this.cTo = AddRow("به:", 40);
            this.cSubject = AddRow("موضوع:", 68);
            this.cBody = AddRow("متن:", 96);
            this.cBody.Multiline = true;
            this.cBody.Size = new Size(380, 120);
            this.cAttachment = new Label();
            this.cAttachment.Location = new Point(12, 222);
            this.cAttachment.Size = new Size(380, 20);
            this.cSend = new Button();
            this.cSend.Location = new Point(92, 250);
            this.cSend.Size = new Size(72, 28);
            this.cSend.Text = "ارسال";
            this.cSend.Click += new EventHandler(this.cSend_Click);
            this.cClose = new Button();
            this.cClose.DialogResult = DialogResult.Cancel;
            this.cClose.Location = new Point(12, 250);
            this.cClose.Size = new Size(72, 28);
            this.cClose.Text = "بستن";
            this.Controls.Add(this.cAttachment);
            this.Controls.Add(this.cSend);
            this.Controls.Add(this.cClose);
            this.CancelButton = this.cClose;
            this.ClientSize = new Size(460, 290);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "fEmail";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ارسال ایمیل";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cSend_Click(object sender, EventArgs e)
        {
            string server = clAppSettings.AppSettings.EmailServer ?? "";
            string[] hostPort = server.Split(':');
            int port = 25;
            // For "host:587" the port becomes 587; with no colon it stays 25.
            if (hostPort.Length > 1) int.TryParse(hostPort[1], out port);
            try
            {
                using (MailMessage m = new MailMessage(cFrom.Text.Trim(), cTo.Text.Trim(), cSubject.Text, cBody.Text))
                {
                    if (attachment != null)
                    {
                        // Rewinds so the attachment is read from its start, whatever position
                        // earlier writing left it at.
                        attachment.Position = 0;
                        // Only the file-name part is used as the attachment name, with "report"
                        // when no name was given.
                        m.Attachments.Add(new Attachment(attachment, Path.GetFileName(attachmentName ?? "report")));
                    }
                    using (SmtpClient client = new SmtpClient(hostPort[0], port))
                        client.Send(m);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                NSMessageBox.Show("ارسال ایمیل انجام نشد:\r\n" + ex.Message, "خطا");
            }
        }
    }
}
