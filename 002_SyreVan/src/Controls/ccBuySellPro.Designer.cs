using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace SyreVan.Controls
{
    public partial class ccBuySellPro : UserControl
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cAddPanel = new System.Windows.Forms.GroupBox();
            this.rbtPre = new System.Windows.Forms.RadioButton();
            this.rbtBuy = new System.Windows.Forms.RadioButton();
            this.rbtSale = new System.Windows.Forms.RadioButton();
            this.cBarcodeStatus = new System.Windows.Forms.Label();
            this.cBarCode = new System.Windows.Forms.TextBox();
            this.lblSearchType = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.cOptions = new System.Windows.Forms.Button();
            this.cNew = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cPRGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cClearTimer = new System.Windows.Forms.Timer(this.components);
            this.cAddPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cPRGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cAddPanel
            // 
            this.cAddPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cAddPanel.Controls.Add(this.rbtPre);
            this.cAddPanel.Controls.Add(this.rbtBuy);
            this.cAddPanel.Controls.Add(this.rbtSale);
            this.cAddPanel.Controls.Add(this.btnSelect);
            this.cAddPanel.Controls.Add(this.cOptions);
            this.cAddPanel.Controls.Add(this.cBarcodeStatus);
            this.cAddPanel.Controls.Add(this.cBarCode);
            this.cAddPanel.Controls.Add(this.lblSearchType);
            this.cAddPanel.Controls.Add(this.cNew);
            this.cAddPanel.Location = new System.Drawing.Point(3, 0);
            this.cAddPanel.Name = "cAddPanel";
            this.cAddPanel.Size = new System.Drawing.Size(768, 53);
            this.cAddPanel.TabIndex = 1;
            this.cAddPanel.TabStop = false;
            // 
            // rbtPre
            // 
            this.rbtPre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); ;
            this.rbtPre.AutoSize = true;
            this.rbtPre.Location = new System.Drawing.Point(56, 23);
            this.rbtPre.Name = "rbtPre";
            this.rbtPre.Size = new System.Drawing.Size(77, 17);
            this.rbtPre.TabIndex = 8;
            this.rbtPre.Text = "پیش فاکتور";
            this.rbtPre.UseVisualStyleBackColor = true;
            // 
            // rbtBuy
            // 
            this.rbtBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtBuy.AutoSize = true;
            this.rbtBuy.Checked = true;
            this.rbtBuy.Location = new System.Drawing.Point(148, 24);
            this.rbtBuy.Name = "rbtBuy";
            this.rbtBuy.Size = new System.Drawing.Size(46, 17);
            this.rbtBuy.TabIndex = 3;
            this.rbtBuy.TabStop = true;
            this.rbtBuy.Text = "خرید";
            this.rbtBuy.UseVisualStyleBackColor = true;
            // 
            // rbtSale
            // 
            this.rbtSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtSale.AutoSize = true;
            this.rbtSale.Location = new System.Drawing.Point(213, 24);
            this.rbtSale.Name = "rbtSale";
            this.rbtSale.Size = new System.Drawing.Size(51, 17);
            this.rbtSale.TabIndex = 4;
            this.rbtSale.Text = "فروش";
            this.rbtSale.UseVisualStyleBackColor = true;
            // 
            // cBarcodeStatus
            // 
            this.cBarcodeStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBarcodeStatus.Location = new System.Drawing.Point(374, 22);
            this.cBarcodeStatus.Name = "cBarcodeStatus";
            this.cBarcodeStatus.Size = new System.Drawing.Size(16, 16);
            this.cBarcodeStatus.TabIndex = 5;
            // 
            // cBarCode
            // 
            this.cBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBarCode.Location = new System.Drawing.Point(396, 22);
            this.cBarCode.Name = "cBarCode";
            this.cBarCode.Size = new System.Drawing.Size(168, 20);
            this.cBarCode.TabIndex = 4;
            this.cBarCode.TabStop = false;
            this.cBarCode.Leave += new System.EventHandler(this.cBarCode_Leave);
            // 
            // lblSearchType
            // 
            this.lblSearchType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearchType.AutoSize = true;
            this.lblSearchType.Location = new System.Drawing.Point(570, 25);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(55, 13);
            this.lblSearchType.TabIndex = 3;
            this.lblSearchType.Text = "بارکد کالا:";
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.Image = Img16.sales_report_icon16;
            this.btnSelect.Location = new System.Drawing.Point(274, 19);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(113, 23);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "کپی اقلام فاکتور";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cOptions
            // 
            this.cOptions.Image = Img16.process11;
            this.cOptions.Location = new System.Drawing.Point(6, 15);
            this.cOptions.Name = "cOptions";
            this.cOptions.Size = new System.Drawing.Size(34, 28);
            this.cOptions.TabIndex = 6;
            this.cOptions.UseVisualStyleBackColor = true;
            // 
            // cNew
            // 
            this.cNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cNew.BackColor = System.Drawing.SystemColors.Control;
            this.cNew.Image = Img16.add;
            this.cNew.Location = new System.Drawing.Point(642, 20);
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(120, 23);
            this.cNew.TabIndex = 1;
            this.cNew.Text = "اضافه به ليست";
            this.cNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cNew.UseVisualStyleBackColor = false;
            this.cNew.Click += new System.EventHandler(this.cNew_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(3, 65);
            this.gridControl1.MainView = this.cPRGridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(768, 179);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cPRGridView});
            // 
            // cPRGridView
            // 
            this.cPRGridView.GridControl = this.gridControl1;
            this.cPRGridView.Name = "cPRGridView";
            // 
            // cClearTimer
            // 
            this.cClearTimer.Interval = 1500;
            this.cClearTimer.Tick += new System.EventHandler(this.cClearTimer_Tick);
            // 
            // ccBuySellPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.cAddPanel);
            this.Name = "ccBuySellPro";
            this.Size = new System.Drawing.Size(774, 247);
            this.cAddPanel.ResumeLayout(false);
            this.cAddPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cPRGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private System.Windows.Forms.Button cNew;
        private System.Windows.Forms.GroupBox cAddPanel;
        private System.Windows.Forms.RadioButton rbtPre;
        private System.Windows.Forms.RadioButton rbtBuy;
        private System.Windows.Forms.RadioButton rbtSale;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button cOptions;
        private System.Windows.Forms.Label cBarcodeStatus;

        private readonly SyreVan.Repositories.SettingRepository settingRepository = new SyreVan.Repositories.SettingRepository();
        private GridControl gridControl1;
        private GridView cPRGridView;
        public TextBox cBarCode;
        private Timer cClearTimer;
        public Label lblSearchType;
        private readonly bool _scaleUse;
        private readonly int _scaleBarcodeCount;
        private readonly int _scaleUselessCount;
        private readonly int _scaleLength;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Batch { get; set; }

        public bool ReadOnly { get => readOnly; set { readOnly = value; cNew.Enabled = !value; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public clTransaction Transaction { get { if (transaction == null) transaction = new clTransaction(true, false); return transaction; } set { transaction = value; } }

        public System.Data.DataTable DataTable
        {
            get
            {
                System.Data.DataTable a = new System.Data.DataTable("TransItem");
                a.Columns.Add(new System.Data.DataColumn("ProdCode"));
                a.Columns.Add(new System.Data.DataColumn("ProdName"));
                a.Columns.Add(new System.Data.DataColumn("count"));
                a.Columns.Add(new System.Data.DataColumn("Unit"));
                a.Columns.Add(new System.Data.DataColumn("UnitPrice"));
                a.Columns.Add(new System.Data.DataColumn("BigUnitPrice"));
                a.Columns.Add(new System.Data.DataColumn("TotalPrice"));
                a.Columns.Add(new System.Data.DataColumn("Discount"));
                a.Columns.Add(new System.Data.DataColumn("TotalPriceDiscount"));
                a.Columns.Add(new System.Data.DataColumn("TotalTax"));
                a.Columns.Add(new System.Data.DataColumn("Payable"));
                a.Columns.Add(new System.Data.DataColumn("Comment"));
                a.Columns.Add(new System.Data.DataColumn("TotalWeight"));
                a.Columns.Add(new System.Data.DataColumn("Serials"));

                for (int i = 0; i < cPRGridView.RowCount; i++)
                {
                    if (string.IsNullOrWhiteSpace(cPRGridView.GetRowCellValue(i, "cPRPayable").ToString()))
                        continue;
                    System.Data.DataRow r = a.NewRow();
                    r["ProdCode"] = cPRGridView.GetRowCellValue(i, "cCode");
                    r["ProdName"] = cPRGridView.GetRowCellValue(i, "cPRAction");
                    r["count"] = cPRGridView.GetRowCellValue(i, "cPRAmount");
                    r["Unit"] = cPRGridView.GetRowCellValue(i, "cPRUnitName");
                    r["BigUnitPrice"] = cPRGridView.GetRowCellValue(i, "cPRCashValue2");
                    r["UnitPrice"] = cPRGridView.GetRowCellValue(i, "cPRCAshValue1");
                    r["TotalPrice"] = cPRGridView.GetRowCellValue(i, "cPRPriceWithoutDiscount");
                    r["Discount"] = cPRGridView.GetRowCellValue(i, "cPRDiscount");
                    r["TotalPriceDiscount"] = cPRGridView.GetRowCellValue(i, "cPRNotes");
                    r["TotalTax"] = cPRGridView.GetRowCellValue(i, "cPRTax");
                    r["Payable"] = cPRGridView.GetRowCellValue(i, "cPRPayable");
                    r["Comment"] = cPRGridView.GetRowCellValue(i, "cPRComments");
                    r["TotalWeight"] = cPRGridView.GetRowCellValue(i, "cWeight");
                    r["Serials"] = cPRGridView.GetRowCellValue(i, "colSerial");
                    a.Rows.Add(r);
                }

                return a;
            }
        }

        public System.Data.DataTable DataTablePersian
        {
            get
            {
                System.Data.DataTable a = new System.Data.DataTable("اقلام");
                a.Columns.Add(new System.Data.DataColumn("کدکالا"));
                a.Columns.Add(new System.Data.DataColumn("نام_کالا"));
                a.Columns.Add(new System.Data.DataColumn("تعداد"));
                a.Columns.Add(new System.Data.DataColumn("واحد"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_واحد"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_کل"));
                a.Columns.Add(new System.Data.DataColumn("تخفیف"));
                a.Columns.Add(new System.Data.DataColumn("تخفیف_کل"));
                a.Columns.Add(new System.Data.DataColumn("مالیات_کل"));
                a.Columns.Add(new System.Data.DataColumn("قابل_پرداخت"));
                a.Columns.Add(new System.Data.DataColumn("مقدار-واحد"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_خرده"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_پس_از_تخفیف"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_خرده_پس_از_تخفیف"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_عمده_پس_از_تخفیف"));
                a.Columns.Add(new System.Data.DataColumn("مالیات"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_کل_بدون_تخفیف"));
                a.Columns.Add(new System.Data.DataColumn("جمع_مبلغ_کل_بعلاوه_مالیات_و_عوارض"));
                a.Columns.Add(new System.Data.DataColumn("توضیحات"));
                a.Columns.Add(new System.Data.DataColumn("وزن_کل"));
                a.Columns.Add(new System.Data.DataColumn("سریال"));
                a.Columns.Add(new System.Data.DataColumn("شرح"));
                a.Columns.Add(new System.Data.DataColumn("مشخصات"));
                a.Columns.Add(new System.Data.DataColumn("بخش"));
                a.Columns.Add(new System.Data.DataColumn("انبار"));
                a.Columns.Add(new System.Data.DataColumn("قیمت_عمده"));
                for (int i = 0; i < cPRGridView.RowCount; i++)
                {
                    if (string.IsNullOrWhiteSpace(cPRGridView.GetRowCellValue(i, "cPRPayable").ToString()))
                        continue;
                    System.Data.DataRow r = a.NewRow();
                    r["کدکالا"] = cPRGridView.GetRowCellValue(i, "cCode");
                    r["نام_کالا"] = cPRGridView.GetRowCellValue(i, "cPRAction");
                    r["تعداد"] = cPRGridView.GetRowCellValue(i, "cPRAmount");
                    r["واحد"] = cPRGridView.GetRowCellValue(i, "cPRUnitName");
                    r["قیمت_واحد"] = cPRGridView.GetRowCellValue(i, "cPRCashValue");
                    r["قیمت_کل"] = cPRGridView.GetRowCellValue(i, "cPRPriceWithoutDiscount");
                    r["تخفیف"] = cPRGridView.GetRowCellValue(i, "cPRDiscount");
                    r["تخفیف_کل"] = cPRGridView.GetRowCellValue(i, "cPRNotes");
                    r["مالیات_کل"] = cPRGridView.GetRowCellValue(i, "cPRTax");
                    r["قابل_پرداخت"] = cPRGridView.GetRowCellValue(i, "cPRPayable");
                    r["مقدار-واحد"] = cPRGridView.GetRowCellValue(i, "Column1");
                    r["قیمت_خرده"] = cPRGridView.GetRowCellValue(i, "cPRCAshValue1");
                    r["قیمت_پس_از_تخفیف"] = cPRGridView.GetRowCellValue(i, "CPRPriceAfterDiscount");
                    r["قیمت_خرده_پس_از_تخفیف"] = cPRGridView.GetRowCellValue(i, "CPRPriceAfterDiscount2");
                    r["قیمت_عمده_پس_از_تخفیف"] = cPRGridView.GetRowCellValue(i, "CPRPriceAfterDiscount3");
                    r["مالیات"] = cPRGridView.GetRowCellValue(i, "cPRTax");
                    r["قیمت_کل_بدون_تخفیف"] = cPRGridView.GetRowCellValue(i, "cPRPriceWithoutDiscount");
                    r["جمع_مبلغ_کل_بعلاوه_مالیات_و_عوارض"] = cPRGridView.GetRowCellValue(i, "cPRPayable");
                    r["توضیحات"] = cPRGridView.GetRowCellValue(i, "cPRComments");
                    r["وزن_کل"] = cPRGridView.GetRowCellValue(i, "cWeight");
                    r["سریال"] = cPRGridView.GetRowCellValue(i, "colSerial");
                    r["شرح"] = cPRGridView.GetRowCellValue(i, "cPRDesc");
                    r["مشخصات"] = cPRGridView.GetRowCellValue(i, "cPRProperties");
                    r["بخش"] = cPRGridView.GetRowCellValue(i, "cPRDepartment");
                    r["انبار"] = cPRGridView.GetRowCellValue(i, "cPRStore");
                    r["قیمت_عمده"] = cPRGridView.GetRowCellValue(i, "cPRCashValue2");
                    a.Rows.Add(r);
                }
                return a;
            }
        }

        private bool readOnly = false;
        private clTransaction transaction = null;
    }
}
