/*
 * Shows a borderless, always-on-top splash window that plays a partner-specific media clip over a
 * partner splash image, with the assembly version printed on it. It reports through CanClose and
 * Loaded when the window may be dismissed. The constructor fills the controls after
 * InitializeComponent has built them, and Form1_Load starts the timer. Either the first timer tick
 * or the player reaching "Finished" sets CanClose, whichever happens first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NSCommon
{
    public class fDemo : Form
    {
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;

        public fDemo()
        {
            // InitializeComponent must run first because every control field is null until it
            // creates them.
            InitializeComponent();
            axWindowsMediaPlayer1.Top = 0;
            axWindowsMediaPlayer1.Left = 0;
            pictureBox1.ImageLocation = SyreVan.AccountantPartnerInfo.CurrentPartnerInfo.SplashImg;
            // Load reads the image from ImageLocation at once. With StretchImage the box keeps its
            // 400x300 designer size, and the player and the form copy that size below.
            pictureBox1.Load();
            label1.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            axWindowsMediaPlayer1.Width = pictureBox1.Width;
            axWindowsMediaPlayer1.Height = pictureBox1.Height;
            axWindowsMediaPlayer1.URL = SyreVan.AccountantPartnerInfo.CurrentPartnerInfo.Splash;
            this.Width = pictureBox1.Width;
            this.Height = pictureBox1.Height;
            // This replaces the designer's 1000 ms, so the first Tick comes 10 seconds after
            // Form1_Load starts the timer.
            timer1.Interval = 10000;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDemo));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(146, 260);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(346, 405);
            this.axWindowsMediaPlayer1.TabIndex = 1;
            this.axWindowsMediaPlayer1.StatusChange += new System.EventHandler(this.axWindowsMediaPlayer1_StatusChange);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 275);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // fDemo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Demo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        public bool CanClose
        {
            get;
            private set;
        }

        public bool Loaded
        {
            get;
            private set;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on its first tick, so it sets CanClose only once.
            timer1.Stop();
            CanClose = true;
        }

        private void axWindowsMediaPlayer1_StatusChange(object sender, EventArgs e)
        {
            // Loaded becomes true the first time the status text starts with "playing", in any
            // letter case, and nothing shown sets it back to false.
            if (!Loaded && axWindowsMediaPlayer1.status.ToLower().StartsWith("playing")) Loaded = true;
            // Unlike the check above, this comparison is exact, letter case included.
            if (axWindowsMediaPlayer1.status == "Finished")
            {
                axWindowsMediaPlayer1.Visible = false;
                CanClose = true;
            }
        }
    }
}
