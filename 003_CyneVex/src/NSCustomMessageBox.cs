/*
 * Shows a modal dialog with a message in a read-only text box above a row of buttons named by the
 * caller, and returns a DialogResult based on which button was clicked. The static Show methods
 * build the form and run ShowDialog. The constructor calls Design to size the text box to the
 * message, then creates equal-width buttons from left to right and sizes the form to fit them. On
 * close, the clicked button's Tag becomes the result. Left and Right key presses are remembered so
 * that when focus lands on the text box it moves on to a button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CyneVex
{
	/// <summary>
	/// Summary description for NSCustomMessageBox.
	/// </summary>
	public class NSCustomMessageBox : System.Windows.Forms.Form
	{
		internal CyneVex.NSTranslator nsTranslator1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds Left or Right when the last PreviewKeyDown came from outside the text box,
		/// otherwise Keys.None; textBox1_Enter reads it.
		/// </summary>
		private System.Windows.Forms.Keys lastKeyCode;
		
		public static DialogResult Show(string[] buttons, int defaultBtn, int cancelBtn, string msg, string caption, IWin32Window window)
		{
			return new NSCustomMessageBox(buttons, defaultBtn, cancelBtn, msg, caption, false).ShowDialog(window);
		}
		public static DialogResult Show(string[] buttons, int defaultBtn, int cancelBtn, string msg, string caption, IWin32Window window, bool rtl)
		{
			return new NSCustomMessageBox(buttons, defaultBtn, cancelBtn, msg, caption, rtl).ShowDialog(window);
		}

		/// <summary>
		/// Stays null until a button is clicked; NSCustomMessageBox_Closed falls back to
		/// CancelButton.
		/// </summary>
		private Button btnClicked = null;
		private System.ComponentModel.Container components = null;

		internal Button[] Buttons = null;
		public NSCustomMessageBox(string[] buttons, int defaultBtn, int cancelBtn, string msg, string caption, bool rtl)
		{
			InitializeComponent();
			RightToLeft = (rtl ? RightToLeft.Yes : RightToLeft.No);
			RightToLeftLayout = false;

			Design(msg, caption, MessageBoxIcon.None, nsTranslator1);


			// buttons must have at least one entry, because Buttons[0] is read below and again on
			// Load.
			Buttons = new Button[buttons.Length];
			
			// Every button is at least 50 pixels wide; each caption's measured width adds 10
			// pixels of padding.
			int maxLength = 50;
			label1.AutoSize = true;
			
			for(int ic=0; ic < buttons.Length; ic++) 
			{
				Buttons[ic] = new Button();			
				Buttons[ic].Location = new System.Drawing.Point(200, 172);
				Buttons[ic].Name = "button" + ic.ToString();
				// The one-based position becomes the DialogResult on close: index 0 gives 1 (OK),
				// index 1 gives 2 (Cancel).
				Buttons[ic].Tag = ic+1;
				Buttons[ic].RightToLeft = (rtl ? RightToLeft.Yes : RightToLeft.No);
				Buttons[ic].Size = new System.Drawing.Size(75, 25);
				Buttons[ic].TabIndex = 5 - ic;
				Buttons[ic].Text = buttons[ic];
				Buttons[ic].Click += new System.EventHandler(button1_Click);

				Buttons[ic].Top = textBox1.Bottom + 10;
				Controls.Add(Buttons[ic]);

				// If defaultBtn or cancelBtn matches no index, AcceptButton or CancelButton stays
				// unset.
				if (ic == defaultBtn) 
				{
					AcceptButton = Buttons[ic];
					Buttons[ic].Select();
					// Bypass UserControl Bug
					ActiveControl = Buttons[ic];
				}
				if (ic == cancelBtn) CancelButton = Buttons[ic];
				Buttons[ic].PreviewKeyDown += new PreviewKeyDownEventHandler(NSCustomMessageBox_PreviewKeyDown);

				// Compute Longest Text
				label1.Font = Buttons[ic].Font;
				label1.Text = buttons[ic];
				maxLength = Math.Max(maxLength, label1.PreferredWidth + 10);
			}

			// With three buttons 70 wide, the button row needs 10 + 3*80 = 250 client pixels; the
			// larger of that and the text box width plus 16 is used, then the border width is
			// added.
			this.Width = Math.Max(textBox1.Width + 16, 10 + buttons.Length*(maxLength+10) ) + (this.Width - this.ClientSize.Width);
			this.Height = Buttons[0].Bottom + 10 + this.Height - this.ClientSize.Height;

			
			// Set Button locations and widths.
			int left = 10;
			// Buttons are placed after a 10-pixel margin with 10-pixel gaps, for example at 10, 90
			// and 170 for a width of 70.
			foreach(Button btn in Buttons)
			{
				btn.Width = maxLength;
				btn.Left = left;
				left += 10 + maxLength;
			}
			textBox1.TabStop = false;
			nsTranslator1.Act();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.nsTranslator1 = new CyneVex.NSTranslator();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(8, 9);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(520, 146);
			this.textBox1.TabIndex = 7;
			this.textBox1.TabStop = false;
			this.textBox1.Text = "textBox1";
			this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(80, 52);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "label1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Visible = false;
			// 
			// nsTranslator1
			// 
			this.nsTranslator1.CurrentLanguage = CyneVex.NSLanguages.English;
			this.nsTranslator1.DontAskMeaningsNow = false;
			this.nsTranslator1.EnabledMenu = false;
			this.nsTranslator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nsTranslator1.Location = new System.Drawing.Point(0, 0);
			this.nsTranslator1.MainLanguage = CyneVex.NSLanguages.English;
			this.nsTranslator1.Name = "nsTranslator1";
			this.nsTranslator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nsTranslator1.Size = new System.Drawing.Size(25, 18);
			this.nsTranslator1.TabIndex = 0;
			this.nsTranslator1.UseGlobalSettings = true;
			this.nsTranslator1.Visible = false;
			// 
			// NSCustomMessageBox
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(536, 190);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.nsTranslator1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NSCustomMessageBox";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.RightToLeftLayout = true;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.NSCustomMessageBox_Load);
			this.Closed += new System.EventHandler(this.NSCustomMessageBox_Closed);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.NSCustomMessageBox_PreviewKeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// Measures the message with the hidden label, pads the text box by 20 by 10, and caps it
		/// to the primary screen's working area minus margins; the vertical scroll bar shows only
		/// when the cap cuts the text.
		/// </summary>
		public void Design(string msg, string caption, MessageBoxIcon icon, NSTranslator trans)
		{			
			nsTranslator1.Font = new Font(trans.Font, FontStyle.Regular); 
			string msg3 = msg.Replace('\r',' ');
			string[] lines = msg.Split('\n');

			int maxWidth = Screen.PrimaryScreen.WorkingArea.Width - 130;
			int maxHeight = Screen.PrimaryScreen.WorkingArea.Height - 50;
			MaximumSize = new Size(maxWidth,maxHeight);

			textBox1.Left = 8;
			textBox1.Top = 8;
			label1.Left = 8;
			label1.Top = 8;
			label1.AutoSize = false;
			label1.Text = msg;
			textBox1.Text = msg;
			
			label1.Width = label1.PreferredWidth ;
			label1.Height = label1.PreferredHeight;

			Text = caption; 
			textBox1.Height = label1.PreferredHeight + 10;
			textBox1.Width = label1.PreferredWidth + 20;
			int fitWidth = maxWidth - (Width - ClientSize.Width) - 16;
			// Leaves room below the text box for a 10-pixel gap, a 25-pixel button row and a
			// 10-pixel bottom margin, matching the constructor's layout.
			int fitHeight = maxHeight - (Height - ClientSize.Height) - textBox1.Top - 10 - 25 - 10;
			if (textBox1.Width <= fitWidth && textBox1.Height <= fitHeight) textBox1.ScrollBars = ScrollBars.None;
			else textBox1.ScrollBars = ScrollBars.Vertical;
			textBox1.Width = Math.Min(textBox1.Width, fitWidth);
			textBox1.Height = Math.Min(textBox1.Height, fitHeight);
			label1.Text = "";

			// Work Around Hack.
			string s1 = textBox1.Text;
			string s2 = Text;
			Text = "";
			textBox1.Text = "";
			nsTranslator1.CurrentLanguage = trans.CurrentLanguage;
			textBox1.Text = s1;
			Text = s2;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			btnClicked = (Button) sender;
			Close();
		}

		private void NSCustomMessageBox_Closed(object sender, System.EventArgs e)
		{
			// Closing without a click, for example with Escape or the close box, reports the
			// cancel button, or DialogResult.None if there is none.
			if (btnClicked == null) btnClicked = (Button) CancelButton;
			DialogResult = (btnClicked == null ? DialogResult.None : (DialogResult) btnClicked.Tag);			
		}

		private void NSCustomMessageBox_Load(object sender, System.EventArgs e)
		{
			// Focus starts on the first button when the form loads.
			Buttons[0].Select();
			Buttons[0].Focus();
		}

		private void NSCustomMessageBox_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (this.ActiveControl != textBox1 && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)) lastKeyCode = e.KeyCode;
			else lastKeyCode = Keys.None;
		}

		private void textBox1_Enter(object sender, System.EventArgs e)
		{
			// Focus moves past the text box to the next or previous tab stop, wrapping around, in
			// the direction of the last arrow key.
			if (lastKeyCode == Keys.Right) SelectNextControl(textBox1, true, true, false, true);
			else if (lastKeyCode == Keys.Left) SelectNextControl(textBox1, false, true, false, true);
		}
	}
}
