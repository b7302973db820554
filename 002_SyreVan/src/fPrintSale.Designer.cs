namespace SyreVan
{
    partial class fPrintSale
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintSale));
            this.label1 = new System.Windows.Forms.Label();
            this.cPrint = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cPrintSale = new System.Windows.Forms.CheckBox();
            this.cPrintStore = new System.Windows.Forms.CheckBox();
            this.cSettings = new System.Windows.Forms.CheckBox();
            this.cAccSelect_Remove = new System.Windows.Forms.Button();
            this.cAccSelect_Add = new System.Windows.Forms.Button();
            this.cSalePrinters = new System.Windows.Forms.ListBox();
            this.cPrintDialog = new System.Windows.Forms.PrintDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cStorePrinters = new System.Windows.Forms.ListBox();
            this.cMakeDefault = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cPrint
            // 
            this.cPrint.Image = Img24.printer;
            resources.ApplyResources(this.cPrint, "cPrint");
            this.cPrint.Name = "cPrint";
            this.cPrint.UseVisualStyleBackColor = true;
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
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
            this.cClose.Image = Img24.delete;
            resources.ApplyResources(this.cClose, "cClose");
            this.cClose.Name = "cClose";
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = SyreVan.Properties.Resources.PropBackground;
            this.pictureBox2.Image = Img128.printer;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // cPrintSale
            // 
            resources.ApplyResources(this.cPrintSale, "cPrintSale");
            this.cPrintSale.Name = "cPrintSale";
            this.cPrintSale.UseVisualStyleBackColor = true;
            this.cPrintSale.CheckedChanged += new System.EventHandler(this.cPrintSale_CheckedChanged);
            // 
            // cPrintStore
            // 
            resources.ApplyResources(this.cPrintStore, "cPrintStore");
            this.cPrintStore.Name = "cPrintStore";
            this.cPrintStore.UseVisualStyleBackColor = true;
            this.cPrintStore.CheckedChanged += new System.EventHandler(this.cPrintStore_CheckedChanged);
            // 
            // cSettings
            // 
            resources.ApplyResources(this.cSettings, "cSettings");
            this.cSettings.Name = "cSettings";
            this.cSettings.UseVisualStyleBackColor = true;
            // 
            // cAccSelect_Remove
            // 
            resources.ApplyResources(this.cAccSelect_Remove, "cAccSelect_Remove");
            this.cAccSelect_Remove.Image = Img16.delete;
            this.cAccSelect_Remove.Name = "cAccSelect_Remove";
            this.cAccSelect_Remove.TabStop = false;
            this.cAccSelect_Remove.UseVisualStyleBackColor = true;
            this.cAccSelect_Remove.Click += new System.EventHandler(this.cAccSelect_Remove_Click);
            // 
            // cAccSelect_Add
            // 
            resources.ApplyResources(this.cAccSelect_Add, "cAccSelect_Add");
            this.cAccSelect_Add.Image = Img16.@add;
            this.cAccSelect_Add.Name = "cAccSelect_Add";
            this.cAccSelect_Add.TabStop = false;
            this.cAccSelect_Add.UseVisualStyleBackColor = true;
            this.cAccSelect_Add.Click += new System.EventHandler(this.cAccSelect_Add_Click);
            // 
            // cSalePrinters
            // 
            resources.ApplyResources(this.cSalePrinters, "cSalePrinters");
            this.cSalePrinters.FormattingEnabled = true;
            this.cSalePrinters.Name = "cSalePrinters";
            this.cSalePrinters.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // cPrintDialog
            // 
            this.cPrintDialog.UseEXDialog = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Image = Img16.delete;
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Image = Img16.@add;
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cStorePrinters
            // 
            resources.ApplyResources(this.cStorePrinters, "cStorePrinters");
            this.cStorePrinters.FormattingEnabled = true;
            this.cStorePrinters.Name = "cStorePrinters";
            this.cStorePrinters.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // cMakeDefault
            // 
            resources.ApplyResources(this.cMakeDefault, "cMakeDefault");
            this.cMakeDefault.Name = "cMakeDefault";
            this.cMakeDefault.UseVisualStyleBackColor = true;
            // 
            // fPrintSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cClose;
            this.Controls.Add(this.cMakeDefault);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cStorePrinters);
            this.Controls.Add(this.cAccSelect_Remove);
            this.Controls.Add(this.cAccSelect_Add);
            this.Controls.Add(this.cSalePrinters);
            this.Controls.Add(this.cSettings);
            this.Controls.Add(this.cPrintStore);
            this.Controls.Add(this.cPrintSale);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.cPrint);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fPrintSale";
            this.Shown += new System.EventHandler(this.fPrintSale_Shown);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cPrint, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.cPrintSale, 0);
            this.Controls.SetChildIndex(this.cPrintStore, 0);
            this.Controls.SetChildIndex(this.cSettings, 0);
            this.Controls.SetChildIndex(this.cSalePrinters, 0);
            this.Controls.SetChildIndex(this.cAccSelect_Add, 0);
            this.Controls.SetChildIndex(this.cAccSelect_Remove, 0);
            this.Controls.SetChildIndex(this.cStorePrinters, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.cMakeDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cPrint;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox cPrintSale;
        private System.Windows.Forms.CheckBox cPrintStore;
        private System.Windows.Forms.CheckBox cSettings;
        private System.Windows.Forms.Button cAccSelect_Remove;
        private System.Windows.Forms.Button cAccSelect_Add;
        private System.Windows.Forms.ListBox cSalePrinters;
        private System.Windows.Forms.PrintDialog cPrintDialog;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListBox cStorePrinters;
        private System.Windows.Forms.CheckBox cMakeDefault;
    }
}
