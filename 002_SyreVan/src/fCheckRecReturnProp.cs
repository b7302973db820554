/*
 * Lets the user mark one or more received checks as returned on a given date, or clear that mark,
 * with one batched SQL update. The constructor sets which controls are editable and stores any
 * preselected check ids. The FillForm override selects those ids and seeds the date from the first
 * check. cOK_Click validates the selection and, when marking as returned, asks for confirmation if
 * any check is not yet due. It then updates inside a RepeatableRead transaction, commits only when
 * the updated row count equals the number of selected checks, and raises an edit notification for
 * each id.
 */
using System;
using System.Windows.Forms;
using CyneVex;
using NSCommon;

namespace SyreVan
{
	/// <summary>
	///properties window
	/// </summary>
	public class fCheckRecReturnProp : clFormBase
	{
		private bool isReadOnly;
		private System.Windows.Forms.Button cClose;
		private System.Windows.Forms.Button cOK;
		private XPExplorerBar.TaskPane systemTaskPane;
		private CyneVex.NSDatePicker cDate;
		private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
		private ccACCSelect cCheck;
		private System.Windows.Forms.Label cToFrom;
		private System.Windows.Forms.CheckBox cIsReturned;

		/// <summary>
		/// Null unless result holds a List&lt;int&gt;.
		/// </summary>
		public System.Collections.Generic.List<int> Result{get{return result as System.Collections.Generic.List<int>;}}

		public fCheckRecReturnProp(int ID, bool readOnly):this(ID,readOnly,null){}
		private int[] InitCheckIds=null;
		private System.ComponentModel.IContainer components=null;
		/// <summary>
		/// initCheckIds may be null; it is only applied in FillForm.
		/// </summary>
		public fCheckRecReturnProp(int ID, bool readOnly,int[] initCheckIds)
		{
			InitializeComponent();
			this.nsErrorProvider.AddNotEmptyValidator(cCheck,"حداقل باید یک چک را انتخاب کنید.");

			this.isReadOnly=readOnly;

			this.cDate.Enabled=!readOnly;
			this.cCheck.Enabled=!readOnly;

			this.cIsReturned.Enabled=!readOnly;
			this.cOK.Enabled=!readOnly;
         this.InitCheckIds=initCheckIds;
      
		}

		protected override void FillForm()
		{
         clCheckRec check=new clCheckRec();

            // The date comes from the first id's record only; with no ids an unloaded clCheckRec
            // is used.
            if(this.InitCheckIds!=null)
            {
                System.Collections.Generic.List<int> list=new System.Collections.Generic.List<int>();
                list.AddRange(this.InitCheckIds);
                this.cCheck.Selectedvalues=list;
                if(list.Count>0)
                    check.Load(list[0]);
            }
			// The stored return date is used only if the check is already Returned and that date
			// is non-null; otherwise today.
			this.cDate.Date=new CyneVex.NSDate(check.Returned?check.ReturnedDate??DateTime.Today:DateTime.Today);
			this.cIsReturned.Checked=true;
			// Called directly because setting Checked raises CheckedChanged only when the value
			// changes.
			cIsReturned_CheckedChanged(null,null);
		}

		/// <summary>
		/// Joins ids for the IN list, e.g. [3, 8] gives "3,8".
		/// </summary>
		private string CommaSepStr(System.Collections.Generic.List<int> ids)
		{
			System.Text.StringBuilder stb=new System.Text.StringBuilder();
			for(int i=0;i<ids.Count;i++)
				if(i==0)
					stb.Append(ids[i]);
				else
					stb.AppendFormat(",{0}",ids[i]);
			return stb.ToString();
		}

