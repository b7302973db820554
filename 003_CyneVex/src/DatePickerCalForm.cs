/*
 * A borderless popup form with no taskbar entry that hosts one NSCal calendar. Picking a date
 * copies it to the NSDatePicker held in datePicker and closes the form. Escape or losing focus
 * closes the form without setting a date.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CyneVex
{
	/// <summary>
	/// Summary description for DatePickerCalForm.
	/// </summary>
	public class DatePickerCalForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The date picker that triggers the dialog
		/// </summary>
		public NSDatePicker datePicker = null;


		public NSCal nsCal1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DatePickerCalForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
            NSDate nSDate1 = new NSDate();
            this.nsCal1 = new CyneVex.NSCal();
            this.SuspendLayout();
            // 
            // nsCal1
            // 
            this.nsCal1.AutoSize = true;
            this.nsCal1.BackColor = System.Drawing.Color.White;
            this.nsCal1.Date = nSDate1;
            this.nsCal1.DateFormat = "dddd, MM/dd/yyyy";
            this.nsCal1.DateType = CyneVex.NSDateType.English;
            this.nsCal1.FirstDayOfWeek = CyneVex.WeekDay.Sun;
            this.nsCal1.Location = new System.Drawing.Point(0, 0);
            this.nsCal1.Name = "nsCal1";
            this.nsCal1.Size = new System.Drawing.Size(280, 152);
            this.nsCal1.TabIndex = 0;
            this.nsCal1.UseGlobalSettings = false;
            this.nsCal1.OnEscape += new CyneVex.NSCal.EscapedDelegate(this.nsCal1_OnEscape);
            this.nsCal1.OnDatePick += new CyneVex.NSCal.DatePickedDelegate(this.nsCal1_OnDatePick);
            // 
            // DatePickerCalForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(280, 152);
            this.Controls.Add(this.nsCal1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatePickerCalForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.DatePickerCalForm_Deactivate);
            this.Activated += new System.EventHandler(this.DatePickerCalForm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Closing when the form loses activation lets a click elsewhere dismiss the popup.
		/// </summary>
		private void DatePickerCalForm_Deactivate(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void nsCal1_OnDatePick(object sender, NSDate date)
		{
			// datePicker must be set before the calendar raises a pick, because it is written here
			// before the form closes.
			this.datePicker.Date = date;
			this.Close();
		}

		private void DatePickerCalForm_Activated(object sender, System.EventArgs e)
		{
			// The calendar is AutoSize, so its real size can differ from the designed 280x152; the
			// client area is matched to it on each activation.
			this.SetClientSizeCore(this.nsCal1.Width, this.nsCal1.Height);
		}

		private void nsCal1_OnEscape(object sender)
		{
			this.Close();
		}
	}
}
