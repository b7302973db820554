/*
 * Shows a wait dialog with a read-only message, a loading animation and an optional cancel button.
 * The constructor stores its arguments, then Design sizes the message box from a hidden label's
 * measured text, puts the animation to its right, adds the button if asked, and fits the form
 * around them. CancelClicked is raised by the button or by a user close attempt, and callers read
 * it afterwards. While CanClose is false, user close requests are refused.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CyneVex
{
    public class NSWait : Form
    {
        internal NSTranslator nsTranslator1;
        private TextBox textBox1;
        private Label label1;
        public PictureBox cLoading;

        public bool CancelClicked { get; set; }
        public bool ShowCancel { get; set; }
        public string Message { get; set; }
        public string Title { get; set; }
        public string BtnText { get; set; } 
        public bool RTL { get; set; }
        public bool CanClose { get; set; }

        private System.ComponentModel.Container components = null;
        private Button cancelBtn = null;
                
        /// <summary>
        /// InitializeComponent must run first, and every property must be set before Design,
        /// because Design reads the controls and all of these values.
        /// </summary>
        public NSWait(string text, string title, bool showCancel, string btnText, bool rtl)
        {
            InitializeComponent();                       
            ShowCancel = showCancel;
            Message = text;
            Title = title;
            RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No;
            RightToLeftLayout = false;
            BtnText = btnText;
            RTL = rtl;
            Design();
            nsTranslator1.Act();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NSWait));
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.cLoading = new PictureBox();
            this.nsTranslator1 = new NSTranslator();
            ((ISupportInitialize)(this.cLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Location = new Point(8, 9);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = RightToLeft.No;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(204, 146);
            this.textBox1.TabIndex = 7;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "textBox1";
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(80, 52);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.No;
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // cLoading
            // 
            this.cLoading.BackColor = Color.Transparent;
            this.cLoading.Image = CyneVex.Properties.Resources.ajax_loader;
            this.cLoading.Location = new Point(419, 38);
            this.cLoading.Name = "cLoading";
            this.cLoading.Size = new Size(42, 40);
            this.cLoading.SizeMode = PictureBoxSizeMode.StretchImage;
            this.cLoading.TabIndex = 8;
            this.cLoading.TabStop = false;
            this.cLoading.UseWaitCursor = true;
            // 
            // nsTranslator1
            // 
            this.nsTranslator1.CurrentLanguage = NSLanguages.English;
            this.nsTranslator1.DontAskMeaningsNow = false;
            this.nsTranslator1.EnabledMenu = false;
            this.nsTranslator1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nsTranslator1.Location = new Point(0, 0);
            this.nsTranslator1.MainLanguage = NSLanguages.English;
            this.nsTranslator1.Name = "nsTranslator1";
            this.nsTranslator1.RightToLeft = RightToLeft.No;
            this.nsTranslator1.Size = new Size(25, 18);
            this.nsTranslator1.TabIndex = 0;
            this.nsTranslator1.UseGlobalSettings = true;
            this.nsTranslator1.Visible = false;
            // 
            // NSWait
            // 
            this.AutoScaleBaseSize = new Size(5, 14);
            this.BackColor = Color.White;
            this.ClientSize = new Size(536, 190);
            this.Controls.Add(this.cLoading);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nsTranslator1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NSWait";
            this.RightToLeft = RightToLeft.No;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.NSWait_Load);
            this.FormClosing += new FormClosingEventHandler(this.NSWait_FormClosing);
            ((ISupportInitialize)(this.cLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void Design()
        {
            string text = Message;
            nsTranslator1.Font = new System.Drawing.Font(this.nsTranslator1.Font, System.Drawing.FontStyle.Regular);

            // The form is capped at the working area minus 130 by 50 pixels, so a 1920×1040 area
            // allows at most 1790×990.
            int xWidth = Screen.PrimaryScreen.WorkingArea.Width - 130;
            int yHeight = Screen.PrimaryScreen.WorkingArea.Height - 50;
            MaximumSize = new Size(xWidth, yHeight);
            textBox1.Left = 8;
            textBox1.Top = 8;

            label1.Left = 8;
            label1.Top = 8;
            // The invisible label only measures text: with AutoSize off, PreferredWidth and
            // PreferredHeight give the text's natural size.
            label1.AutoSize = false;
            label1.Text = text;
            textBox1.Text = text;
            label1.Width = label1.PreferredWidth;
            label1.Height = label1.PreferredHeight;
            Text = Title;

            // The text box gets the measured size plus 10 pixels of height and 20 of width.
            textBox1.Height = label1.PreferredHeight + 10;
            textBox1.Width = label1.PreferredWidth + 20;
            if (label1.Width < textBox1.Width + 5) textBox1.ScrollBars = ScrollBars.None;
            else textBox1.ScrollBars = ScrollBars.Vertical;

            label1.Text = "";

            // The message and caption are blanked around the language assignment and then
            // restored, so they keep the original text whatever that assignment does.
            string hold = textBox1.Text;
            string holdtext = this.Text;
            this.Text = "";
            textBox1.Text = "";

            nsTranslator1.CurrentLanguage = RTL ? NSLanguages.Hebrew : NSLanguages.English;

            textBox1.Text = hold;
            Text = holdtext;

            // The animation is a square whose side is the text box height clamped to 40..150, so a
            // height of 73 stays 73 and 200 becomes 150.
            int height = Math.Min(Math.Max(40, textBox1.Height), 150);
                        
            cLoading.Width = height;
            cLoading.Height = height;

            cLoading.Left = textBox1.Right + 5;
            // This centres the animation beside the text box but never closer than 5 pixels to the
            // top.
            cLoading.Top = Math.Max(5, (textBox1.Height - height) / 2);           

            if (ShowCancel) 
            {
                label1.AutoSize = true;
                // The button exists only in this branch, and cancelBtn stays null otherwise, so
                // later uses check ShowCancel first.
                cancelBtn = new System.Windows.Forms.Button();
                cancelBtn.Location = new System.Drawing.Point(200, 172);
                cancelBtn.Name = "button1";
                cancelBtn.RightToLeft = RTL ? RightToLeft.Yes : RightToLeft.No;
                cancelBtn.Size = new System.Drawing.Size(75, 25);
                cancelBtn.TabIndex = 1;
                cancelBtn.Text = BtnText;
                cancelBtn.Click += new EventHandler(button1_Click);            
                cancelBtn.Top = textBox1.Bottom + 10;            
                this.Controls.Add(this.cancelBtn);
                // Making it both AcceptButton and CancelButton lets Enter and Escape both click
                // it.
                this.AcceptButton = cancelBtn;
                cancelBtn.Select();
                ActiveControl = cancelBtn;
                this.CancelButton = cancelBtn;

                // The label is reused to measure the button caption, plus 10 pixels of padding.
                label1.Text = BtnText;
                cancelBtn.Width = label1.PreferredWidth+10;
            }

            // For example, a 224-wide text box with a 73-pixel animation gives a width of
            // 224+16+73+10 = 323.
            this.Width = textBox1.Width + 16 + height + 10;
            // Height minus ClientSize.Height adds the border and caption height to 10 pixels below
            // the lowest control, with an 80-pixel floor.
            this.Height = Math.Max(80, (ShowCancel ? cancelBtn.Bottom : textBox1.Bottom)+10 + this.Height - this.ClientSize.Height);
            if (ShowCancel) cancelBtn.Left = (ClientSize.Width - cancelBtn.Width) / 2;

            textBox1.TabStop = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The flag is set before any close attempt, so it stays true even if the closing
            // handler cancels the close.
            CancelClicked = true;
            if (!CanClose) Close();
        }

        private void NSWait_Load(object sender, EventArgs e)
        {
            if (ShowCancel) 
            {
                cancelBtn.Select();
                cancelBtn.Focus();
            }
            
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Focus moves on from the text box at once, so it never keeps focus.
            SelectNextControl(textBox1, true, true, false, true);            
        }

        private void NSWait_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only UserClosing is intercepted, so any other close reason still closes the form.
            if (!CanClose && e.CloseReason == CloseReason.UserClosing)
            {
                CancelClicked = true;
                e.Cancel = true;
            }
        }
    }
}
