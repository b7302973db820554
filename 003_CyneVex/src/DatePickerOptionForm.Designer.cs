namespace CyneVex
{
    partial class DatePickerOptionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cPrimary = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cSecondary = new System.Windows.Forms.ComboBox();
            this.cShortDayNames = new System.Windows.Forms.CheckBox();
            this.cShortMonthNames = new System.Windows.Forms.CheckBox();
            this.cShortYear = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Calendar";
            // 
            // cPrimary
            // 
            this.cPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPrimary.Items.AddRange(new object[] { "Persian", "Gregorian" });
            this.cPrimary.Location = new System.Drawing.Point(80, 6);
            this.cPrimary.Name = "cPrimary";
            this.cPrimary.Size = new System.Drawing.Size(110, 21);
            this.cPrimary.TabIndex = 1;
            this.cPrimary.SelectedIndexChanged += new System.EventHandler(this.Option_Changed);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Hint";
            // 
            // cSecondary
            // 
            this.cSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSecondary.Items.AddRange(new object[] { "None", "Persian", "Gregorian" });
            this.cSecondary.Location = new System.Drawing.Point(80, 32);
            this.cSecondary.Name = "cSecondary";
            this.cSecondary.Size = new System.Drawing.Size(110, 21);
            this.cSecondary.TabIndex = 3;
            this.cSecondary.SelectedIndexChanged += new System.EventHandler(this.Option_Changed);
            // 
            // cShortDayNames
            // 
            this.cShortDayNames.Location = new System.Drawing.Point(8, 60);
            this.cShortDayNames.Name = "cShortDayNames";
            this.cShortDayNames.Size = new System.Drawing.Size(182, 20);
            this.cShortDayNames.TabIndex = 4;
            this.cShortDayNames.Text = "Short day names";
            this.cShortDayNames.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // cShortMonthNames
            // 
            this.cShortMonthNames.Location = new System.Drawing.Point(8, 82);
            this.cShortMonthNames.Name = "cShortMonthNames";
            this.cShortMonthNames.Size = new System.Drawing.Size(182, 20);
            this.cShortMonthNames.TabIndex = 5;
            this.cShortMonthNames.Text = "Short month names";
            this.cShortMonthNames.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // cShortYear
            // 
            this.cShortYear.Location = new System.Drawing.Point(8, 104);
            this.cShortYear.Name = "cShortYear";
            this.cShortYear.Size = new System.Drawing.Size(182, 20);
            this.cShortYear.TabIndex = 6;
            this.cShortYear.Text = "Two-digit year";
            this.cShortYear.CheckedChanged += new System.EventHandler(this.Option_Changed);
            // 
            // DatePickerOptionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(198, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cPrimary);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cSecondary);
            this.Controls.Add(this.cShortDayNames);
            this.Controls.Add(this.cShortMonthNames);
            this.Controls.Add(this.cShortYear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatePickerOptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Date options";
            this.Deactivate += new System.EventHandler(this.DatePickerOptionForm_Deactivate);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cPrimary;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cSecondary;
        private System.Windows.Forms.CheckBox cShortDayNames;
        private System.Windows.Forms.CheckBox cShortMonthNames;
        private System.Windows.Forms.CheckBox cShortYear;
    }
}
