/*
 * Edits one cash line of a transaction: either a new item the form adds to the transaction, or an
 * existing item whose state it saves first. FillForm splits the item's signed amount into a
 * positive amount plus a pay/receive choice. SaveObject writes the controls back into that same
 * item. OK validates the form's validators and then the item before setting result and
 * DialogResult. Any other close rolls the item back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using NSCommon;
using SyreVan.Controls;
using CyneVex;

namespace SyreVan
{
	public class fTransCashProp: clFormBase
	{
		private Button cClose;
		private Button cOK;
		private TextBox cComment;
		private Label label1;
		private XPExplorerBar.TaskPane systemTaskPane;
		private PictureBox pictureBox1;
		private ccACCSelect cCashRegister;
		private Label label4;
		private ccNumber cAmount;
		private Label label5;
		private ComboBox cPayRec;
		private Label label3;
		private TextBox cSerialNo;
		private Label label2;
		private Label label6;
		private BalanceLabel balanceLabel1;

		public clTransCash Result{get{return result as clTransCash;}}
		private clTransCash Item = null;
		/// <summary>
		/// Records which constructor ran, so FormClosing knows whether to remove the item from its
		/// transaction or restore its saved state.
		/// </summary>
		private bool itemAdded = false;
		private System.ComponentModel.IContainer components = null;

		public fTransCashProp(clTransaction transaction)
		{
			Item = (clTransCash)transaction.AddItem(TransactionItemTypes.Cash);
			itemAdded = true;
			fTransCashPropConst();
		}

		public fTransCashProp(clTransCash item)
		{
			Item = item;
			itemAdded = false;
			item.SaveCurrentState();
			fTransCashPropConst();
		}

		private void fTransCashPropConst()
		{
			bool oldReadOnly = Item.ReadOnly;
			InitializeComponent();
			nsErrorProvider.AddNotEmptyValidator(cAmount,"مبلغ نباید صفر باشد!");
			nsErrorProvider.AddNotEmptyValidator(cCashRegister,"صندوق را انتخاب کنید.");
			cCashRegister.SelectDataType = ccAccSelectTypes.AccCash;
	
			kz = Item.id;
			// A read-only item locks every input and OK, which also blocks the Ctrl+Enter shortcut
			// in KeyDown.
			cAmount.ReadOnly = oldReadOnly;
			cCashRegister.Enabled = !oldReadOnly;
			cPayRec.Enabled = !oldReadOnly;
			cComment.ReadOnly = oldReadOnly;
			cSerialNo.ReadOnly = oldReadOnly;
			cOK.Enabled = !oldReadOnly;
			cPayRec.Select();
		}

		protected override void FillForm()
		{
			clTransCash vItem = Item;

			// A negative Amount is shown as payment (index 0) with its magnitude. Anything else is
			// shown as receipt (index 1).
			if(0 > vItem.Amount)
			{
				cAmount.Money = -vItem.Money;
				cPayRec.SelectedIndex = 0;
			}
			else
			{
				cAmount.Money = vItem.Money;
				cPayRec.SelectedIndex = 1;
			}
			// For a zero amount, a nonzero ItemsDefaultMode picks the index as mode minus one; for
			// example, mode 2 selects index 1.
			if(0 == vItem.Amount && 0 != vItem.ParentTransaction.ItemsDefaultMode)
				cPayRec.SelectedIndex = (int)vItem.ParentTransaction.ItemsDefaultMode - 1;
			cComment.Text = vItem.Comment;
			cSerialNo.Text = vItem.Notes.SerialNo;
			cCashRegister.SetValue(vItem.AccId, true);
		}

		private clTransCash SaveObject
		{
			get
			{
				clTransCash	vItem = Item;

				vItem.Comment = cComment.Text;
				// CRLFs and spaces become commas, and ",," is collapsed until stable, then outer
				// commas are trimmed. For example, "A1 \r\nB2" becomes "A1,,B2" and then "A1,B2".
				vItem.Notes.SerialNo = cSerialNo.Text.Replace("\r\n",",").Replace(" ",",");
				for(;;)
				{
					string	tmpSt = vItem.Notes.SerialNo.Replace(",,",",");

					if(tmpSt == vItem.Notes.SerialNo)
						break;
					vItem.Notes.SerialNo = tmpSt.Trim(',');
				}
				vItem.Notes.SerialNo = vItem.Notes.SerialNo.Trim(',',' ');
				// Mirrors FillForm: payment stores a negative amount.
				vItem.Money = (0 == cPayRec.SelectedIndex) ? -cAmount.Money : cAmount.Money;
				vItem.AccId = cCashRegister.SelectedValue;

				return vItem;
			}
		}

		private void cOK_Click(object sender, EventArgs e)
		{
			string	errorMessage;
			
			if(!nsErrorProvider.IsValid(out errorMessage))
			{
				NSMessageBox.Show(errorMessage,"خطا");
				return;
			}
			// SaveObject has already modified Item when IsValid fails, so those edits persist
			// until OK succeeds or FormClosing rolls them back.
			clTransCash	tmpItem = SaveObject;
			if(!tmpItem.IsValid(true))
			{
				cAmount.Select();
				return;
			}
			result = tmpItem;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void fTransCashProp_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs for every close without OK, including the Cancel button and the window's close
			// box.
			if(DialogResult != DialogResult.OK)
			{
				if(itemAdded)
					Item.ParentTransaction.Items.Remove(Item);
				else
					Item.RestorePrevState();
			}
		}

		private void fTransCashProp_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Enter submits except inside a multiline text box, such as the serial or comment
			// box.
			if(e.KeyData == (Keys.Control | Keys.Enter)
				&& (!(ActiveControl is TextBox) || !(ActiveControl as TextBox).Multiline)
			)
			{
				e.Handled = true;
				if(cOK.Enabled)
					cOK_Click(null,null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// cClose has DialogResult Cancel, so closing through it always takes the rollback path.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransCashProp));
			this.cClose = new Button();
			this.cOK = new Button();
			this.cComment = new TextBox();
			this.label1 = new Label();
			this.systemTaskPane = new XPExplorerBar.TaskPane();
			this.pictureBox1 = new PictureBox();
			this.cCashRegister = new ccACCSelect();
			this.label4 = new Label();
			this.cAmount = new ccNumber();
			this.label5 = new Label();
			this.cPayRec = new ComboBox();
			this.label3 = new Label();
			this.cSerialNo = new TextBox();
			this.label2 = new Label();
			this.label6 = new Label();
			this.balanceLabel1 = new BalanceLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// listviewTypeImageList
			// 
			this.listviewTypeImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
			this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
			this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
			// 
			// cClose
			// 
			this.cClose.DialogResult = DialogResult.Cancel;
			this.cClose.Image = Img24.delete;
			this.cClose.Location = new Point(373, 305);
			this.cClose.Name = "cClose";
			this.cClose.Size = new Size(145, 32);
			this.cClose.TabIndex = 12;
			this.cClose.Text = "انصراف";
			this.cClose.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.cClose.UseVisualStyleBackColor = true;
			this.cClose.Click += new EventHandler(this.cClose_Click);
			// 
			// cOK
			// 
			this.cOK.Image = Img24.accept;
			this.cOK.Location = new Point(195, 305);
			this.cOK.Name = "cOK";
			this.cOK.Size = new Size(145, 32);
			this.cOK.TabIndex = 11;
			this.cOK.Text = "ثبت Ctrl+Enter";
			this.cOK.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.cOK.UseVisualStyleBackColor = true;
			this.cOK.Click += new EventHandler(this.cOK_Click);
			// 
			// cComment
			// 
			this.cComment.Location = new Point(257, 218);
			this.cComment.MaxLength = 255;
			this.cComment.Multiline = true;
			this.cComment.Name = "cComment";
			this.cComment.Size = new Size(274, 69);
			this.cComment.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(200, 218);
			this.label1.Name = "label1";
			this.label1.Size = new Size(54, 14);
			this.label1.TabIndex = 9;
			this.label1.Text = "توضیحات:";
			// 
			// systemTaskPane
			// 
			this.systemTaskPane.AutoScroll = true;
			this.systemTaskPane.AutoScrollMargin = new Size(12, 12);
			this.systemTaskPane.BackgroundImageLayout = ImageLayout.Stretch;
			this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
			this.systemTaskPane.CustomSettings.WatermarkAlignment = ContentAlignment.TopRight;
			this.systemTaskPane.Dock = DockStyle.Left;
			this.systemTaskPane.Location = new Point(0, 0);
			this.systemTaskPane.Name = "systemTaskPane";
			this.systemTaskPane.Size = new Size(161, 349);
			this.systemTaskPane.TabIndex = 211;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = Color.RoyalBlue;
			this.pictureBox1.BackgroundImage = Img128.OrangeBG;
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox1.Image = Img128.Money_icon128;
			this.pictureBox1.Location = new Point(12, 97);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Padding = new Padding(0, 5, 0, 0);
			this.pictureBox1.Size = new Size(135, 142);
			this.pictureBox1.TabIndex = 212;
			this.pictureBox1.TabStop = false;
			// 
			// cCashRegister
			// 
			this.cCashRegister.AllowCreate = false;
			this.cCashRegister.AllowMisc = false;
			this.cCashRegister.Location = new Point(260, 85);
			this.cCashRegister.MultiSelect = false;
			this.cCashRegister.Name = "cCashRegister";
			this.cCashRegister.ParentAccount = 0;
			this.cCashRegister.SelectDataType = ccAccSelectTypes.AccCash;
			this.cCashRegister.Size = new Size(190, 22);
			this.cCashRegister.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(209, 85);
			this.label4.Name = "label4";
			this.label4.Size = new Size(46, 14);
			this.label4.TabIndex = 4;
			this.label4.Text = "صندوق:";
			// 
			// cAmount
			// 
			this.cAmount.AllowDecimal = false;
			this.cAmount.AllowNegative = false;
			this.cAmount.Currency = "ریال";
			this.cAmount.Location = new Point(260, 49);
			this.cAmount.MaxLength = 32767;
			this.cAmount.Mode = ccNumberMode.Currency;
			this.cAmount.Name = "cAmount";
			this.cAmount.PasswordChar = '\0';
			this.cAmount.ReadOnly = false;
			this.cAmount.ShowCurrency = false;
			this.cAmount.ShowCurrencySelector = true;
			this.cAmount.Size = new Size(190, 22);
			this.cAmount.TabIndex = 3;
			this.cAmount.TextBorderStyle = BorderStyle.Fixed3D;
			this.cAmount.Value = new decimal(new int[] {0, 0, 0, 65536});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(223, 49);
			this.label5.Name = "label5";
			this.label5.Size = new Size(32, 14);
			this.label5.TabIndex = 2;
			this.label5.Text = "مبلغ:";
			// 
			// cPayRec
			// 
			this.cPayRec.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cPayRec.FormattingEnabled = true;
			this.cPayRec.Items.AddRange(new object[] {"پرداخت", "دریافت"});
			this.cPayRec.Location = new Point(260, 12);
			this.cPayRec.Name = "cPayRec";
			this.cPayRec.Size = new Size(190, 22);
			this.cPayRec.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(206, 12);
			this.label3.Name = "label3";
			this.label3.Size = new Size(47, 14);
			this.label3.TabIndex = 0;
			this.label3.Text = "عملیات:";
			// 
			// cSerialNo
			// 
			this.cSerialNo.AcceptsReturn = true;
			this.cSerialNo.Location = new Point(260, 119);
			this.cSerialNo.MaxLength = 3000;
			this.cSerialNo.Multiline = true;
			this.cSerialNo.Name = "cSerialNo";
			this.cSerialNo.Size = new Size(164, 84);
			this.cSerialNo.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(172, 122);
			this.label2.Name = "label2";
			this.label2.Size = new Size(93, 14);
			this.label2.TabIndex = 7;
			this.label2.Text = "سریال چک پولها:";
			// 
			// label6
			// 
			this.label6.ForeColor = Color.FromArgb(255, 128, 0);
			this.label6.Location = new Point(430, 119);
			this.label6.Name = "label6";
			this.label6.Size = new Size(122, 84);
			this.label6.TabIndex = 228;
			this.label6.Text = "*سریال چک پولها و تراول چکها را با ، یا فاصله و یا Ctrl + Enter از هم جدا نمایید.";
			// 
			// balanceLabel1
			// 
			this.balanceLabel1.AccountSelectControl = this.cCashRegister;
			this.balanceLabel1.AutoSize = true;
			this.balanceLabel1.BackColor = Color.Transparent;
			this.balanceLabel1.Location = new Point(456, 89);
			this.balanceLabel1.Name = "balanceLabel1";
			this.balanceLabel1.Size = new Size(83, 14);
			this.balanceLabel1.TabIndex = 13;
			this.balanceLabel1.TabStop = true;
			this.balanceLabel1.Text = "balanceLabel1";
			// 
			// fTransCashProp
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new Size(566, 349);
			this.Controls.Add(this.balanceLabel1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cSerialNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cPayRec);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cAmount);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cCashRegister);
			this.Controls.Add(this.systemTaskPane);
			this.Controls.Add(this.cOK);
			this.Controls.Add(this.cComment);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cClose);
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "fTransCashProp";
			this.RightToLeft = RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "پرداخت / دریافت نقدی";
			this.FormClosing += new FormClosingEventHandler(this.fTransCashProp_FormClosing);
			this.KeyDown += new KeyEventHandler(this.fTransCashProp_KeyDown);
			this.Controls.SetChildIndex(this.cClose, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cComment, 0);
			this.Controls.SetChildIndex(this.cOK, 0);
			this.Controls.SetChildIndex(this.systemTaskPane, 0);
			this.Controls.SetChildIndex(this.cCashRegister, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.cAmount, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.translator, 0);
			this.Controls.SetChildIndex(this.cPayRec, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.cSerialNo, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.balanceLabel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
