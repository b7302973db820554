/*
 * Lets the user pick one or more received checks and records paying them out within a transaction.
 * In new mode the form holds a list of chosen checks and, on OK, builds one clTransCheckRecPay
 * item per check in the transaction. In edit mode it edits a single existing item. The selection
 * is shown with a running total. If the form closes without OK, new mode removes the items it
 * added and edit mode restores the item's saved state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan
{
    public class fTransCheckRecPayProp : clFormBase
    {
        private Button cClose;
        private Button cOK;
        private TextBox cNotes;
        private Label label1;
        private Label label3;
        private XPExplorerBar.TaskPane systemTaskPane;
        private PictureBox pictureBox1;
        private ListBox cSelectedChecks;
        private Button cAddCheck;
        private Button cRemoveCheck;
        private Label label2;

        public clTransCheckRecPay Result
        {
            get
            {
                return result as clTransCheckRecPay;
            }
        }


        /// <summary>
        /// Item is the record being edited in edit mode; in new mode it is a placeholder item that
        /// is already in the transaction. itemAdded tells the two modes apart.
        /// </summary>
        clTransCheckRecPay Item = null;
        bool itemAdded = false;
        clTransaction transaction = null;
        /// <summary>
        /// Items this form has put into transaction.Items, kept so they can be removed when rebuilt
        /// or cancelled; used only in new mode.
        /// </summary>
        List<clTransCheckRecPay> saveObjects = null;
        /// <summary>
        /// Kept index-aligned with cSelectedChecks, because cRemoveCheck_Click removes entries by
        /// list-box index.
        /// </summary>
        List<clCheckRec> selectedChecks = null;
        private Label cTotal;
        private CheckBox chbDelivery;
        private IContainer components = null;

        public fTransCheckRecPayProp(clTransaction transaction)
        {
            this.transaction = transaction;
            saveObjects = new List<clTransCheckRecPay>();
            // The placeholder is added at once and tracked in saveObjects, so the first rebuild or
            // a cancel removes it.
            Item = (clTransCheckRecPay)transaction.AddItem(TransactionItemTypes.CheckRecPay);
            saveObjects.Add(Item);
            itemAdded = true;
            fTransCheckRecPayPropConst();
        }

        public fTransCheckRecPayProp(clTransCheckRecPay item)
        {
            Item = item;
            itemAdded = false;
            // Snapshot taken so that a cancel can undo the edits through RestorePrevState.
            item.SaveCurrentState();
            fTransCheckRecPayPropConst();
        }

        void fTransCheckRecPayPropConst()
        {
            bool readOnly = Item.ReadOnly;
            InitializeComponent();
            nsErrorProvider.AddNotEmptyValidator(cSelectedChecks, "چک را انتخاب کنید.");
            kz = Item.id;
            // The check list is locked when the item is read-only or already linked to a check, so
            // an existing item's check cannot be replaced here.
            cSelectedChecks.Enabled = !readOnly && !(Item.CheckId > 0);
            cAddCheck.Enabled = cSelectedChecks.Enabled;
            cRemoveCheck.Enabled = cSelectedChecks.Enabled;
            cNotes.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;
            cAddCheck.Select();
        }

        protected override void FillForm()
        {
            selectedChecks = new List<clCheckRec>();
            clTransCheckRecPay item = Item;
            cTotal.Text = "0";
            // Only an item that already has a check starts with a selection; a new item starts
            // with an empty list and a total of 0.
            if (item.CheckId > 0)
            {
                clCheckRec cr = new clCheckRec();
                cr.Load(item.CheckId);
                selectedChecks.Add(cr);
            }
            cNotes.Text = item.CheckRec.Notes;
            refillList();
        }

        List<clTransCheckRecPay> SaveObjects
        {
            //کاربر چند چک انتخاب می کند و برای هر کدام یک رکورد واگذاری ایجاد می کنیم
            get
            {
                if (!itemAdded) // فقط در زمان ویرایش استفاده می شود
                {
                    clTransCheckRecPay item = Item;
                    item.CheckRec.Notes = cNotes.Text;
                    return new List<clTransCheckRecPay>() { item };
                }
                else
                {
                    // Every read of this getter in new mode rebuilds the items: it removes all
                    // previously added items, then adds a fresh paid item for each selected check.
                    // For example, with 3 checks selected the placeholder goes and 3 items come
                    // in. With an empty selection the transaction keeps none.
                    foreach (clTransCheckRecPay item in saveObjects)
                        transaction.Items.Remove(item);
                    saveObjects.Clear();
                    foreach (clCheckRec selectedCheck in selectedChecks)
                    {
                        clTransCheckRecPay tcrp =
                            (clTransCheckRecPay)transaction.AddItem(TransactionItemTypes.CheckRecPay);
                        tcrp.CheckId = selectedCheck.id;
                        tcrp.CheckRec.Notes = cNotes.Text;
                        tcrp.PayCheck();
                        saveObjects.Add(tcrp);
                    }
                    return saveObjects;
                }
            }
        }

        void cOK_Click(object sender, EventArgs e)
        {
            string failMessage;
            if (!nsErrorProvider.IsValid(out failMessage))
            {
                NSMessageBox.Show(failMessage, "خطا");
                return;
            }
            // Read once here. If validation fails, the rebuilt items stay in the transaction until
            // the next rebuild or a cancel.
            var objs = SaveObjects;
            foreach (var to in objs)
            {
                if (!to.IsValid(true))
                {
                    cSelectedChecks.Select();
                    return;
                }
                to.CheckRec.DeliveryToPerson = chbDelivery.Checked;
            }
            result = objs;
            DialogResult = DialogResult.OK;
            Close();
        }

        void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void fTransCheckPayProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                if (itemAdded)
                {
                    // Reading SaveObjects rebuilds the items from the current selection and then
                    // each is removed, so no added item is left in the transaction.
                    foreach (var to in SaveObjects)
                        to.ParentTransaction.Items.Remove(to);
                }
                else
                    Item.RestorePrevState();
            }
        }

        void cAddCheck_Click(object sender, EventArgs e)
        {
            fChecksRec fCheck = FormFactory.SelectForm<fChecksRec>(typeof(clCheckRec));
            fCheck.SelectMode = AccFormSelectMode.Multi;
            fCheck.FilterMode = fChecksRec.FilterModes.Payable;
            // ShowDialog cannot be called on a form that is already visible, so the shared
            // selection form is closed first.
            if (fCheck.Visible) 
                fCheck.Close();
            if (fCheck.ShowDialog() == DialogResult.OK)
            {
                foreach (int i in fCheck.SelectedItems)
                {
                    // Copied to a local for the lambda. Ids already in the list are skipped, so
                    // adding the same check twice leaves it listed once.
                    int id = i;
                    if (selectedChecks.Exists((ch) => ch.id == id))
                        continue;
                    clCheckRec cr = new clCheckRec();
                    cr.Load(i);
                    selectedChecks.Add(cr);
                }
                refillList();
            }
        }

        void refillList()
        {
            cSelectedChecks.Items.Clear();
            // Checks of 1000 and 2500 show a total of 3500, formatted with MoneyFormat.
            decimal sum = 0;
            foreach (clCheckRec cr in selectedChecks)
            {
                cSelectedChecks.Items.Add(cr.ToString(false, true, true, true, true));
                sum += cr.Amount;
            }
            cTotal.Text = sum.ToString(GlobalVars.MoneyFormat);
            if(cSelectedChecks.Items.Count > 0)
                cSelectedChecks.SelectedIndex = 0;
        }

        void cRemoveCheck_Click(object sender, EventArgs e)
        {
            // Works from the highest selected index down so that each removal does not shift the
            // indices still waiting. For selected indices 1 and 3, index 3 goes first, then 1.
            for (int i = cSelectedChecks.SelectedIndices.Count - 1; i >= 0; i--)
                selectedChecks.RemoveAt(cSelectedChecks.SelectedIndices[i]);
            refillList();
        }

        private void fTransCheckRecPayProp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Enter | Keys.Control))
                if ((ActiveControl as TextBox == null || !(ActiveControl as TextBox).Multiline))
                {
                    e.Handled = true;
                    if (cOK.Enabled)
                        cOK_Click(null, null);
                }
        }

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
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransCheckRecPayProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cNotes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cSelectedChecks = new System.Windows.Forms.ListBox();
            this.cAddCheck = new System.Windows.Forms.Button();
            this.cRemoveCheck = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cTotal = new System.Windows.Forms.Label();
            this.chbDelivery = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = Img24.delete;
            this.cClose.Location = new System.Drawing.Point(428, 334);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(148, 32);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(239, 334);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(148, 32);
            this.cOK.TabIndex = 6;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cNotes
            // 
            this.cNotes.Location = new System.Drawing.Point(239, 262);
            this.cNotes.MaxLength = 255;
            this.cNotes.Multiline = true;
            this.cNotes.Name = "cNotes";
            this.cNotes.Size = new System.Drawing.Size(337, 57);
            this.cNotes.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(180, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "توضیحات:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(177, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 42);
            this.label3.TabIndex = 0;
            this.label3.Text = "لیست چکها:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 389);
            this.systemTaskPane.TabIndex = 232;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Img128.Paid2;
            this.pictureBox1.Location = new System.Drawing.Point(12, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 233;
            this.pictureBox1.TabStop = false;
            // 
            // cSelectedChecks
            // 
            this.cSelectedChecks.FormattingEnabled = true;
            this.cSelectedChecks.ItemHeight = 14;
            this.cSelectedChecks.Location = new System.Drawing.Point(239, 26);
            this.cSelectedChecks.Name = "cSelectedChecks";
            this.cSelectedChecks.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.cSelectedChecks.Size = new System.Drawing.Size(337, 186);
            this.cSelectedChecks.TabIndex = 1;
            // 
            // cAddCheck
            // 
            this.cAddCheck.Image = Img16.add;
            this.cAddCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cAddCheck.Location = new System.Drawing.Point(603, 78);
            this.cAddCheck.Name = "cAddCheck";
            this.cAddCheck.Size = new System.Drawing.Size(104, 32);
            this.cAddCheck.TabIndex = 2;
            this.cAddCheck.Text = "اضافه به لیست";
            this.cAddCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cAddCheck.UseVisualStyleBackColor = true;
            this.cAddCheck.Click += new System.EventHandler(this.cAddCheck_Click);
            // 
            // cRemoveCheck
            // 
            this.cRemoveCheck.Image = Img16.delete;
            this.cRemoveCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cRemoveCheck.Location = new System.Drawing.Point(603, 125);
            this.cRemoveCheck.Name = "cRemoveCheck";
            this.cRemoveCheck.Size = new System.Drawing.Size(104, 32);
            this.cRemoveCheck.TabIndex = 3;
            this.cRemoveCheck.Text = "حذف از لیست";
            this.cRemoveCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cRemoveCheck.UseVisualStyleBackColor = true;
            this.cRemoveCheck.Click += new System.EventHandler(this.cRemoveCheck_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(421, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 237;
            this.label2.Text = "جمع کل:";
            // 
            // cTotal
            // 
            this.cTotal.AutoSize = true;
            this.cTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cTotal.Location = new System.Drawing.Point(474, 215);
            this.cTotal.Name = "cTotal";
            this.cTotal.Size = new System.Drawing.Size(14, 14);
            this.cTotal.TabIndex = 238;
            this.cTotal.Text = "0";
            // 
            // chbDelivery
            // 
            this.chbDelivery.AutoSize = true;
            this.chbDelivery.Location = new System.Drawing.Point(183, 218);
            this.chbDelivery.Name = "chbDelivery";
            this.chbDelivery.Size = new System.Drawing.Size(206, 18);
            this.chbDelivery.TabIndex = 239;
            this.chbDelivery.Text = "چک به طرف حساب تحویل داده شد";
            this.chbDelivery.UseVisualStyleBackColor = true;
            // 
            // fTransCheckRecPayProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(719, 389);
            this.Controls.Add(this.chbDelivery);
            this.Controls.Add(this.cTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cRemoveCheck);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cAddCheck);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cSelectedChecks);
            this.Controls.Add(this.cNotes);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cOK);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransCheckRecPayProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "خرج چک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransCheckPayProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransCheckRecPayProp_KeyDown);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cNotes, 0);
            this.Controls.SetChildIndex(this.cSelectedChecks, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.cAddCheck, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cRemoveCheck, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cTotal, 0);
            this.Controls.SetChildIndex(this.chbDelivery, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
