/*
 * Shows the instances held by clInstances.Instance in a list box, one row per instance as Name
 * followed by DBName in parentheses. Row i of the list always stands for Instances[i], so every
 * handler reads the selected instance by list index. In select-only mode the select group is shown
 * and the management tasks are disabled. Otherwise the tasks add, delete or open instances, and
 * FillForm rebuilds the list after each change.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using SSP1126.PcPos;
using XPExplorerBar;

#endregion

namespace SyreVan
{
	public class fInstances : Form
	{
		/// <summary>
		/// selectOnly decides which task group is usable, and FillForm then loads the list.
		/// </summary>
		public fInstances(bool selectOnly)
		{
			InitializeComponent();
			pictureTasksExpando.Enabled = !selectOnly;
			cSelectExpando.Visible = selectOnly;
			FillForm();
		}

		/// <summary>
		/// Stays null unless cSelect_Click picks a row; each FillForm call clears it again.
		/// </summary>
		public clInstance Result = null;

		protected void FillForm()
		{
			// Rebuilt in collection order so list indices match Instances; the first row is
			// preselected when any exist.
			listBox1.Items.Clear();
			foreach (clInstance instance in clInstances.Instance.Instances)
				listBox1.Items.Add(instance.Name + " (" + instance.DBName + ")");
			if (listBox1.Items.Count > 0)
				listBox1.SelectedIndex = 0;
			Result = null;
		}

		private void cSelect_Click(object sender, EventArgs e)
		{
			// With an empty list SelectedIndex is -1, so Result stays null even though the dialog
			// still returns OK.
			if (listBox1.SelectedIndex < 0)
				Result = null;
			else
				Result = clInstances.Instance.Instances[listBox1.SelectedIndex];
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cSwitchTo_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedIndex < 0)
				NSMessageBox.Show("ابتدا باید یک سطر را انتخاب نمایید.");
			else
			{
				// Starts the selected instance in a new process first, then asks the main form to
				// close.
				cOpenInstance_Click(sender, e);
				GlobalVars.MainForm.closeWithTimer();
			}
		}

		private void cOpenInstance_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedIndex < 0)
				NSMessageBox.Show("ابتدا باید یک سطر را انتخاب نمایید.");
			else
			{
				string st;
				// Relaunches this executable with an argument of the form instanceid=<Id>.
				NSCCommon.RunCMD(Application.ExecutablePath,
					"instanceid=" + clInstances.Instance.Instances[listBox1.SelectedIndex].Id, true, "",
					ProcessWindowStyle.Normal, out st);
			}
		}

		private void cDelete_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedIndex < 0)
				NSMessageBox.Show("ابتدا باید یک سطر را انتخاب نمایید.");
			else if ((NSMessageBox.Show("آیا می خواهید این موسسه را حذف نمایید؟", "پرسش"
				, MessageBoxButtons.YesNo)) == DialogResult.Yes)
			{
				// Removal is by Id, and the refill that follows keeps list indices aligned with
				// the collection.
				clInstances.Instance.RemoveInstance(clInstances.Instance.Instances[listBox1.SelectedIndex].Id);
				FillForm();
			}
		}

		private void cNew_Click(object sender, EventArgs e)
		{
			// Returns without showing the installer when the MultiInstance feature is not
			// available.
			if (!clFeatureManagerFactory.Instance.HasFeature(Features.MultiInstance, true))
				return;
			var frm = new SQLServerHelper.fSqlInstaller(true);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// The new instance takes the company name and connection string entered in the
				// installer dialog.
				clInstances.Instance.AddInstance(frm.cCompanyName.Text, frm.cConnectionString.Text);
				FillForm();
			}
		}

		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private Button cSelect;
		private TaskPane systemTaskPane;
		private Expando pictureTasksExpando;
		private TaskItem cNew;
		private TaskItem cDelete;
		private TaskItem cClose;
		private Expando cSelectExpando;
		private ToolStripMenuItem viewToolStripMenuItem;
		private TaskItem cSwitchTo;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem اطلاعاتToolStripMenuItem;
		private ToolStripMenuItem صورتحسابToolStripMenuItem;
		private ToolStripMenuItem گزارشحساباشخاصToolStripMenuItem;
		private TaskItem cOpenInstance;
		private ToolStripMenuItem حسابمعوقهToolStripMenuItem;
		private ListBox listBox1;
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(fInstances));
			contextMenuStrip1 = new ContextMenuStrip(components);
			newToolStripMenuItem = new ToolStripMenuItem();
			viewToolStripMenuItem = new ToolStripMenuItem();
			editToolStripMenuItem = new ToolStripMenuItem();
			deleteToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem1 = new ToolStripSeparator();
			اطلاعاتToolStripMenuItem = new ToolStripMenuItem();
			صورتحسابToolStripMenuItem = new ToolStripMenuItem();
			حسابمعوقهToolStripMenuItem = new ToolStripMenuItem();
			گزارشحساباشخاصToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem2 = new ToolStripSeparator();
			refreshToolStripMenuItem = new ToolStripMenuItem();
			systemTaskPane = new TaskPane();
			cSelectExpando = new Expando();
			cSelect = new Button();
			pictureTasksExpando = new Expando();
			cNew = new TaskItem();
			cDelete = new TaskItem();
			cOpenInstance = new TaskItem();
			cSwitchTo = new TaskItem();
			cClose = new TaskItem();
			listBox1 = new ListBox();
			contextMenuStrip1.SuspendLayout();
			((ISupportInitialize)systemTaskPane).BeginInit();
			systemTaskPane.SuspendLayout();
			((ISupportInitialize)cSelectExpando).BeginInit();
			cSelectExpando.SuspendLayout();
			((ISupportInitialize)pictureTasksExpando).BeginInit();
			pictureTasksExpando.SuspendLayout();
			SuspendLayout();

			contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				newToolStripMenuItem, viewToolStripMenuItem, editToolStripMenuItem, deleteToolStripMenuItem,
				toolStripMenuItem1, اطلاعاتToolStripMenuItem, صورتحسابToolStripMenuItem, حسابمعوقهToolStripMenuItem,
				گزارشحساباشخاصToolStripMenuItem, toolStripMenuItem2, refreshToolStripMenuItem
			});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(175, 214);
			contextMenuStrip1.Text = "-";

			newToolStripMenuItem.Image = Img16.add_user;
			newToolStripMenuItem.Name = "newToolStripMenuItem";
			newToolStripMenuItem.ShortcutKeys = Keys.F4;
			newToolStripMenuItem.Size = new Size(174, 22);
			newToolStripMenuItem.Text = "جدید";

			viewToolStripMenuItem.Image = Img16.edit_profile;
			viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			viewToolStripMenuItem.Size = new Size(174, 22);
			viewToolStripMenuItem.Text = "نمایش";

			editToolStripMenuItem.Image = Img16.edit_profile;
			editToolStripMenuItem.Name = "editToolStripMenuItem";
			editToolStripMenuItem.ShortcutKeys = Keys.F2;
			editToolStripMenuItem.Size = new Size(174, 22);
			editToolStripMenuItem.Text = "اصلاح";

			deleteToolStripMenuItem.Image = Img16.delete_user;
			deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			deleteToolStripMenuItem.ShortcutKeys = Keys.Delete;
			deleteToolStripMenuItem.Size = new Size(174, 22);
			deleteToolStripMenuItem.Text = "حذف";

			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(171, 6);

			اطلاعاتToolStripMenuItem.Image = Img16.info;
			اطلاعاتToolStripMenuItem.Name = "اطلاعاتToolStripMenuItem";
			اطلاعاتToolStripMenuItem.Size = new Size(174, 22);
			اطلاعاتToolStripMenuItem.Text = "اطلاعات";

			صورتحسابToolStripMenuItem.Image = Img16.application;
			صورتحسابToolStripMenuItem.Name = "صورتحسابToolStripMenuItem";
			صورتحسابToolStripMenuItem.Size = new Size(174, 22);
			صورتحسابToolStripMenuItem.Text = "صورتحساب";

			حسابمعوقهToolStripMenuItem.Image = Img16.application;
			حسابمعوقهToolStripMenuItem.Name = "حسابمعوقهToolStripMenuItem";
			حسابمعوقهToolStripMenuItem.Size = new Size(174, 22);
			حسابمعوقهToolStripMenuItem.Text = "حساب معوقه";

			گزارشحساباشخاصToolStripMenuItem.Image = Img16.application;
			گزارشحساباشخاصToolStripMenuItem.Name = "گزارشحساباشخاصToolStripMenuItem";
			گزارشحساباشخاصToolStripMenuItem.Size = new Size(174, 22);
			گزارشحساباشخاصToolStripMenuItem.Text = "گزارش حساب اشخاص";

			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new Size(171, 6);

			refreshToolStripMenuItem.Image = Img16.refresh;
			refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			refreshToolStripMenuItem.ShortcutKeys = Keys.F5;
			refreshToolStripMenuItem.Size = new Size(174, 22);
			refreshToolStripMenuItem.Text = "بازخوانی";

			systemTaskPane.AutoScroll = true;
			systemTaskPane.AutoScrollMargin = new Size(12, 12);
			systemTaskPane.CustomSettings.BackImage = Img.SelectBackground;
			systemTaskPane.CustomSettings.GradientDirection = LinearGradientMode.Horizontal;
			systemTaskPane.Dock = DockStyle.Left;
			systemTaskPane.Expandos.AddRange(new Expando[] { cSelectExpando, pictureTasksExpando });
			systemTaskPane.Location = new Point(0, 0);
			systemTaskPane.Name = "systemTaskPane";
			systemTaskPane.Size = new Size(230, 465);
			systemTaskPane.TabIndex = 1;

			cSelectExpando.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cSelectExpando.Animate = true;
			cSelectExpando.CanCollapse = false;
			cSelectExpando.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
			cSelectExpando.CustomHeaderSettings.NormalGradientStartColor = Color.White;
			cSelectExpando.CustomHeaderSettings.NormalTitleColor = Color.Black;
			cSelectExpando.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
			cSelectExpando.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
			cSelectExpando.CustomHeaderSettings.SpecialTitleColor = Color.Navy;
			cSelectExpando.CustomHeaderSettings.TitleGradient = true;
			cSelectExpando.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
			cSelectExpando.CustomSettings.SpecialBackColor = Color.FromArgb(247, 243, 225);
			cSelectExpando.ExpandedHeight = 90;
			cSelectExpando.Font = Properties.Settings.Default.AccFont;
			cSelectExpando.Items.AddRange(new Control[] { cSelect });
			cSelectExpando.Location = new Point(12, 12);
			cSelectExpando.Name = "cSelectExpando";
			cSelectExpando.Size = new Size(206, 90);
			cSelectExpando.SpecialGroup = true;
			cSelectExpando.TabIndex = 0;
			cSelectExpando.Text = "انتخاب موسسه";
			cSelectExpando.TitleImage = Img24.Bank_icon24;

			cSelect.Anchor = AnchorStyles.Bottom;
			cSelect.DialogResult = DialogResult.OK;
			cSelect.Image = Img24.accept;
			cSelect.ImageAlign = ContentAlignment.MiddleRight;
			cSelect.Location = new Point(21, 41);
			cSelect.Name = "cSelect";
			cSelect.RightToLeft = RightToLeft.No;
			cSelect.Size = new Size(163, 32);
			cSelect.TabIndex = 5;
			cSelect.Text = "انتخاب";
			cSelect.TextImageRelation = TextImageRelation.TextBeforeImage;
			cSelect.UseVisualStyleBackColor = true;
			cSelect.Click += cSelect_Click;

			pictureTasksExpando.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pictureTasksExpando.Animate = true;
			pictureTasksExpando.AutoLayout = true;
			pictureTasksExpando.CanCollapse = false;
			pictureTasksExpando.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
			pictureTasksExpando.CustomHeaderSettings.NormalGradientStartColor = Color.White;
			pictureTasksExpando.CustomHeaderSettings.NormalTitleColor = Color.Black;
			pictureTasksExpando.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
			pictureTasksExpando.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
			pictureTasksExpando.CustomHeaderSettings.SpecialTitleColor = Color.Navy;
			pictureTasksExpando.CustomHeaderSettings.TitleGradient = true;
			pictureTasksExpando.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
			pictureTasksExpando.CustomSettings.SpecialBackColor = Color.FromArgb(247, 243, 225);
			pictureTasksExpando.ExpandedHeight = 164;
			pictureTasksExpando.Font = Properties.Settings.Default.AccFont;
			pictureTasksExpando.Items.AddRange(new Control[] { cNew, cDelete, cOpenInstance, cSwitchTo, cClose });
			pictureTasksExpando.Location = new Point(12, 114);
			pictureTasksExpando.Name = "pictureTasksExpando";
			pictureTasksExpando.Size = new Size(206, 164);
			pictureTasksExpando.SpecialGroup = true;
			pictureTasksExpando.TabIndex = 1;
			pictureTasksExpando.Text = "موسسه";
			pictureTasksExpando.TitleImage = Img24.Bank_icon24;

			cNew.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cNew.BackColor = Color.Transparent;
			cNew.Font = Properties.Settings.Default.AccFont;
			cNew.Image = Img16.@add;
			cNew.Location = new Point(12, 42);
			cNew.Name = "cNew";
			cNew.Size = new Size(180, 16);
			cNew.TabIndex = 0;
			cNew.Text = "جدید";
			cNew.TextAlign = ContentAlignment.TopLeft;
			cNew.UseVisualStyleBackColor = false;
			cNew.Click += cNew_Click;

			cDelete.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cDelete.BackColor = Color.Transparent;
			cDelete.Image = Img16.delete1;
			cDelete.Location = new Point(12, 62);
			cDelete.Name = "cDelete";
			cDelete.Size = new Size(180, 16);
			cDelete.TabIndex = 3;
			cDelete.Text = "حذف";
			cDelete.TextAlign = ContentAlignment.TopLeft;
			cDelete.UseVisualStyleBackColor = false;
			cDelete.Click += cDelete_Click;

			cOpenInstance.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cOpenInstance.BackColor = Color.Transparent;
			cOpenInstance.Image = Img16.coins;
			cOpenInstance.Location = new Point(12, 82);
			cOpenInstance.Name = "cOpenInstance";
			cOpenInstance.Size = new Size(180, 31);
			cOpenInstance.TabIndex = 5;
			cOpenInstance.Text = "باز کردن حسابداری جدید برای این موسسه";
			cOpenInstance.TextAlign = ContentAlignment.TopLeft;
			cOpenInstance.UseVisualStyleBackColor = false;
			cOpenInstance.Click += cOpenInstance_Click;

			cSwitchTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cSwitchTo.BackColor = Color.Transparent;
			cSwitchTo.Image = Img16.back;
			cSwitchTo.Location = new Point(12, 117);
			cSwitchTo.Name = "cSwitchTo";
			cSwitchTo.Size = new Size(180, 16);
			cSwitchTo.TabIndex = 6;
			cSwitchTo.Text = "تغییر به این موسسه";
			cSwitchTo.TextAlign = ContentAlignment.TopLeft;
			cSwitchTo.UseVisualStyleBackColor = false;
			cSwitchTo.Click += cSwitchTo_Click;

			cClose.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cClose.BackColor = Color.Transparent;
			cClose.Image = Img16.delete;
			cClose.Location = new Point(12, 137);
			cClose.Name = "cClose";
			cClose.Size = new Size(180, 16);
			cClose.TabIndex = 10;
			cClose.Text = "بستن (Esc)";
			cClose.TextAlign = ContentAlignment.TopLeft;
			cClose.UseVisualStyleBackColor = false;
			cClose.Click += cClose_Click;

			listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listBox1.FormattingEnabled = true;
			listBox1.ItemHeight = 14;
			listBox1.Location = new Point(231, 1);
			listBox1.Name = "listBox1";
			listBox1.Size = new Size(293, 466);
			listBox1.TabIndex = 15;

			AcceptButton = cSelect;
			AutoScaleDimensions = new SizeF(7F, 14F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImageLayout = ImageLayout.None;
			ClientSize = new Size(524, 465);
			Controls.Add(systemTaskPane);
			Controls.Add(listBox1);
			Font = Properties.Settings.Default.AccFont;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimumSize = new Size(356, 329);
			Name = "fInstances";
			RightToLeft = RightToLeft.Yes;
			RightToLeftLayout = true;
			StartPosition = FormStartPosition.CenterParent;
			Text = "انتخاب موسسه";
			contextMenuStrip1.ResumeLayout(false);
			((ISupportInitialize)systemTaskPane).EndInit();
			systemTaskPane.ResumeLayout(false);
			((ISupportInitialize)cSelectExpando).EndInit();
			cSelectExpando.ResumeLayout(false);
			((ISupportInitialize)pictureTasksExpando).EndInit();
			pictureTasksExpando.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
