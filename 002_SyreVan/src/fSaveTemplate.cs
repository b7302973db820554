/*
 * Lets the user pick or type a name under which to save a template. FillForm loads the existing
 * template names whose forJob is 0 into the combo box and makes the name required. The OK handler
 * validates the input and asks before reusing a listed name. It then stores the trimmed name in
 * the base result field and closes with DialogResult.OK, which callers read through Result.
 */
using System;

namespace SyreVan
{
    public class fSaveTemplate : clFormBase
    {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ComboBox cName;
        /// <summary>
        /// Casts the base form's result field; cOK_Click is the only place here that assigns it.
        /// </summary>
        public String Result { get { return (String)result; } }

        #region InitialisationAndFinalisation

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only templates with forJob = 0 are listed, so the overwrite check in cOK_Click compares
        /// against those names alone.
        /// </summary>
        const String sqlGetNames = "select name from dbProdPropertyTemplate where forJob = 0 order by name";

        public fSaveTemplate()
        {
            InitializeComponent();
        }

        protected override void FillForm()
        {
            nsErrorProvider.AddNotEmptyValidator(cName, "نام الگو را وارد کنید!");
            cName.DisplayMember = "name";
            // Tables[0] is the single result set of sqlGetNames, bound so each row shows its name
            // column.
            cName.DataSource = NSCommon.NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlGetNames).Tables[0];
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            String errorMessage;
            if (!nsErrorProvider.IsValid(out errorMessage))
            {
                CyneVex.NSMessageBox.Show(errorMessage, "خطا");
                return;
            }
            // FindStringExact matches the trimmed text against the listed names without regard to
            // case. Any answer but Yes (No or Cancel) returns and leaves the dialog open for
            // another name.
            if (cName.FindStringExact(cName.Text.Trim()) >= 0)
                if (CyneVex.NSMessageBox.Show("آیا می خواهید الگو را جایگزین کنید؟", "هشدار",
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel) != System.Windows.Forms.DialogResult.Yes)
                    return;
            // Trimmed the same way as in the check above, so "  A " is saved as "A".
            result = cName.Text.Trim();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

        }

        private void cClose_Click(object sender, EventArgs e)
        {
            // cClose also carries DialogResult.Cancel and is the form's CancelButton, so Escape
            // ends the dialog the same way.
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSaveTemplate));
            this.label2 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cName = new System.Windows.Forms.ComboBox();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(182, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "ضبط الگو با نام:";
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
            this.cClose.Location = new System.Drawing.Point(372, 93);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(101, 32);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(234, 93);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(101, 32);
            this.cOK.TabIndex = 6;
            this.cOK.Text = "ثبت";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.save;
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 187);
            this.systemTaskPane.TabIndex = 214;
            // 
            // cName
            // 
            this.cName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cName.FormattingEnabled = true;
            this.cName.Location = new System.Drawing.Point(270, 33);
            this.cName.Name = "cName";
            this.cName.Size = new System.Drawing.Size(230, 22);
            this.cName.TabIndex = 215;
            // 
            // fSaveTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(542, 187);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.cOK);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fSaveTemplate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "ضبط الگو";
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cName, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