		private void cOK_Click(object sender, System.EventArgs e)
		{
			string Message;
			if(!this.nsErrorProvider.IsValid(out Message))
			{
				NSMessageBox.Show(Message,"خطا");			
			}
			else
			{
				string warnMsg="";
				// The warning applies only when marking as returned. A check due tomorrow is
				// listed, and answering No returns before any database work.
				if(this.cIsReturned.Checked)
				{
					foreach(clCheckRec check in this.cCheck.SelectedObjects)
						if(check.DueDate.Date>DateTime.Today)
							warnMsg+=check.ToString()+"\r\n";
				}
				if(warnMsg!="")
				{
					warnMsg="سررسید چکهای زیر هنوز نرسیده است:\r\n"+warnMsg+"آیا می خواهید ادامه دهید؟";
					if(NSMessageBox.Show(warnMsg,"هشدار",MessageBoxButtons.YesNo)==DialogResult.No)return;
				}
				// The returned flag and the ids are written into the text; the date goes as
				// parameter @d.
				string query=string.Format("update {0} set returned = {1}, returneddate = @d where id in ({3}) ",
					NSCDBClass2.GetTableName(typeof(clCheckRec)),
					cIsReturned.Checked?1:0,
					0,
					CommaSepStr(cCheck.Selectedvalues)
					);
				string conStr=AccountantSettings.ConnectionString;
				System.Data.SqlClient.SqlConnection con=NSCCommon.OpenSQLConnection(conStr);
				System.Data.SqlClient.SqlTransaction tsc=con.BeginTransaction(System.Data.IsolationLevel.RepeatableRead);
				// Unticking stores GlobalVars.DateNotSet as the date.
				int rowsAffected=NSCCommon.RunSqlNonQuery(con,tsc,query,new[]{new System.Data.SqlClient.SqlParameter("@d",cIsReturned.Checked?cDate.Date.date:GlobalVars.DateNotSet)});
				// A row count that differs from the selection count rolls back every update.
				if(cCheck.Selectedvalues.Count == rowsAffected)
				{
					tsc.Commit();
					con.Close();

					result=cCheck.Selectedvalues;
					clCheckRec check_temp=new clCheckRec();
					// Each saved id gets its own edit notification.
					foreach(int i in cCheck.Selectedvalues)
						check_temp.FireOnEdit(i);

					this.DialogResult=DialogResult.OK;
				}
				else
				{
					NSMessageBox.Show("خطا در ثبت وضعیت چک. لطفا دوباره سعی کنید.","خطا");	
					tsc.Rollback();
					con.Close();
					cCheck.Select();
					return;
				}
				Close();
			}
		}

