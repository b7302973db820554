/*
 * Edits one application user tied to a person: the form loads the user's name, active flag,
 * cashbox, bank, department and store, and builds a check-box tree of roles, permission groups and
 * permissions from attributes on the role and permission enums. FillForm fills the controls and
 * calls setupPerms. On OK, the form checks that neither the user name nor the person already
 * belongs to another user, then saves the controls and every checked permission node into a
 * clUser. A permission can sit under several roles, so AllNodes and checkUncheckNode keep its
 * nodes in step, while isAutoChecking stops check events from cascading.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;


using CyneVex;


namespace SyreVan
{
	public class fUserProp : clFormBase
	{
		/// <summary>
		/// personId 0 opens the form for a new user. readOnly disables the person picker, user name
		/// and permission tree, although FillForm later re-enables the person picker whenever
		/// personId is 0.
		/// </summary>
		public fUserProp(int personId, bool readOnly)
		{
			InitializeComponent();

			// Initialize the Form's result
			result = 0;
			personID = personId;
			cPerson.Enabled = !readOnly;
			cUserId.ReadOnly = readOnly;
			cPerms.Enabled = !readOnly;
		}

		/// <summary>
		/// 0 until SaveForm succeeds, then the saved user's person id.
		/// </summary>
		public int Result
		{
			get { return (int)result; }
		}

		private void fUserProp_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Validators are registered here, before IsValid is consulted in cOK_Click and SaveForm. A
		/// failed load of id 0 is the normal new-user case, so only a nonzero id that fails to load
		/// is reported; the controls are filled from the clUser either way.
		/// </summary>
		protected override void FillForm()
		{
			nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را انتخاب کنید!");
			nsErrorProvider.AddNotEmptyValidator(cUserId, "نام کاربری را وارد کنید!");

			result = 0;
			clUser user = new clUser();

			if (!user.Load(personID))
			{
				if (personID != 0) 
					System.Windows.Forms.MessageBox.Show("unknown person id: " + personID.ToString(), "loading user");
			}

			if (personID != 0) cPerson.SetValue(personID, personID <= 0); 
			cUserId.Text = user.UserName;
			cActive.Checked = user.Active;
            cmbCash.SelectedValue = user.CashboxId;
            cmbBank.SelectedValue = user.BankId;
            cmbDepartment.SelectedValue = user.DepartmentId;
            cmbStore.SelectedValue = user.StoreId;

            // The person of an existing user cannot be changed here; only a new user (id 0) lets
            // one be picked.
            cPerson.Enabled = (personID == 0);
            setupPerms(user);
        }

		/// <summary>
		/// Checks the active user's UserModify permission first, then the validators; the dialog
		/// closes with OK only when SaveForm returns true.
		/// </summary>
		private void cOK_Click(object sender, EventArgs e)
		{
			if (!GlobalVars.ActiveUser.HasPermision(PermissionTypes.UserModify))
			{
				NSMessageBox.Show("شما این مجوز را ندارید");
				return;
			}
			string msg;
			if (!nsErrorProvider.IsValid(out msg))
			{
				NSMessageBox.Show(msg, "خطا");
			}
			else if (SaveForm())
			{ 
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		private bool SaveForm()
		{
			// The name is trimmed and validated again, so a name of only spaces fails the
			// not-empty rule here even if it passed in cOK_Click.
			cUserId.Text = cUserId.Text.Trim();

			string msg;
			if (!nsErrorProvider.IsValid(out msg))
			{
				NSMessageBox.Show(msg);
				return false;
			}

			// The same clUser object is reused for each lookup, so it holds whatever the last Load
			// produced; the reload of personID below is what makes it the edited user before its
			// fields are overwritten.
			clUser user = new clUser();
			// A name match is a clash only when it belongs to another person; finding the edited
			// user itself is allowed.
			if (user.Load(cUserId.Text) && (user.PersonId != this.personID))
			{
				NSMessageBox.Show("کاربر دیگری با این نام کاربری وجود دارد!", "خطا");
				cUserId.Select();
				return false;
			}

			int personId = cPerson.SelectedValue;

			// Only a changed person is checked: a new user (personID 0) for person 42 is refused
			// if person 42 already has a user.
			if ((personId != personID) && user.Load(personId))
			{
				NSMessageBox.Show("این شخص قبلا به عنوان کاربر معرفی شده است.", "خطا");
				cPerson.Select();
				return false;
			}

			user.Load(personID);

			user.PersonId = personId;
			user.UserName = cUserId.Text;
			user.Active = cActive.Checked;
            user.CashboxId = cmbCash.SelectedValue;
            user.BankId = cmbBank.SelectedValue;
            user.DepartmentId = cmbDepartment.SelectedValue;
            user.StoreId = cmbStore.SelectedValue;
            // New users start with their user name as password, which the message after Save tells
            // the operator.
            if (personID == 0) user.Password = user.UserName;

			clPerson person = new clPerson(personId);

			// Empty pronunciation names are taken from the person record; non-empty ones are kept.
			if (user.FirstNamePron == "") user.FirstNamePron = person.FirstName;
			if (user.NickNamePron == "") user.NickNamePron = person.NickName;
			if (user.LastNamePron == "") user.LastNamePron = person.LastName;

            // Permissions are rebuilt wholesale from the tree. A permission shown under two roles
            // has two checked nodes, so the ContainsKey check keeps one entry; role and group
            // nodes are skipped because their tags are not nodeTag.
            user.Permissions.Clear();

            foreach (TreeNode node in AllNodes)
            {
                if (node.Checked && node.Tag is nodeTag)
                {
                    nodeTag tag = node.Tag as nodeTag;
                    if (!user.Permissions.ContainsKey(tag.permissionType))
                        user.Permissions.Add(tag.permissionType, tag.permissionProp);
                }
            }

            if (!user.IsValid(true)) return false;

			user.Save();
			// After the first save personID becomes the new id, so a later save in this form
			// treats the user as existing and skips the password reset.
			result = user.PersonId;
            if (personID == 0) NSMessageBox.Show("کاربر ایجاد شد. کلمه رمز اولیه همان نام کاربری است.", "پیغام");
			personID = Result;
			return true;
		}

		/// <summary>
		/// Copies a node's check state to its direct children; setting them raises the event again
		/// for each child, so the change walks down the whole subtree.
		/// </summary>
		private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
		{
			foreach (TreeNode tn in e.Node.Nodes)
				tn.Checked = e.Node.Checked;
		}

		/// <summary>
		/// Falls back to the first item when no item's text equals s, and stops at the first match.
		/// </summary>
		private void SelectTextInListBox(ComboBox l, string s)
		{
			l.SelectedIndex = 0;
			for (int i = 0; i < l.Items.Count; i++) if (l.Items[i].ToString() == s)
				{
					l.SelectedIndex = i;
					return;
				}
		}

		private void cPerson_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cPerson.SelectedIndex == -1) return; // clearing everything!

			cPerson.SelectedIndex = cPerson.SelectedIndex;

			int id = cPerson.SelectedValue;
			clPerson p = new clPerson(id);
		}

		private void cClose_Click(object sender, EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// PermAttr of each role, filled by setupPerms; permission attributes are not stored here.
        /// </summary>
        Dictionary<Enum, PermAttr> PermAttrs = new Dictionary<Enum, PermAttr>();

        /// <summary>
        /// Rebuilds the tree for user u. Roles come first: each hangs under the first role its
        /// attribute lists, or at the top when it lists none. That parent must come earlier in
        /// UserRoles value order, or the dRoles lookup throws. Every permission is then added once
        /// per role it lists, inside a per-role group node created on first use. isAutoChecking
        /// stays true throughout so the Checked assignments do not run cPerms_AfterCheck.
        /// </summary>
        private void setupPerms(clUser u)
        {
            PermAttrs.Clear();

            AllNodes.Clear();

            cPerms.Nodes.Clear();

            Dictionary<UserRoles, TreeNode> dRoles = new Dictionary<UserRoles, TreeNode>();
            Dictionary<UserRoles, Dictionary<PermGroup, TreeNode>> dGroups = new Dictionary<UserRoles, Dictionary<PermGroup, TreeNode>>();

            isAutoChecking = true;

            foreach (Enum en in Enum.GetValues(typeof(UserRoles)))
            {
                if ((UserRoles)en == UserRoles.none) continue;

                PermAttr pa = getPermAttr(en);

                TreeNodeCollection cc;
                if (pa.Roles == null || pa.Roles.Length == 0) cc = cPerms.Nodes;
                else cc = dRoles[pa.Roles[0]].Nodes;

                TreeNode nod = cc.Add("r" + ((int)(UserRoles)en).ToString(), clEnumNames.Name(en));
                nod.Tag = en;
                nod.NodeFont = new Font(cPerms.Font, FontStyle.Bold);
                nod.ForeColor = Color.Maroon;

                PermAttrs.Add(en, pa);
                dRoles.Add((UserRoles)en, nod);
                AllNodes.Add(nod);
            }

            foreach (Enum en in Enum.GetValues(typeof(PermissionTypes)))
            {
                PermAttr pa = getPermAttr(en);

                TreeNodeCollection cc;
                TreeNode nod;

                // A permission listing two roles gets two separate nodes; UserRoles.none places it
                // at the top level.
                foreach (UserRoles rol in pa.Roles)
                {
                    if (rol == UserRoles.none) cc = cPerms.Nodes;
                    else cc = dRoles[rol].Nodes;

                    // dGroups keys groups by role, so the same group under different roles gets
                    // separate nodes.
                    if (pa.Group != PermGroup.none)
                    {
                        if (!dGroups.ContainsKey(rol))
                            dGroups.Add(rol, new Dictionary<PermGroup, TreeNode>());

                        if (!dGroups[rol].ContainsKey(pa.Group))
                        {
                            nod = cc.Add("g" + ((int)pa.Group).ToString(), clEnumNames.Name(pa.Group));
                            nod.Tag = pa.Group;
                            nod.NodeFont = new Font(cPerms.Font, FontStyle.Bold);

                            dGroups[rol][pa.Group] = nod;
                            cc = nod.Nodes;

                            AllNodes.Add(nod);
                        }
                        else
                            cc = dGroups[rol][pa.Group].Nodes;
                    }

                    nod = cc.Add(((int)(PermissionTypes)en).ToString(), "");

                    // Permissions the user lacks get a fresh prop with int.MaxValue for both int
                    // arguments and stay unchecked. Held permissions reuse the user's own prop
                    // object, so every node of that permission shares it and a dialog edit through
                    // one node changes it for all.
                    clPermissionProp pInfo = null;
                    if (!u.Permissions.TryGetValue((PermissionTypes)en, out pInfo))
                    {
                        int allMax = int.MaxValue;
                        pInfo = new clPermissionProp((PermissionTypes)en, allMax, allMax, false);
                    }
                    else
                    {
                        nod.Checked = true;
                    }

                    nod.Text = pInfo.GetNodeName(pa);

                    // Underlined navy marks permissions with extra parameters;
                    // cPerms_NodeMouseClick opens the parameter dialog for the same set of flags.
                    if(   pa.DepartmentRelated
                       || pa.PersonRelated 
                       || pa.DateRelated
                       || pa.AfterDateRelated
                       || (pa.RelatedAccountType != IntAccountTypes.none)
                       )
                    {
                        nod.ForeColor = Color.Navy;
                        nod.NodeFont = new Font(cPerms.Font, FontStyle.Underline);
                    }

                    nod.Tag = new nodeTag((PermissionTypes)en, pa, pInfo);

                    AllNodes.Add(nod);
                }
            }

            // Parents are checked only after every leaf has its final state.
            setGroupChecks(cPerms.Nodes);

            isAutoChecking = false;
        }

        /// <summary>
        /// Post-order: each node with children becomes checked exactly when all its children are,
        /// and the result bubbles up. For a group of two permissions with one checked, the group is
        /// unchecked and so is its role. An empty collection yields true.
        /// </summary>
        private bool setGroupChecks(TreeNodeCollection tnc)
        {
            bool checkThis = true;

            foreach (TreeNode nod in tnc)
            {
                if (nod.Nodes.Count != 0)
                    nod.Checked = setGroupChecks(nod.Nodes);

                checkThis = checkThis && nod.Checked;
            }

            return checkThis;
        }

        /// <summary>
        /// On a leaf, applies check (and nodeName when given) to every node in AllNodes with the
        /// same permission type, keeping copies under different roles consistent. On a parent,
        /// recurses into the children with no name.
        /// </summary>
        private void checkUncheckNode(TreeNode n, bool check, string nodeName)
        {
            if (n.Nodes.Count == 0)
            {
                foreach(TreeNode nod in AllNodes.FindAll(n1 => (n1.Tag is nodeTag) && ((PermissionTypes)(n1.Tag as nodeTag).permissionType == (n.Tag as nodeTag).permissionType)))
                {
                    nod.Checked = check;
                    if (nodeName != null) nod.Text = nodeName;
                }
            }
            else
            {
                foreach (TreeNode nod in n.Nodes)
                    checkUncheckNode(nod, check, null);
            }
        }

		/// <summary>
		/// Tag of every permission leaf: the permission, its attribute and the prop that
		/// fPermissionProp edits and SaveForm stores.
		/// </summary>
		protected class nodeTag
		{
            public PermissionTypes permissionType;
            public PermAttr permAttr;
			public clPermissionProp permissionProp;

			public nodeTag(PermissionTypes permissionType, PermAttr permAttr, clPermissionProp permissionProp)
			{
				this.permissionType = permissionType;
				this.permAttr = permAttr;
				this.permissionProp = permissionProp;
			}
		}

        /// <summary>
        /// Reads the PermAttr declared on the enum member whose name matches en; returns null when
        /// that member has none or the name matches no member.
        /// </summary>
        public static PermAttr getPermAttr(Enum en)
        {
            Type type = en.GetType();

            MemberInfo[] memInfo = type.GetMember(en.ToString());

            if (null != memInfo && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(PermAttr), false);

                if (attrs != null && attrs.Length > 0) return ((PermAttr)attrs[0]);
            }

            return null;
        }

        /// <summary>
        /// Bounds covers the node's text, so clicks at or left of its left edge open nothing. On OK
        /// the permission is checked in all its nodes and their text is refreshed from the edited
        /// prop.
        /// </summary>
        private void cPerms_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.X > e.Node.Bounds.Left)
            {
                if (e.Node.Tag is nodeTag)
                {
                    nodeTag tag = e.Node.Tag as nodeTag;
                    if (tag.permAttr.DateRelated || tag.permAttr.AfterDateRelated || tag.permAttr.PersonRelated
                        || (tag.permAttr.RelatedAccountType != IntAccountTypes.none) || tag.permAttr.DepartmentRelated)
                    {
                        fPermissionProp frm = new fPermissionProp(tag.permissionProp, tag.permAttr);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            checkUncheckNode(e.Node, true, tag.permissionProp.GetNodeName(tag.permAttr));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every role, group and permission node in order of creation; SaveForm reads checks from
        /// it and checkUncheckNode searches it for copies.
        /// </summary>
        List<TreeNode> AllNodes = new List<TreeNode>();
        /// <summary>
        /// True while code is changing check boxes, so cPerms_AfterCheck ignores the AfterCheck
        /// events that raises.
        /// </summary>
        bool isAutoChecking = false;
        /// <summary>
        /// A user's click is pushed down to all leaves below the node and to their copies
        /// elsewhere, then parent checks are recomputed for the whole tree.
        /// </summary>
        private void cPerms_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (isAutoChecking)
                return;

            isAutoChecking = true;

            checkUncheckNode(e.Node, e.Node.Checked, null);
            setGroupChecks(cPerms.Nodes);

            isAutoChecking = false;
        }

        /// <summary>
        /// fUsers is a shared instance; it is closed first if visible, since ShowDialog cannot be
        /// called on a form already shown. Picking another user only rebuilds the tree from that
        /// user's permissions; nothing is stored until SaveForm.
        /// </summary>
        private void cCopyPerms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            fUsers frm = fUsers.Instance;

            frm.SelectMode = AccFormSelectMode.One;
            if (frm.Visible) frm.Close();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.SelectedItem == personID)
                {
                    NSMessageBox.Show("باید یک کاربر به جز کاربر فعلی را انتخاب نمایید.", "خطا");
                }
                else
                {
                    clUser u = new clUser(frm.SelectedItem);

                    setupPerms(u);
                }
            }
        }

        /// <summary>
        /// 0 means a new user; SaveForm replaces it with the saved id.
        /// </summary>
        private int personID = 0;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: wires cOK, cClose, cCopyPerms, the tree's AfterCheck and
		/// NodeMouseClick, and the form's Load; cClose also carries DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fUserProp));
			this.dBPersonBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cClose = new System.Windows.Forms.Button();
			this.cOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cUserId = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cPerson = new ccACCSelect();
			this.label11 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.systemTaskPane = new XPExplorerBar.TaskPane();
			this.label3 = new System.Windows.Forms.Label();
			this.cPerms = new System.Windows.Forms.TreeView();
			this.cCopyPerms = new System.Windows.Forms.LinkLabel();
			this.cActive = new System.Windows.Forms.CheckBox();
			this.cmbStore = new ccACCSelect();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbDepartment = new ccACCSelect();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbCash = new ccACCSelect();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbBank = new ccACCSelect();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dBPersonBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
			this.SuspendLayout();
			// 
			// listviewTypeImageList
			// 
			this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
			this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
			this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
			// 
			// dBPersonBindingSource
			// 
			this.dBPersonBindingSource.DataMember = "DBPerson";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "OK.bmp");
			this.imageList1.Images.SetKeyName(1, "Critical.bmp");
			this.imageList1.Images.SetKeyName(2, "FillUp.bmp");
			this.imageList1.Images.SetKeyName(3, "FillDown.bmp");
			this.imageList1.Images.SetKeyName(4, "Audio.bmp");
			this.imageList1.Images.SetKeyName(5, "Delete.bmp");
			this.imageList1.Images.SetKeyName(6, "OpenFolder.bmp");
			this.imageList1.Images.SetKeyName(7, "AddTable.bmp");
			this.imageList1.Images.SetKeyName(8, "Document.bmp");
			// 
			// cClose
			// 
			this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cClose.Image = Img24.delete;
			this.cClose.Location = new System.Drawing.Point(381, 610);
			this.cClose.Name = "cClose";
			this.cClose.Size = new System.Drawing.Size(104, 32);
			this.cClose.TabIndex = 6;
			this.cClose.Text = "بستن";
			this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.cClose.UseVisualStyleBackColor = true;
			this.cClose.Click += new System.EventHandler(this.cClose_Click);
			// 
			// cOK
			// 
			this.cOK.Image = Img24.accept;
			this.cOK.Location = new System.Drawing.Point(239, 610);
			this.cOK.Name = "cOK";
			this.cOK.Size = new System.Drawing.Size(104, 32);
			this.cOK.TabIndex = 5;
			this.cOK.Text = "ثبت";
			this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.cOK.UseVisualStyleBackColor = true;
			this.cOK.Click += new System.EventHandler(this.cOK_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(191, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(55, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "شخص:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(175, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 18);
			this.label2.TabIndex = 2;
			this.label2.Text = "نام کاربری:";
			// 
			// cUserId
			// 
			this.cUserId.Location = new System.Drawing.Point(242, 51);
			this.cUserId.MaxLength = 50;
			this.cUserId.Name = "cUserId";
			this.cUserId.Size = new System.Drawing.Size(309, 26);
			this.cUserId.TabIndex = 3;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "wav";
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "wave files|*.wav";
			this.openFileDialog1.RestoreDirectory = true;
			this.openFileDialog1.Title = "Select wave file";
			// 
			// cPerson
			// 
			this.cPerson.AllowCreate = false;
			this.cPerson.AllowMisc = false;
			this.cPerson.Location = new System.Drawing.Point(242, 12);
			this.cPerson.MultiSelect = false;
			this.cPerson.Name = "cPerson";
			this.cPerson.ParentAccount = 0;
			this.cPerson.SelectDataType = ccAccSelectTypes.Person;
			this.cPerson.Size = new System.Drawing.Size(309, 26);
			this.cPerson.TabIndex = 1;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(6, 23);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 23);
			this.label11.TabIndex = 39;
			this.label11.Text = "User";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
			this.pictureBox2.BackgroundImage = Img128.OrangeBG;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox2.Image = Img128.user;
			this.pictureBox2.Location = new System.Drawing.Point(12, 26);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.pictureBox2.Size = new System.Drawing.Size(135, 142);
			this.pictureBox2.TabIndex = 214;
			this.pictureBox2.TabStop = false;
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
			this.systemTaskPane.Size = new System.Drawing.Size(161, 670);
			this.systemTaskPane.TabIndex = 213;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(191, 262);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(114, 18);
			this.label3.TabIndex = 215;
			this.label3.Text = "سِمَتها و مجوزها:";
			// 
			// cPerms
			// 
			this.cPerms.CheckBoxes = true;
			this.cPerms.Location = new System.Drawing.Point(186, 279);
			this.cPerms.Name = "cPerms";
			this.cPerms.RightToLeftLayout = true;
			this.cPerms.Size = new System.Drawing.Size(365, 295);
			this.cPerms.TabIndex = 216;
			this.cPerms.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.cPerms_AfterCheck);
			this.cPerms.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.cPerms_NodeMouseClick);
			// 
			// cCopyPerms
			// 
			this.cCopyPerms.AutoSize = true;
			this.cCopyPerms.Location = new System.Drawing.Point(191, 580);
			this.cCopyPerms.Name = "cCopyPerms";
			this.cCopyPerms.Size = new System.Drawing.Size(159, 18);
			this.cCopyPerms.TabIndex = 217;
			this.cCopyPerms.TabStop = true;
			this.cCopyPerms.Text = "کپی مجوزها از کاربر دیگر";
			this.cCopyPerms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cCopyPerms_LinkClicked);
			// 
			// cActive
			// 
			this.cActive.AutoSize = true;
			this.cActive.Location = new System.Drawing.Point(242, 231);
			this.cActive.Name = "cActive";
			this.cActive.Size = new System.Drawing.Size(57, 22);
			this.cActive.TabIndex = 4;
			this.cActive.Text = "فعال";
			this.cActive.UseVisualStyleBackColor = true;
			// 
			// cmbStore
			// 
			this.cmbStore.AllowCreate = false;
			this.cmbStore.AllowMisc = false;
			this.cmbStore.Location = new System.Drawing.Point(240, 96);
			this.cmbStore.MultiSelect = false;
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.ParentAccount = 0;
			this.cmbStore.SelectDataType = ccAccSelectTypes.AccStore;
			this.cmbStore.Size = new System.Drawing.Size(309, 26);
			this.cmbStore.TabIndex = 219;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(194, 99);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 18);
			this.label4.TabIndex = 218;
			this.label4.Text = "انبار :";
			// 
			// cmbDepartment
			// 
			this.cmbDepartment.AllowCreate = false;
			this.cmbDepartment.AllowMisc = false;
			this.cmbDepartment.Location = new System.Drawing.Point(239, 128);
			this.cmbDepartment.MultiSelect = false;
			this.cmbDepartment.Name = "cmbDepartment";
			this.cmbDepartment.ParentAccount = 0;
			this.cmbDepartment.SelectDataType = ccAccSelectTypes.Department;
			this.cmbDepartment.Size = new System.Drawing.Size(309, 26);
			this.cmbDepartment.TabIndex = 221;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(178, 131);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 18);
			this.label5.TabIndex = 220;
			this.label5.Text = "بخش : ";
			// 
			// cmbCash
			// 
			this.cmbCash.AllowCreate = false;
			this.cmbCash.AllowMisc = false;
			this.cmbCash.Location = new System.Drawing.Point(239, 160);
			this.cmbCash.MultiSelect = false;
			this.cmbCash.Name = "cmbCash";
			this.cmbCash.ParentAccount = 0;
			this.cmbCash.SelectDataType = ccAccSelectTypes.AccCash;
			this.cmbCash.Size = new System.Drawing.Size(309, 26);
			this.cmbCash.TabIndex = 223;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(172, 163);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(62, 18);
			this.label6.TabIndex = 222;
			this.label6.Text = "صندوق :";
			// 
			// cmbBank
			// 
			this.cmbBank.AllowCreate = false;
			this.cmbBank.AllowMisc = false;
			this.cmbBank.Location = new System.Drawing.Point(239, 192);
			this.cmbBank.MultiSelect = false;
			this.cmbBank.Name = "cmbBank";
			this.cmbBank.ParentAccount = 0;
			this.cmbBank.SelectDataType = ccAccSelectTypes.AccBank;
			this.cmbBank.Size = new System.Drawing.Size(309, 26);
			this.cmbBank.TabIndex = 225;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(189, 195);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(45, 18);
			this.label7.TabIndex = 224;
			this.label7.Text = "بانک :";
			// 
			// fUserProp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = Img.PropBackground;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(677, 670);
			this.Controls.Add(this.cmbBank);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cmbCash);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cmbDepartment);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbStore);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cActive);
			this.Controls.Add(this.cCopyPerms);
			this.Controls.Add(this.cPerms);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.systemTaskPane);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.cPerson);
			this.Controls.Add(this.cUserId);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cClose);
			this.Controls.Add(this.cOK);
			this.Font = SyreVan.Properties.Settings.Default.AccFont;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "fUserProp";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.Text = "کاربر";
			this.Load += new System.EventHandler(this.fUserProp_Load);
			this.Controls.SetChildIndex(this.cOK, 0);
			this.Controls.SetChildIndex(this.cClose, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cUserId, 0);
			this.Controls.SetChildIndex(this.cPerson, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.systemTaskPane, 0);
			this.Controls.SetChildIndex(this.pictureBox2, 0);
			this.Controls.SetChildIndex(this.translator, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.cPerms, 0);
			this.Controls.SetChildIndex(this.cCopyPerms, 0);
			this.Controls.SetChildIndex(this.cActive, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.cmbStore, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.cmbDepartment, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.cmbCash, 0);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.cmbBank, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dBPersonBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.BindingSource dBPersonBindingSource;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button cClose;
		private System.Windows.Forms.Button cOK;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox cUserId;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolTip toolTip1;
		private ccACCSelect cPerson;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.PictureBox pictureBox2;
		private XPExplorerBar.TaskPane systemTaskPane;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Check-box tree filled by setupPerms and kept in step by cPerms_AfterCheck.
		/// </summary>
		private System.Windows.Forms.TreeView cPerms;
		private System.Windows.Forms.LinkLabel cCopyPerms;
		private System.Windows.Forms.CheckBox cActive;
		private ccACCSelect cmbStore;
		private System.Windows.Forms.Label label4;
		private ccACCSelect cmbDepartment;
		private System.Windows.Forms.Label label5;
		private ccACCSelect cmbCash;
		private System.Windows.Forms.Label label6;
		private ccACCSelect cmbBank;
		private System.Windows.Forms.Label label7;
    }
}
