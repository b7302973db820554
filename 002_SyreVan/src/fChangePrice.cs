using NSCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using XPExplorerBar;

namespace SyreVan
{
    public class fChangePrice : clFormBase
    {
        private Label label2;
        private ImageList imageList1;
        private Button cClose;
        private Button cOK;
        private PictureBox pictureBox1;
        private TaskPane systemTaskPane;
        private ComboBox cAddDeduct;
        private ComboBox cBuyOrSell;
        private ccNumber cAmount;
        private ComboBox cPercen;
        private Label label1;
        private ComboBox cRound;
        public string Result1
        {
            get
            {
                return null;
            }
        }
        private IContainer components = null;

        public fChangePrice()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be set before OK is clicked, because cOK_Click reads its SelectedRows and casts
        /// cell 0 to int.
        /// </summary>
        public DataGridView GridView { get; set; }

        protected override void FillForm()
        {
            this.cAddDeduct.SelectedIndex = 0;
            this.cBuyOrSell.SelectedIndex = 0;
            this.cAmount.Value = 0;
            this.cPercen.SelectedIndex = 0;
            this.cRound.SelectedIndex = 1;
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in GridView.SelectedRows)
            {
                int ProductId = (int)row.Cells[0].Value;
                clProduct prod = new clProduct();
                prod.Load(ProductId);

                // Index 0 updates buy and sell prices, 1 only buy, 2 only sell plus the other
                // sales prices, and 3 only the consumer price.
                if (cBuyOrSell.SelectedIndex == 0 || cBuyOrSell.SelectedIndex == 1)
                    prod.BuyPrice = updatePrice(prod.BuyPrice);

                if (cBuyOrSell.SelectedIndex == 0 || cBuyOrSell.SelectedIndex == 2)
                {
                    prod.SellPrice = updatePrice(prod.SellPrice);

                    List<decimal> OtherSalesPrices = prod.GetOtherSalesPrices();
                    for (int i = 0; i < OtherSalesPrices.Count; i++)
                        OtherSalesPrices[i] = updatePrice(OtherSalesPrices[i]);

                    prod.SetOtherSalesPrices(OtherSalesPrices);
                }
                if (cBuyOrSell.SelectedIndex == 3)
                {
                    prod.ConsumerPrice = updatePrice(prod.ConsumerPrice);
                }

                prod.Save();
                prod.UpdateAutoGeneratePrices();
            }
            // The OK result lets the caller tell a completed change from closing, whose button
            // returns Cancel.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private decimal updatePrice(decimal p)
        {
            // Index 0 is a percentage: p=200 with amount 10 gives 220 when adding and 180 when
            // deducting. Otherwise the amount is added or subtracted as is.
            if (cPercen.SelectedIndex == 0)
                p += (cAddDeduct.SelectedIndex == 0 ? 1 : -1) * cAmount.Value * p / 100;
            else
                p += (cAddDeduct.SelectedIndex == 0 ? 1 : -1) * cAmount.Value;

            if (cRound.SelectedIndex == 0)
                p = Math.Round(p, 2);
            else
            {
                // Index n≥1 rounds to a multiple of 10^(n-1), using Math.Round's default to-even
                // midpoint rule: at index 3, 12350 gives 12400 but 12250 gives 12200.
                decimal pow = (decimal)Math.Pow(10, cRound.SelectedIndex - 1);
                p = Math.Round(p / pow) * pow;
            }
            return p;


        }

        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fChangePrice));
            this.label2 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cAddDeduct = new System.Windows.Forms.ComboBox();
            this.cBuyOrSell = new System.Windows.Forms.ComboBox();
            this.cAmount = new SyreVan.ccNumber();
            this.cPercen = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cRound = new System.Windows.Forms.ComboBox();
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
            this.label2.Location = new System.Drawing.Point(182, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "کالاهای انتخاب شده به میزان:";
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
            this.cClose.Location = new System.Drawing.Point(330, 171);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(101, 32);
            this.cClose.TabIndex = 2;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(192, 171);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(101, 32);
            this.cOK.TabIndex = 1;
            this.cOK.Text = "انجام";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.dollar_currency_sign;
            this.pictureBox1.Location = new System.Drawing.Point(20, 42);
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 215);
            this.systemTaskPane.TabIndex = 214;
            // 
            // cAddDeduct
            // 
            this.cAddDeduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cAddDeduct.FormattingEnabled = true;
            this.cAddDeduct.Items.AddRange(new object[] {
            "افزایش قیمت",
            "کاهش قیمت"});
            this.cAddDeduct.Location = new System.Drawing.Point(183, 20);
            this.cAddDeduct.Name = "cAddDeduct";
            this.cAddDeduct.Size = new System.Drawing.Size(142, 26);
            this.cAddDeduct.TabIndex = 215;
            // 
            // cBuyOrSell
            // 
            this.cBuyOrSell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBuyOrSell.FormattingEnabled = true;
            this.cBuyOrSell.Items.AddRange(new object[] {
            "خرید و فروش",
            "خرید",
            "فروش",
            "مصرف کننده"});
            this.cBuyOrSell.Location = new System.Drawing.Point(330, 20);
            this.cBuyOrSell.Name = "cBuyOrSell";
            this.cBuyOrSell.Size = new System.Drawing.Size(127, 26);
            this.cBuyOrSell.TabIndex = 216;
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = true;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(185, 80);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Number;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(140, 22);
            this.cAmount.TabIndex = 217;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cPercen
            // 
            this.cPercen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPercen.FormattingEnabled = true;
            this.cPercen.Items.AddRange(new object[] {
            "درصد",
            "ریال"});
            this.cPercen.Location = new System.Drawing.Point(332, 80);
            this.cPercen.Name = "cPercen";
            this.cPercen.Size = new System.Drawing.Size(125, 26);
            this.cPercen.TabIndex = 218;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(182, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 18);
            this.label1.TabIndex = 219;
            this.label1.Text = "گرد کردن قیمتها:";
            // 
            // cRound
            // 
            this.cRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cRound.FormattingEnabled = true;
            this.cRound.Items.AddRange(new object[] {
            "گرد نکن   (12345.67)",
            "تا 1 ریال (12346)",
            "تا 10 ریال (12350)",
            "تا 100 ریال (12400)",
            "تا 1000 ریال (12000)"});
            this.cRound.Location = new System.Drawing.Point(280, 126);
            this.cRound.Name = "cRound";
            this.cRound.Size = new System.Drawing.Size(177, 26);
            this.cRound.TabIndex = 220;
            // 
            // fChangePrice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(478, 215);
            this.Controls.Add(this.cRound);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cPercen);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.cBuyOrSell);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cAddDeduct);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fChangePrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تغییر گروهی قیمت کالاها";
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.cAddDeduct, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.cBuyOrSell, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.cPercen, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cRound, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
