/*
 * Shows, edits and saves one department record in a right-to-left dialog. The constructor builds
 * the controls and may force read-only mode after a feature check and a department row count. It
 * then registers a required-name validator and stores the record id in kz, which FillForm and
 * SaveObject both use. On OK the input is validated, turned into a department object and saved,
 * and that object is then exposed through Result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using System.Linq;



namespace SyreVan
{
    public class fDepartmentProp : clFormBase
    {
        private Button cClose;
        private Button cOK;
        private XPExplorerBar.TaskPane systemTaskPane;
        private PictureBox pictureBox1;
        private TextBox cNickName;
        private Label label4;
        private TextBox cName;
        private TextBox cComment;
        private Label label1;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Null unless result holds a clDepartment, which cOK_Click assigns only after Save
        /// succeeds.
        /// </summary>
        public clDepartment Result
        {
            get
            {
                return this.result as clDepartment;
            }
        }

        public fDepartmentProp(int ID, bool readOnly)
        {
            this.fDepartmentPropConst(ID, readOnly);
        }

        private void fDepartmentPropConst(int ID, bool readOnly)
        {
            this.InitializeComponent();
            // Without the UnlimitedDepartment feature, editing is allowed only while the
            // department table stays at one row.
            if (!readOnly && !(clFeatureManagerFactory.Instance.HasFeature(Features.UnlimitedDepartment, false)))
            {
                var tableCount = (int)NSCCommon.RunSqlScalar(
                    SyreVan.AccountantSettings.ConnectionString,
                "select count(*) from dbdepartment ");
                // Editing an existing row (ID 5) with 2 rows forces read-only, and so does adding
                // (ID 0) when 1 row already exists.
                if((ID > 0 && tableCount > 1) || (ID <= 0 && tableCount >= 1))
                {
                    clFeatureManagerFactory.Instance.HasFeature(Features.UnlimitedDepartment, true);
                    readOnly = true;
                }
            }

            this.nsErrorProvider.AddNotEmptyValidator((Control)this.cName, "نام را وارد کنید.");
            // kz of 0 marks a new department; SaveObject then skips loading.
            this.kz = ID;
            this.cName.ReadOnly = readOnly;
            this.cNickName.ReadOnly = readOnly;
            this.cComment.ReadOnly = readOnly;
            this.cOK.Enabled = !readOnly;

            cName.Select();
        }

        protected override void FillForm()
        {
            clDepartment clDepartment = new clDepartment(this.kz);
            this.cName.Text = clDepartment.Name;
            this.cNickName.Text = clDepartment.NickName;
            this.cComment.Text = clDepartment.Comment;
        }

        /// <summary>
        /// Each read builds a new object, loading the stored record first when kz is nonzero so
        /// fields not shown here keep their saved values.
        /// </summary>
        private clDepartment SaveObject
        {
            get
            {
                clDepartment obj = new clDepartment();
                if (this.kz != 0)
                    obj.Load(this.kz);
                obj.Name = this.cName.Text;
                obj.NickName = this.cNickName.Text;
                obj.Comment = this.cComment.Text;
                return obj;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string str;
            // The form check (non-empty name) runs before the object's own IsValid.
            if (!this.nsErrorProvider.IsValid(out str))
            {
                NSMessageBox.Show(str, "خطا");
            }
            else
            {
                clDepartment saveObject = this.SaveObject;

              
                // When IsValid or Save fails the dialog stays open and result is left unset.
                if (!saveObject.IsValid(true))
                    this.cName.Select();
                else if (saveObject.Save())
                {
                    this.result = (object)saveObject;

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// cClose carries DialogResult.Cancel, so closing through it reports Cancel to the caller.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(fDepartmentProp));
            this.cClose = new Button();
            this.cOK = new Button();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new PictureBox();
            this.cNickName = new TextBox();
            this.label4 = new Label();
            this.cName = new TextBox();
            this.cComment = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.systemTaskPane).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.listviewTypeImageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("listviewTypeImageList.ImageStream");
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            this.cClose.DialogResult = DialogResult.Cancel;
            this.cClose.Image = (Image)Img24.delete;
            this.cClose.Location = new Point(439, 176);
            this.cClose.Name = "cClose";
            this.cClose.Size = new Size(80, 32);
            this.cClose.TabIndex = 9;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new EventHandler(this.cClose_Click);
            this.cOK.Image = (Image)Img24.accept;
            this.cOK.Location = new Point(309, 176);
            this.cOK.Name = "cOK";
            this.cOK.Size = new Size(80, 32);
            this.cOK.TabIndex = 8;
            this.cOK.Text = "ثبت";
            this.cOK.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new EventHandler(this.cOK_Click);
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = (Image)Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = ContentAlignment.TopRight;
            this.systemTaskPane.Dock = DockStyle.Left;
            this.systemTaskPane.Location = new Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new Size(161, 221);
            this.systemTaskPane.TabIndex = 211;
            this.pictureBox1.BackColor = Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = (Image)Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Image = (Image)Img128.library_icon;
            this.pictureBox1.Location = new Point(12, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new Size(135, 142);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            this.cNickName.Location = new Point(260, 57);
            this.cNickName.MaxLength = 50;
            this.cNickName.Name = "cNickName";
            this.cNickName.Size = new Size(181, 21);
            this.cNickName.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(186, 57);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "نام اختصاری:";
            this.cName.Location = new Point(260, 23);
            this.cName.MaxLength = 50;
            this.cName.Name = "cName";
            this.cName.Size = new Size(181, 21);
            this.cName.TabIndex = 1;
            this.cComment.Location = new Point(260, 94);
            this.cComment.MaxLength = 255;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new Size(300, 60);
            this.cComment.TabIndex = 7;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(202, 94);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "توضیحات:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(229, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(24, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "نام:";
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(587, 221);
            this.Controls.Add((Control)this.cNickName);
            this.Controls.Add((Control)this.label4);
            this.Controls.Add((Control)this.cName);
            this.Controls.Add((Control)this.cComment);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.pictureBox1);
            this.Controls.Add((Control)this.systemTaskPane);
            this.Controls.Add((Control)this.cClose);
            this.Controls.Add((Control)this.cOK);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "fDepartmentProp";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "بخش";
            this.Controls.SetChildIndex((Control)this.cOK, 0);
            this.Controls.SetChildIndex((Control)this.cClose, 0);
            this.Controls.SetChildIndex((Control)this.systemTaskPane, 0);
            this.Controls.SetChildIndex((Control)this.pictureBox1, 0);
            this.Controls.SetChildIndex((Control)this.label2, 0);
            this.Controls.SetChildIndex((Control)this.label1, 0);
            this.Controls.SetChildIndex((Control)this.cComment, 0);
            this.Controls.SetChildIndex((Control)this.cName, 0);
            this.Controls.SetChildIndex((Control)this.label4, 0);
            this.Controls.SetChildIndex((Control)this.cNickName, 0);
            this.Controls.SetChildIndex((Control)this.translator, 0);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.systemTaskPane).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
