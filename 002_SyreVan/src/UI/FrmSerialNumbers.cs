/*
 * Lets the user pick the serial numbers, and optional expiration dates, for one product row of an
 * invoice in a given store, up to that row's quantity. The full constructor preselects store and
 * product, preloads chosen serials and fills the available list through SetList according to the
 * sale type. Entries reach the chosen list by typing a serial (cNew_Click, NewSerial) or by moving
 * selected items from the available list (btnAddList_Click). cOK_Click compares the chosen count
 * with the row quantity and, when accepted, hands the chosen serials back through result with an
 * OK dialog result.
 */
using SyreVan.Model;
using SyreVan.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyreVan.UI
{
    public class FrmSerialNumbers : clFormBase
    {
        private Label label7;
        private ccACCSelect cStore;
        private Button cNew;
        private Label label4;
        private ccACCSelect cProduct;
        private ListBox lstNew;
        private Button cOK;
        private Button cClose;
        private XPExplorerBar.TaskPane systemTaskPane;
        private PictureBox pictureBox1;
        private Button btnDelete;
        private ListBox lstAll;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button btnAddList;
        private TextBox txtSerial;
        /// <summary>
        /// Row quantity that caps how many serials may be chosen; stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Defaults to Sell; the full constructor overwrites it before SetList reads it.
        /// </summary>
        private SalesType _saleTypes = SalesType.Sell;
        private CheckBox chbSerial;
        private CheckBox chbExpDate;
        private CyneVex.NSDatePicker cExpDate;
        private System.ComponentModel.IContainer components = null;

        public FrmSerialNumbers()
        {
            InitializeComponent();
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.SerialNumber, true)) { }
        }


        /// <summary>
        /// _saleTypes must be assigned before SetList, because SetList switches on it to pick the
        /// checkbox defaults and the filter.
        /// </summary>
        public FrmSerialNumbers(List<DBSerial> dbSerials, int idStore, clProduct product, int count, SalesType saleTypes) : this()
        {
            cStore.SelectedValue = idStore;
            cProduct.SelectedValue = product.id;
            dbSerials.ForEach(s => lstNew.Items.Add(s));
            _count = count;
            _saleTypes = saleTypes;
            SetList(idStore, product);
        }

        private void SetList(int idStore, clProduct product)
        {
            // Every case starts from this product's serials that have no purchase return, across
            // all stores.
            IList<DBSerial> allSerials = Repositories.Repository.FilterBy<DBSerial>(serial => serial.ProductionId == product.id && !serial.ReturnBuyId.HasValue);
            switch (_saleTypes)
            {
                case SalesType.Buy:
                    {
                        lstAll.DataSource = allSerials.ToList();
                        chbSerial.Checked = product.BuySerialNo;
                        chbExpDate.Checked = product.BuyExpirationDate;
                    }
                    break;
                case SalesType.Sell:
                    {
                        chbSerial.Checked = product.SaleSerialNo;
                        chbExpDate.Checked = product.SaleExpirationDate;
                        // Sellable means in this store and either never sold, or sold and later
                        // returned through a sale return.
                        lstAll.DataSource = allSerials.Where(serial => serial.StoreId == idStore && (serial.SaleId == null && serial.ReturnBuyId == null || serial.SaleId != null && serial.ReturnSaleId != null)).ToList();
                    }
                    break;
                case SalesType.ReturnBuy:
                    {
                        chbSerial.Checked = product.BuySerialNo;
                        chbExpDate.Checked = product.BuyExpirationDate;
                        // Purchase-returnable means in this store and never sold.
                        lstAll.DataSource = allSerials.Where(serial => serial.StoreId == idStore && serial.SaleId == null && serial.ReturnBuyId == null).ToList();
                    }
                    break;
                case SalesType.ReturnSell:
                    {
                        chbSerial.Checked = product.SaleSerialNo;
                        chbExpDate.Checked = product.SaleExpirationDate;
                        // Sale-returnable means in this store, sold, and not yet returned.
                        lstAll.DataSource = allSerials.Where(serial => serial.StoreId == idStore && serial.SaleId != null && serial.ReturnSaleId == null).ToList();
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilt from the list box on every access, so it always reflects current additions and
        /// removals.
        /// </summary>
        private List<DBSerial> _newSerials => lstNew.Items.Cast<DBSerial>().Select(item => item).ToList();
        /// <summary>
        /// Null until SetList has assigned a DataSource.
        /// </summary>
        private List<DBSerial> _allSerials => lstAll.DataSource as List<DBSerial>;

        private void cNew_Click(object sender, EventArgs e)
        {
            // With serials off, an entry with an empty serial is added directly, skipping the
            // quantity and duplicate checks below.
            if (!chbSerial.Checked)
            {
                NewSerial("");
                return;
            }

            var val = txtSerial?.Text?.Trim();
            if (string.IsNullOrEmpty(val))
                return;
            // Checks before adding, so with _count 3 a fourth entry is refused once three are
            // listed.
            if (lstNew.Items.Count == _count)
            {
                CyneVex.NSMessageBox.Show($"شما نمیتوانید بیشتر از {_count} سریال را ثبت نمایید");
                return;
            }
            if (_newSerials.Any(serial => serial.SerialNo.Equals(val)))
            {
                CyneVex.NSMessageBox.Show("این شماره سریال موجود است");
                return;
            }
            // Buy registers a new serial; other types may only take a serial that already exists
            // in the available list.
            if (_saleTypes == SalesType.Buy)
            {
                NewSerial(val);
            }
            else
            {
                var found = _allSerials.FirstOrDefault(serial => serial.SerialNo.Equals(val));
                if (found != null)
                    lstNew.Items.Add(found);
                else
                    CyneVex.NSMessageBox.Show("این شماره سریال موجود نمی باشد");
            }
            // Runs after both the found and not-found branches, clearing the box and refocusing it
            // for the next entry.
            this.ActiveControl = txtSerial;
            txtSerial.Text = "";
            txtSerial.Focus();
            Console.Beep();
        }

        private void NewSerial(string str)
        {
            var dbSerial = new DBSerial
            {
                SerialNo = chbSerial.Checked ? str : "",
                StoreId = cStore.SelectedValue,
                ProductionId = cProduct.SelectedValue,
                ExpirationDate = !chbExpDate.Checked ? null : (DateTime?)cExpDate.Date.date
            };
            // Rejects a serial that already appears in the available list; for Buy that list holds
            // the product's serials in all stores.
            if (chbSerial.Checked && _allSerials.Any(serial => serial.SerialNo.Equals(str)))
            {
                CyneVex.NSMessageBox.Show("این شماره سریال موجود است");
                return;
            }
            lstNew.Items.Add(dbSerial);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is copied first so removing items does not change the collection
                // being enumerated.
                var selected = lstNew.SelectedItems.Cast<object>().ToList();
                selected.ForEach(o => lstNew.Items.Remove(o));
            }
            catch { }
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.SerialNumber, true))
                return;

            // Over the quantity shows an error and keeps the dialog open. Under it asks Yes/No:
            // with _count 3 and two serials, Yes falls through to accept and No returns. An equal
            // count is accepted directly.
            if (_newSerials.Count > _count)
            {
                CyneVex.NSMessageBox.Show("تعداد سریال ها از تعداد ردیف فاکتور بیشتر است.", "خطا", MessageBoxButtons.OK);
            }
            else if(_newSerials.Count<_count && CyneVex.NSMessageBox.Show("هشدار", "تعداد سریال ها از تعداد ردیف فاکتور کمتر است. آیا میخواهید ادامه دهید؟", MessageBoxButtons.YesNo)!=DialogResult.Yes)
            {
                return;
            }
            else
            {
                result = _newSerials;
                DialogResult = DialogResult.OK;
            }
        }

        private void FrmSerialNumbers_Load(object sender, EventArgs e)
        {

        }

        private void btnAddList_Click(object sender, EventArgs e)
        {
            // Buy entries are always created new, so copying existing ones does not apply.
            if (_saleTypes == SalesType.Buy)
                return;
            // The filter reads _newSerials afresh for each item, so items added earlier in this
            // loop are already excluded.
            foreach (var serial in lstAll.SelectedItems.Cast<DBSerial>().Where(item => !_newSerials.Contains(item)))
            {
                // Stops at the first item over the limit, showing one message for the whole batch.
                if (lstNew.Items.Count == _count)
                {
                    CyneVex.NSMessageBox.Show($"شما نمیتوانید بیشتر از {_count} سریال را ثبت نمایید");
                    break;
                }
                lstNew.Items.Add(serial);
            }
        }

        private void chbExpDate_CheckedChanged(object sender, EventArgs e)
        {
            cExpDate.Visible = chbExpDate.Checked;
        }

        private void chbSerial_CheckedChanged(object sender, EventArgs e)
        {
            txtSerial.Visible = chbSerial.Checked;
        }

        /// <summary>
        /// Enter in the serial box acts like the add button, so each entry ending in Enter is added
        /// at once.
        /// </summary>
        private void txtSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cNew.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Store and product selectors are disabled so only the constructor sets
        /// them, and both checkboxes start checked until SetList applies the product's settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSerialNumbers));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.label7 = new System.Windows.Forms.Label();
            this.cStore = new ccACCSelect();
            this.cNew = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cProduct = new ccACCSelect();
            this.lstNew = new System.Windows.Forms.ListBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lstAll = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAddList = new System.Windows.Forms.Button();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.chbSerial = new System.Windows.Forms.CheckBox();
            this.chbExpDate = new System.Windows.Forms.CheckBox();
            this.cExpDate = new CyneVex.NSDatePicker();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(252, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 18);
            this.label7.TabIndex = 15;
            this.label7.Text = "انبار:";
            // 
            // cStore
            // 
            this.cStore.AllowCreate = false;
            this.cStore.AllowMisc = false;
            this.cStore.CacheDataSource = false;
            this.cStore.Enabled = false;
            this.cStore.Location = new System.Drawing.Point(287, 44);
            this.cStore.MultiSelect = false;
            this.cStore.Name = "cStore";
            this.cStore.ParentAccount = 0;
            this.cStore.SelectDataType = ccAccSelectTypes.AccStore;
            this.cStore.Size = new System.Drawing.Size(345, 26);
            this.cStore.TabIndex = 14;
            // 
            // cNew
            // 
            this.cNew.BackColor = System.Drawing.SystemColors.Control;
            this.cNew.Image = Img16.add;
            this.cNew.Location = new System.Drawing.Point(585, 72);
            this.cNew.Name = "cNew";
            this.cNew.Size = new System.Drawing.Size(47, 56);
            this.cNew.TabIndex = 3;
            this.cNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cNew.UseVisualStyleBackColor = false;
            this.cNew.Click += new System.EventHandler(this.cNew_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 18);
            this.label4.TabIndex = 20;
            this.label4.Text = "کالا:";
            // 
            // cProduct
            // 
            this.cProduct.AllowCreate = true;
            this.cProduct.AllowMisc = false;
            this.cProduct.CacheDataSource = false;
            this.cProduct.Enabled = false;
            this.cProduct.Location = new System.Drawing.Point(287, 16);
            this.cProduct.MultiSelect = false;
            this.cProduct.Name = "cProduct";
            this.cProduct.ParentAccount = 0;
            this.cProduct.SelectDataType = ccAccSelectTypes.Product;
            this.cProduct.Size = new System.Drawing.Size(345, 26);
            this.cProduct.TabIndex = 21;
            // 
            // lstNew
            // 
            this.lstNew.DisplayMember = "Description";
            this.lstNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNew.FormattingEnabled = true;
            this.lstNew.ItemHeight = 18;
            this.lstNew.Location = new System.Drawing.Point(3, 22);
            this.lstNew.Name = "lstNew";
            this.lstNew.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstNew.Size = new System.Drawing.Size(185, 185);
            this.lstNew.TabIndex = 4;
            this.lstNew.ValueMember = "id";
            // 
            // cOK
            // 
            this.cOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(308, 359);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(126, 32);
            this.cOK.TabIndex = 6;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = Img24.delete;
            this.cClose.Location = new System.Drawing.Point(443, 359);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(126, 32);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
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
            this.systemTaskPane.Size = new System.Drawing.Size(166, 406);
            this.systemTaskPane.TabIndex = 212;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Img128.full_shopping_cart_icon128;
            this.pictureBox1.Location = new System.Drawing.Point(12, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 213;
            this.pictureBox1.TabStop = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.Image = Img16.delete;
            this.btnDelete.Location = new System.Drawing.Point(401, 240);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 24);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lstAll
            // 
            this.lstAll.DisplayMember = "Description";
            this.lstAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstAll.FormattingEnabled = true;
            this.lstAll.ItemHeight = 18;
            this.lstAll.Location = new System.Drawing.Point(3, 22);
            this.lstAll.Name = "lstAll";
            this.lstAll.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstAll.Size = new System.Drawing.Size(185, 188);
            this.lstAll.TabIndex = 214;
            this.lstAll.ValueMember = "id";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstAll);
            this.groupBox1.Location = new System.Drawing.Point(204, 137);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 213);
            this.groupBox1.TabIndex = 215;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سریال های موجود";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstNew);
            this.groupBox2.Location = new System.Drawing.Point(440, 137);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(191, 210);
            this.groupBox2.TabIndex = 216;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سریال های انتخاب شده";
            // 
            // btnAddList
            // 
            this.btnAddList.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddList.Image = Img16.add;
            this.btnAddList.Location = new System.Drawing.Point(401, 210);
            this.btnAddList.Name = "btnAddList";
            this.btnAddList.Size = new System.Drawing.Size(33, 24);
            this.btnAddList.TabIndex = 217;
            this.btnAddList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddList.UseVisualStyleBackColor = false;
            this.btnAddList.Click += new System.EventHandler(this.btnAddList_Click);
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(287, 73);
            this.txtSerial.MaxLength = 250;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(292, 26);
            this.txtSerial.TabIndex = 2;
            this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerial_KeyDown);
            // 
            // chbSerial
            // 
            this.chbSerial.AutoSize = true;
            this.chbSerial.Checked = true;
            this.chbSerial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSerial.Location = new System.Drawing.Point(178, 75);
            this.chbSerial.Name = "chbSerial";
            this.chbSerial.Size = new System.Drawing.Size(124, 22);
            this.chbSerial.TabIndex = 226;
            this.chbSerial.Text = "شماره سریال :";
            this.chbSerial.UseVisualStyleBackColor = true;
            this.chbSerial.CheckedChanged += new System.EventHandler(this.chbSerial_CheckedChanged);
            // 
            // chbExpDate
            // 
            this.chbExpDate.AutoSize = true;
            this.chbExpDate.Checked = true;
            this.chbExpDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExpDate.Location = new System.Drawing.Point(200, 108);
            this.chbExpDate.Name = "chbExpDate";
            this.chbExpDate.Size = new System.Drawing.Size(101, 22);
            this.chbExpDate.TabIndex = 228;
            this.chbExpDate.Text = "تاریخ انقضا:";
            this.chbExpDate.UseVisualStyleBackColor = true;
            this.chbExpDate.CheckedChanged += new System.EventHandler(this.chbExpDate_CheckedChanged);
            // 
            // cExpDate
            // 
            this.cExpDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cExpDate.Date = nsDate1;
            this.cExpDate.DefaultMinYear = 2000;
            this.cExpDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cExpDate.Format = CyneVex.CyneVexFormat.LongDate;
            this.cExpDate.Location = new System.Drawing.Point(286, 103);
            this.cExpDate.Name = "cExpDate";
            this.cExpDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cExpDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cExpDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cExpDate.ShortDayNames = false;
            this.cExpDate.ShortMonthNames = false;
            this.cExpDate.ShortYear = false;
            this.cExpDate.ShowCalendarSelector = true;
            this.cExpDate.Size = new System.Drawing.Size(293, 24);
            this.cExpDate.TabIndex = 227;
            this.cExpDate.UseGlobalSettings = true;
            // 
            // FrmSerialNumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 406);
            this.Controls.Add(this.chbExpDate);
            this.Controls.Add(this.cExpDate);
            this.Controls.Add(this.chbSerial);
            this.Controls.Add(this.btnAddList);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cProduct);
            this.Controls.Add(this.cNew);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cStore);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmSerialNumbers";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "شماره سریال ها";
            this.Load += new System.EventHandler(this.FrmSerialNumbers_Load);
            this.Controls.SetChildIndex(this.cStore, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtSerial, 0);
            this.Controls.SetChildIndex(this.cNew, 0);
            this.Controls.SetChildIndex(this.cProduct, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnAddList, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.chbSerial, 0);
            this.Controls.SetChildIndex(this.cExpDate, 0);
            this.Controls.SetChildIndex(this.chbExpDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