		private void cClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cIsReturned_CheckedChanged(object sender, System.EventArgs e)
		{
			// The date only matters when the return is being set.
			this.cDate.Enabled=this.cIsReturned.Checked;
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCheckRecReturnProp));
			CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
			this.cClose = new System.Windows.Forms.Button();
			this.cOK = new System.Windows.Forms.Button();
			this.systemTaskPane = new XPExplorerBar.TaskPane();
			this.cDate = new CyneVex.NSDatePicker();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cIsReturned = new System.Windows.Forms.CheckBox();
			this.cCheck = new SyreVan.ccACCSelect();
			this.cToFrom = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// listviewTypeImageList
			// 
			this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
			this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
			this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
			// 
			// cClose
			// 
			this.cClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cClose.Image = (System.Drawing.Image)Img24.delete;
			this.cClose.Location = new System.Drawing.Point(455, 285);
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size(80, 32);
			this.cClose.TabIndex = 2;
			this.cClose.Text = "انصراف";
			this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.cClose.UseVisualStyleBackColor = true;
			this.cClose.Click += new System.EventHandler(this.cClose_Click);
			// 
			// cOK
			// 
			this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cOK.Image = (System.Drawing.Image)Img24.accept;
			this.cOK.Location = new System.Drawing.Point(325, 285);
			this.cOK.Name = "cOK";
			this.cOK.Size = new System.Drawing.Size(80, 32);
			this.cOK.TabIndex = 1;
			this.cOK.Text = "ثبت";
			this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.cOK.UseVisualStyleBackColor = true;
			this.cOK.Click += new System.EventHandler(this.cOK_Click);
			// 
			// systemTaskPane
			// 
			this.systemTaskPane.AutoScroll = true;
			this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
			this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
			this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
			this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
			this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
			this.systemTaskPane.Name = "systemTaskPane";
			this.systemTaskPane.Size = new System.Drawing.Size(168, 327);
			this.systemTaskPane.TabIndex = 211;
			// 
			// cDate
			// 
			this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
			this.cDate.Date = nsDate2;
			this.cDate.DefaultMinYear = 2000;
			this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
			this.cDate.Format = CyneVex.CyneVexFormat.CalendarFormat_NSCDATE;
			this.cDate.Location = new System.Drawing.Point(112, 183);
			this.cDate.Name = "cDate";
			this.cDate.PrimaryDateType = CyneVex.NSDateType.NSP_DATE;
			this.cDate.SecondaryDateType = CyneVex.NSDateType.NSG_DATE;
			this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
			this.cDate.ShortDayNames = false;
			this.cDate.ShortMonthNames = false;
			this.cDate.ShortYear = false;
			this.cDate.ShowCalendarSelector = true;
			this.cDate.Size = new System.Drawing.Size(244, 24);
			this.cDate.TabIndex = 3;
			this.cDate.UseGlobalSettings = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.cIsReturned);
			this.groupBox1.Controls.Add(this.cCheck);
			this.groupBox1.Controls.Add(this.cDate);
			this.groupBox1.Controls.Add(this.cToFrom);
			this.groupBox1.Location = new System.Drawing.Point(174, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(514, 254);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// cIsReturned
			// 
			this.cIsReturned.AutoSize = true;
			this.cIsReturned.Location = new System.Drawing.Point(362, 183);
			this.cIsReturned.Name = "cIsReturned";
			this.cIsReturned.Size = new System.Drawing.Size(126, 17);
			this.cIsReturned.TabIndex = 2;
			this.cIsReturned.Text = "برگشت خورده در تاریخ";
			this.cIsReturned.UseVisualStyleBackColor = true;
			this.cIsReturned.CheckedChanged += new System.EventHandler(this.cIsReturned_CheckedChanged);
			// 
			// cCheck
			// 
			this.cCheck.Location = new System.Drawing.Point(16, 21);
			this.cCheck.MultiSelect = true;
			this.cCheck.Name = "cCheck";
			this.cCheck.ParentAccount = 0;
			this.cCheck.SelectDataType = SyreVan.ccAccSelectTypes.ChecksReceivable_Available;
			this.cCheck.Size = new System.Drawing.Size(399, 143);
			this.cCheck.TabIndex = 1;
			// 
			// cToFrom
			// 
			this.cToFrom.AutoSize = true;
			this.cToFrom.Location = new System.Drawing.Point(421, 29);
			this.cToFrom.Name = "cToFrom";
			this.cToFrom.Size = new System.Drawing.Size(67, 13);
			this.cToFrom.TabIndex = 0;
			this.cToFrom.Text = "چک دریافتی:";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
			this.pictureBox2.BackgroundImage = (System.Drawing.Image)Img128.OrangeBG;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Image = (System.Drawing.Image)Img128.ReturnedStamp2;
			this.pictureBox2.Location = new System.Drawing.Point(12, 70);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.pictureBox2.Size = new System.Drawing.Size(135, 142);
			this.pictureBox2.TabIndex = 212;
			this.pictureBox2.TabStop = false;
			// 
			// fCheckRecReturnProp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(700, 327);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.systemTaskPane);
			this.Controls.Add(this.cClose);
			this.Controls.Add(this.cOK);
			this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "fCheckRecReturnProp";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "برگشت زدن چک دریافتی";
			this.Controls.SetChildIndex(this.cOK, 0);
			this.Controls.SetChildIndex(this.cClose, 0);
			this.Controls.SetChildIndex(this.systemTaskPane, 0);
			this.Controls.SetChildIndex(this.pictureBox2, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.translator, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
