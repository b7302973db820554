/*
 * Edits one permission's date limits and related-item selection in a dialog. FillForm copies the
 * values from permProp into the controls, and permAttr decides which controls are enabled.
 * cOK_Click checks the input, writes it back into the same permProp object and closes with
 * DialogResult.OK. For both day limits, int.MaxValue means "no limit".
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;


namespace SyreVan
{
	public class fPermissionProp : clFormBase
	{
		private clPermissionProp permProp;
		private PermAttr permAttr;

        private ImageList imageList1;
        private Button cClose;
        private Button cOK;
        private Label lblPre;
        private Label label4;
        private PictureBox pictureBox1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private ccNumber cBackDays;
        private Label cPermName;
        private ComboBox cSelectionType;
        private CheckedListBox cRelatedItems;
        /// <summary>
        /// Maps list positions to keys: entry i holds the key of cRelatedItems item i. FillForm
        /// rebuilds it and cOK_Click reads it.
        /// </summary>
        List<int> ids = null;
        private CheckBox cDateLimit;
        private CheckBox chbAfterLimit;
        private ccNumber txtAfter;
        private Label lblAfter;
        private IContainer components = null;

		public fPermissionProp(clPermissionProp pp, PermAttr attr)
		{
			InitializeComponent();
			permProp = pp;
			permAttr = attr;
		}

		protected override void FillForm()
		{
            lblPre.Enabled = cBackDays.Enabled = cDateLimit.Enabled = permAttr.DateRelated;
            lblAfter.Enabled = txtAfter.Enabled = chbAfterLimit.Enabled = permAttr.AfterDateRelated;
            // The related-items controls are enabled when the permission relates to departments,
            // to persons or to a nonzero account type.
            label4.Enabled = cSelectionType.Enabled = cRelatedItems.Enabled = permAttr.DepartmentRelated || permAttr.PersonRelated || permAttr.RelatedAccountType != 0;
            
            clPermissionProp.GetRelatedItems(permAttr, out var dicReleatedItems, out var objPrefix);
            cRelatedItems.Items.Clear();
            ids = new List<int>();
            if (dicReleatedItems != null)
                foreach (var item in dicReleatedItems)
                {
                    // An item starts checked only if its key is already in RelatedIds.
                    cRelatedItems.Items.Add(item.Value, permProp.RelatedIds != null && permProp.RelatedIds.Contains(item.Key));
                    ids.Add(item.Key);
                }

            // An unchecked box with 0 in the field means int.MaxValue. For example, BackDays 7
            // checks the box and shows 7.
            cDateLimit.Checked = permProp.BackDays != int.MaxValue;
            chbAfterLimit.Checked = permProp.AfterDays != int.MaxValue;
            cBackDays.Value = permProp.BackDays == int.MaxValue ? 0 : permProp.BackDays;
            txtAfter.Value = permProp.AfterDays == int.MaxValue ? 0 : permProp.AfterDays;
            cPermName.Text = clEnumNames.Name(permProp.PermissionType);
            cSelectionType.Items[0] = "همه " + objPrefix + "ها";
            cSelectionType.Items[1] = "فقط " + objPrefix + "های:";
            cSelectionType.Items[2] = "همه  " + objPrefix + "ها بجز:";
            
            // A null or empty RelatedIds selects "all" (index 0); otherwise ExcludeRelateds picks
            // "only" (1) or "all except" (2).
            if (permProp.RelatedIds == null || permProp.RelatedIds.Count == 0) cSelectionType.SelectedIndex = 0;
            else if (!permProp.ExcludeRelateds) cSelectionType.SelectedIndex = 1;
            else cSelectionType.SelectedIndex = 2;
        }

        private void cOK_Click(object sender, System.EventArgs e)
        {
            if (cSelectionType.Enabled && cSelectionType.SelectedIndex == 1 && cRelatedItems.CheckedIndices.Count == 0)
            {
                CyneVex.NSMessageBox.Show("حداقل یک مورد را انتخاب کنید.", "خطا");
                return;
            }
            permProp.BackDays = cDateLimit.Checked ? (int)cBackDays.Value : int.MaxValue;
            permProp.AfterDays = chbAfterLimit.Checked ? (int)txtAfter.Value : int.MaxValue;
            permProp.ExcludeRelateds = cSelectionType.SelectedIndex == 2 && cRelatedItems.CheckedIndices.Count > 0;
            // The existing list is cleared and refilled rather than replaced.
            if (permProp.RelatedIds == null) permProp.RelatedIds = new List<int>();
            else permProp.RelatedIds.Clear();
            // With "all" selected, RelatedIds stays empty even if items are still checked.
            if (cSelectionType.SelectedIndex != 0)
                foreach (int i in cRelatedItems.CheckedIndices)
                    permProp.RelatedIds.Add(ids[i]);
            // Only this path returns OK. The close button's DialogResult is Cancel, so the form
            // closes without changing permProp.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cSelectionType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Checking items is only possible when "only" or "all except" is selected.
            cRelatedItems.Enabled = cSelectionType.SelectedIndex != 0;
        }

        private void cDateLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            // These checkbox handlers keep each day field enabled only while its limit box is
            // checked.
            cBackDays.Enabled = cDateLimit.Checked;
        }

        private void chbAfterLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            txtAfter.Enabled = chbAfterLimit.Checked;
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPermissionProp));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.lblPre = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cBackDays = new SyreVan.ccNumber();
            this.cPermName = new System.Windows.Forms.Label();
            this.cSelectionType = new System.Windows.Forms.ComboBox();
            this.cRelatedItems = new System.Windows.Forms.CheckedListBox();
            this.cDateLimit = new System.Windows.Forms.CheckBox();
            this.chbAfterLimit = new System.Windows.Forms.CheckBox();
            this.txtAfter = new SyreVan.ccNumber();
            this.lblAfter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "OK.bmp");
            this.imageList1.Images.SetKeyName(1, "Critical.bmp");
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(364, 343);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(101, 32);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(226, 343);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(101, 32);
            this.cOK.TabIndex = 3;
            this.cOK.Text = "ثبت";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // lblPre
            // 
            this.lblPre.AutoSize = true;
            this.lblPre.Location = new System.Drawing.Point(398, 36);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(152, 14);
            this.lblPre.TabIndex = 2;
            this.lblPre.Text = "روز قبل از عملیات محدود کن.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(181, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "مربوط به:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.user_accept;
            this.pictureBox1.Location = new System.Drawing.Point(20, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 129);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(161, 393);
            this.systemTaskPane.TabIndex = 214;
            // 
            // cBackDays
            // 
            this.cBackDays.AllowDecimal = false;
            this.cBackDays.AllowNegative = false;
            this.cBackDays.Currency = "ریال";
            this.cBackDays.Location = new System.Drawing.Point(328, 35);
            this.cBackDays.MaxLength = 32767;
            this.cBackDays.Mode = SyreVan.ccNumberMode.Number;
            this.cBackDays.Name = "cBackDays";
            this.cBackDays.PasswordChar = '\0';
            this.cBackDays.ReadOnly = false;
            this.cBackDays.ShowCurrency = false;
            this.cBackDays.ShowCurrencySelector = false;
            this.cBackDays.Size = new System.Drawing.Size(64, 22);
            this.cBackDays.TabIndex = 0;
            this.cBackDays.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cBackDays.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cPermName
            // 
            this.cPermName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cPermName.Location = new System.Drawing.Point(181, 6);
            this.cPermName.Name = "cPermName";
            this.cPermName.Size = new System.Drawing.Size(328, 27);
            this.cPermName.TabIndex = 216;
            this.cPermName.Text = "cPermName";
            // 
            // cSelectionType
            // 
            this.cSelectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSelectionType.FormattingEnabled = true;
            this.cSelectionType.Items.AddRange(new object[] {
            "همه",
            "فقط:",
            "همه به جز:"});
            this.cSelectionType.Location = new System.Drawing.Point(239, 110);
            this.cSelectionType.Name = "cSelectionType";
            this.cSelectionType.Size = new System.Drawing.Size(163, 22);
            this.cSelectionType.TabIndex = 1;
            this.cSelectionType.SelectedIndexChanged += new System.EventHandler(this.cSelectionType_SelectedIndexChanged);
            // 
            // cRelatedItems
            // 
            this.cRelatedItems.CheckOnClick = true;
            this.cRelatedItems.FormattingEnabled = true;
            this.cRelatedItems.Location = new System.Drawing.Point(184, 147);
            this.cRelatedItems.Name = "cRelatedItems";
            this.cRelatedItems.Size = new System.Drawing.Size(325, 174);
            this.cRelatedItems.TabIndex = 2;
            // 
            // cDateLimit
            // 
            this.cDateLimit.AutoSize = true;
            this.cDateLimit.Location = new System.Drawing.Point(184, 35);
            this.cDateLimit.Name = "cDateLimit";
            this.cDateLimit.Size = new System.Drawing.Size(138, 18);
            this.cDateLimit.TabIndex = 217;
            this.cDateLimit.Text = " این مجوز را به حداکثر ";
            this.cDateLimit.UseVisualStyleBackColor = true;
            this.cDateLimit.CheckedChanged += new System.EventHandler(this.cDateLimit_CheckedChanged);
            // 
            // chbAfterLimit
            // 
            this.chbAfterLimit.AutoSize = true;
            this.chbAfterLimit.Location = new System.Drawing.Point(184, 73);
            this.chbAfterLimit.Name = "chbAfterLimit";
            this.chbAfterLimit.Size = new System.Drawing.Size(138, 18);
            this.chbAfterLimit.TabIndex = 220;
            this.chbAfterLimit.Text = " این مجوز را به حداکثر ";
            this.chbAfterLimit.UseVisualStyleBackColor = true;
            this.chbAfterLimit.CheckedChanged += new System.EventHandler(this.chbAfterLimit_CheckedChanged);
            // 
            // txtAfter
            // 
            this.txtAfter.AllowDecimal = false;
            this.txtAfter.AllowNegative = false;
            this.txtAfter.Currency = "ریال";
            this.txtAfter.Location = new System.Drawing.Point(328, 73);
            this.txtAfter.MaxLength = 32767;
            this.txtAfter.Mode = SyreVan.ccNumberMode.Number;
            this.txtAfter.Name = "txtAfter";
            this.txtAfter.PasswordChar = '\0';
            this.txtAfter.ReadOnly = false;
            this.txtAfter.ShowCurrency = false;
            this.txtAfter.ShowCurrencySelector = false;
            this.txtAfter.Size = new System.Drawing.Size(64, 22);
            this.txtAfter.TabIndex = 218;
            this.txtAfter.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAfter.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblAfter
            // 
            this.lblAfter.AutoSize = true;
            this.lblAfter.Location = new System.Drawing.Point(398, 74);
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(150, 14);
            this.lblAfter.TabIndex = 219;
            this.lblAfter.Text = "روز بعد از عملیات محدود کن.";
            // 
            // fPermissionProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(569, 393);
            this.Controls.Add(this.chbAfterLimit);
            this.Controls.Add(this.txtAfter);
            this.Controls.Add(this.lblAfter);
            this.Controls.Add(this.cDateLimit);
            this.Controls.Add(this.cRelatedItems);
            this.Controls.Add(this.cSelectionType);
            this.Controls.Add(this.cPermName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cBackDays);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.lblPre);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fPermissionProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تعیین خصوصیات مجوز:";
            this.Controls.SetChildIndex(this.lblPre, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cBackDays, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cPermName, 0);
            this.Controls.SetChildIndex(this.cSelectionType, 0);
            this.Controls.SetChildIndex(this.cRelatedItems, 0);
            this.Controls.SetChildIndex(this.cDateLimit, 0);
            this.Controls.SetChildIndex(this.lblAfter, 0);
            this.Controls.SetChildIndex(this.txtAfter, 0);
            this.Controls.SetChildIndex(this.chbAfterLimit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
