/*
 * Wires a report window's grid, task-pane items, context menu and keys to shared refresh, details,
 * search, print, export, email and fax actions. The constructor stores the controls and hooks
 * their events. FillForm must then be called: it builds the grid columns and stores a
 * GridViewMetaData in gridView.Tag, whose Query every refresh reads. A refresh runs the window's
 * SQL plus its Filter on a BackgroundWorker and binds the first result table when the worker
 * completes; Wait and UnWait disable and re-enable the grid and task pane around it. The details
 * action opens the selected row's record, switching the global connection string to the selected
 * year while it does so, and the print, save, email and fax actions each build a report from the
 * grid through NSPrint2.PrintGrid.
 */
using System;
using System.Windows.Forms;
using CyneVex;
using XPExplorerBar;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using CrystalDecisions.Shared;
using System.Data;
using NSCommon;
using System.CodeDom;

namespace SyreVan
{
    /// <summary>
    /// Holds the window as INSReportForm but casts it to Form and clFormBase wherever it needs form
    /// members, so the window passed in must be both.
    /// </summary>
    public class NSReportFormHelper
    {
        /// <summary>
        /// Reset on each completed refresh to one null entry per returned row, so its indexes line
        /// up with the rows of the first result table.
        /// </summary>
        public Nullable<bool>[] Colored = null;

        public INSReportForm form;
        public DataGridView gridView;
        /// <summary>
        /// When a form is given, cSearch's parent must be an Expando, because the print, save,
        /// email and fax items are added next to it.
        /// </summary>
        public TaskItem cDetails, cRefresh, cSearch, cClose;
        public Button cApplyFilters;
        /// <summary>
        /// Created here, so they always exist, but they appear only when InitializeComponents adds
        /// them beside cSearch. cFax shares cSave_Click, which tells the two apart by comparing the
        /// sender with cFax.
        /// </summary>
        private TaskItem cPrint = new TaskItem(), cSave = new TaskItem(), cEmail = new TaskItem(), cFax = new TaskItem();
        public ContextMenuStrip contextMenu;
        /// <summary>
        /// Optional year selector found on the window by the name "cYear"; when present, its
        /// connection string replaces the current one for refresh and details.
        /// </summary>
        ccYearSelect cYear;
        /// <summary>
        /// Private copy of the window's header texts, later used for the column headers and for the
        /// column chooser menu.
        /// </summary>
        string[] fieldsHeaders;
        /// <summary>
        /// When set, a user close only hides the window, so the same instance can be shown again.
        /// </summary>
        private bool isSingleton;

        #region Events

        /// <summary>
        /// Runs for details requests when there is no details item or no DataType to open a record
        /// from.
        /// </summary>
        private EventHandler defaultAction = null;


        #endregion
        public NSReportFormHelper(INSReportForm form, DataGridView gridView,
                TaskItem cDetails, TaskItem cRefresh, TaskItem cSearch, TaskItem cClose,
                Button cApplyFilters, ContextMenuStrip contextMenu, EventHandler defaultAction = null,
                bool isSingleton = false)
        {
            
            this.form = form;
            this.gridView = gridView;
            this.cDetails = cDetails;
            this.cRefresh = cRefresh;
            this.cSearch = cSearch;
            this.cClose = cClose;
            this.cApplyFilters = cApplyFilters;
            this.contextMenu = contextMenu;
            this.defaultAction = defaultAction;


            // Copied into a new array once; a null FieldsHeaders leaves the copy null.
            if (form != null && form.FieldsHeaders != null)
            {
                fieldsHeaders = new string[form.FieldsHeaders.Length];
                for (int i = 0; i < form.FieldsHeaders.Length; i++)
                    fieldsHeaders[i] = form.FieldsHeaders[i];
            }
            this.isSingleton = isSingleton;

            cYear = null;
            // Searches all nested controls, so the selector may sit inside a panel; only the first
            // match is used, and a control of another type leaves cYear null.
            Control[] c = ((Form)form).Controls.Find("cYear", true);
            if (c.Length != 0)
                cYear = c[0] as ccYearSelect;

            // Event wiring comes last so every field it reads is already set.
            InitializeComponents();
        }

        private void InitializeComponents()
        {
            if (contextMenu != null)
            {
                foreach (ToolStripItem item in contextMenu.Items)
                {
                    // Menu items are matched by Name, so an item renamed in the designer silently
                    // loses its handler.
                    if (item.Name == "detailsToolStripMenuItem")
                        item.Click += new EventHandler(cDetails_Click);
                    else if (item.Name == "refreshToolStripMenuItem")
                        item.Click += new EventHandler(cRefresh_Click);
                }
                    
            }
            if (gridView != null) 
                gridView.DoubleClick += new EventHandler(dataGridView1_DoubleClick);
            if (cDetails != null) 
                cDetails.Click += new EventHandler(cDetails_Click);
            if (cRefresh != null) 
                cRefresh.Click += new EventHandler(cRefresh_Click);
            if (cSearch != null) 
                cSearch.Click += new EventHandler(cSearch_Click);
            if (cClose != null) 
                cClose.Click += new EventHandler(cClose_Click);

            // Single selection keeps SelectedRows[0] in cDetails_Click as the only selected row.
            if (gridView != null) 
                gridView.MultiSelect = false;
            // Apply filters reruns the same refresh, which reads the window's current Filter and
            // FilterParams.
            if (cApplyFilters != null) 
                cApplyFilters.Click += new EventHandler(cRefresh_Click);

            // The extra task items, the key shortcuts and the closing handling are installed only
            // for windows that have a search item.
            if (form != null && cSearch != null)
            {
                ((clFormBase)form).ShowInTaskbar = true;

                ((clFormBase)form).KeyDown += new KeyEventHandler(NSReportFormHelper_KeyDown);
                ((Form)form).FormClosing += new FormClosingEventHandler(formClosing);
                

                // Each added item gets text, an icon and a click handler, then is appended to the
                // same Expando as cSearch; the fax item reuses cSave_Click.
                cPrint.Text = "چاپ (F10)";
                cPrint.Image= Img16.print;
                cPrint.Click += new EventHandler(cPrint_Click);
                (cSearch.Parent as Expando).Items.Add(cPrint);

                cSave.Text = "ضبط گزارش";
                cSave.Image = Img16.save1;
                cSave.Click += new EventHandler(cSave_Click);
                (cSearch.Parent as Expando).Items.Add(cSave);

                cEmail.Text = "ارسال ایمیل";
                cEmail.Image = Img16.email;
                cEmail.Click += new EventHandler(cEmail_Click);
                (cSearch.Parent as Expando).Items.Add(cEmail);

                cFax.Text = "ارسال فاکس";
                cFax.Image = Img24.Fax24;
                cFax.Click += new EventHandler(cSave_Click);
                (cSearch.Parent as Expando).Items.Add(cFax);
            }
        }
        public void NSReportFormHelper_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys raised by the grid are left to the grid's own handlers.
            if (sender is DataGridView) return;

            // F3 opens the search window, F5 refreshes and F10 prints; each passes the grid as
            // sender and marks the key handled so it goes no further.
            if (e.KeyData == Keys.F3)
            {
                cSearch_Click(gridView, e);
                e.Handled = true;
            }
            else if (e.KeyData == Keys.F5)
            {
                cRefresh_Click(gridView, e);
                e.Handled = true;
            }
            else if (e.KeyData == Keys.F10)
            {
                cPrint_Click(gridView, e);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Must run after construction and before any refresh: it builds the columns and the
        /// metadata in gridView.Tag, then starts the first refresh. A window without DataType gets
        /// an empty table name.
        /// </summary>
        public void FillForm()
        {
            InitGridview(gridView, form.DataType == null ? "" : NSCDBClass2.GetTableName(form.DataType), form.Fields, fieldsHeaders, form.FieldsWidths);
            cRefresh_Click(null, null);
        }

        #region Data Grid View
        /// <summary>
        /// Bundles the connection string, SQL and parameters read on the UI thread, so the worker
        /// thread does not read the form.
        /// </summary>
        class RunQueryParams
        {
            public string ConnStr;
            public string Query;
            public SqlParameter[] Params;
        }

        /// <summary>
        /// Created on the first refresh and reused; its IsBusy flag keeps refreshes from
        /// overlapping.
        /// </summary>
        BackgroundWorker BWRefresh = null;
        /// <summary>
        /// Raised after new data is bound, with the worker as sender and its completion args.
        /// </summary>
        public EventHandler OnRefresh = null;
        /// <summary>
        /// Turns cancellation support on and progress reporting off, and attaches both handlers
        /// before returning the worker.
        /// </summary>
        private BackgroundWorker GetNewBw(DoWorkEventHandler DoWork, RunWorkerCompletedEventHandler RunWorkerCompleted)
        {
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = true;
            bw.RunWorkerCompleted += RunWorkerCompleted;
            bw.WorkerReportsProgress = false;
            bw.DoWork += DoWork;
            return bw;
        }
        /// <summary>
        /// Runs on the worker thread; the DataSet from RunSqlQuery becomes the Result that
        /// bw_RefreshCompleted reads.
        /// </summary>
        void bw_DoWorkRefresh(object sender, DoWorkEventArgs e)
        {
            if (e.Cancel) return;
            RunQueryParams RQP = e.Argument as RunQueryParams;
            DataSet ds = NSCommon.NSCCommon.RunSqlQuery(RQP.ConnStr, RQP.Query, RQP.Params);
            e.Result = ds;
        }
        /// <summary>
        /// Raised on the UI thread, because the worker is started from UI event handlers.
        /// </summary>
        void bw_RefreshCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The window may have been closed while the query ran, so nothing is bound to a
            // disposed grid.
            if (form == null || ((Form)form).IsDisposed) return;

            try
            {
                // Reading Result rethrows an error raised in the worker, so a failed query ends in
                // the catch below and is shown as a message.
                if (!e.Cancelled)
                {
                    DataSet ds = e.Result as DataSet;
                    // For example, a result of 40 rows gives 40 null entries.
                    Colored = new Nullable<bool>[ds.Tables[0].Rows.Count];


                    gridView.SuspendLayout();
                    // Only the first table of the DataSet is shown, and since AutoGenerateColumns
                    // is off, no columns are added for extra fields.
                    gridView.DataSource = ds.Tables[0];
                    gridView.ResumeLayout();

                    
                    
                    if (OnRefresh != null) OnRefresh(sender, e);
                }
            }
            catch (Exception ex)
            {
                NSMessageBox.Show(ex.ToString(), "خطا", GlobalVars.Translator);
            }
            // UnWait sits in its own try after the binding, so the wait state is lifted whether
            // binding succeeded, failed or the run was cancelled.
            try
            {
                UnWait();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the base form into its wait state for the grid and disables the task pane, so no
        /// other task action starts while work runs.
        /// </summary>
        public void Wait()
        {
            ((clFormBase)form).Wait(gridView);

            // Only direct children are searched for "systemTaskPane", unlike the recursive search
            // for cYear.
            Control[] c = ((Form)form).Controls.Find("systemTaskPane", false);
            if (c.Length != 0)
                c[0].Enabled = false;
        }

        public void UnWait()
        {
            // The notification wait is cleared first, even when the window is already gone.
            clNotifications.Instance.Waiting(false);

            if (form == null || ((Form)form).IsDisposed) 
                return;

            try
            {
                gridView.Enabled = true;

                Control[] c = ((Form)form).Controls.Find("systemTaskPane", false);
                if (c.Length != 0)
                    c[0].Enabled = true;

                ((clFormBase)form).UnWait();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts an asynchronous reload of the grid. The checks run in order: create or reuse the
        /// worker, ignore the call while a run is in progress, then require the Reports feature and
        /// the window's permission; only after all of them does the wait state begin.
        /// </summary>
        public void cRefresh_Click(object sender, EventArgs e)
        {
            if (BWRefresh == null)
                BWRefresh = GetNewBw(new DoWorkEventHandler(bw_DoWorkRefresh), new RunWorkerCompletedEventHandler(bw_RefreshCompleted));

            if (BWRefresh.IsBusy) return;

            if (!clFeatureManagerFactory.Instance.HasFeature(Features.Reports, true))
                return;

            if (!form.HasPermission())
                return;

            Wait();

            try
            {
                // An empty SelectQuery starts no worker and leaves the grid's data as it was.
                string s = form.SelectQuery;
                if (s != "")
                {
                    (gridView.Tag as GridViewMetaData).Query = s;

                    // The window's SelectQuery replaces the query InitGridview built, and the
                    // filter is appended after a space: "select ID,Name from T" with Filter "where
                    // ID>5" gives "select ID,Name from T where ID>5".
                    BWRefresh.RunWorkerAsync(new RunQueryParams
                    {
                        ConnStr = cYear == null ? AccountantSettings.ConnectionString : cYear.SelectedConnectionString,
                        Query = (gridView.Tag as GridViewMetaData).Query + " " + form.Filter,
                        Params = form.FilterParams,
                    });
                }
            }
            catch (Exception ex)
            {
                // A failure while preparing the run is shown and the wait lifted here; errors in
                // the query itself are handled in bw_RefreshCompleted.
                NSMessageBox.Show(ex.ToString(), "خطا", GlobalVars.Translator);
                UnWait();
            }
        }
        public void cClose_Click(object sender, EventArgs e)
        {
            ((clFormBase)form).Close();
        }
        /// <summary>
        /// Opens the selected row's record in its property form, or runs defaultAction when there
        /// is no details item or no DataType.
        /// </summary>
        public void cDetails_Click(object sender, EventArgs e)
        {
            if (cDetails == null || form.DataType == null)
            {
                if (defaultAction != null) 
                    defaultAction(sender, e);
            }
            else if (gridView.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gridView.Select();
            }
            else
            {
                // Waiting is cleared, and the connection string restored, on each of the three
                // exit paths below.
                clNotifications.Instance.Waiting(true);
                DataGridViewRow dgvr = gridView.SelectedRows[0];
                // The int id is the ID field's cell where the window has one (the marketer
                // report's first field is its row), else the first cell: InitGridview makes
                // dataFields[0] the id field.
                int id = (int)(Array.IndexOf(form.Fields, "ID") < 0 ? dgvr.Cells[0] : dgvr.Cells["ID"]).Value;

                // DataType must have a public parameterless constructor and derive from
                // NSCDBClass2, and the instance must implement IPermission for the casts below.
                NSCDBClass2 o = Activator.CreateInstance(form.DataType) as NSCDBClass2;

                // The current connection string is kept so it can be put back. For a past year,
                // both NSCDBClass2's temporary string and the global setting point at the selected
                // year until the form is opened.
                string cs = AccountantSettings.ConnectionString;
                if (cYear != null && !cYear.IsCurrentYear)
                {
                    NSCDBClass2.SetTmpConnectionString(cYear.SelectedConnectionString);
                    AccountantSettings.ConnectionString = cYear.SelectedConnectionString;
                }

                o.Load(id);
                // Without view permission, the original connection is restored and nothing opens.
                if (!((IPermission)o).CanView())
                {
                    NSCDBClass2.SetTmpConnectionString(null);
                    AccountantSettings.ConnectionString = cs;
                    clNotifications.Instance.Waiting(false);
                    return;
                }


                Type dataType = form.DataType;
                // Transactions are reloaded to learn their concrete type, so the property form
                // matches that type; ids of zero or less open nothing.
                if (form.DataType == typeof(clTransaction))
                {
                    if (id <= 0) 
                    { 
                        clNotifications.Instance.Waiting(false);
                        NSCDBClass2.SetTmpConnectionString(null);
                        AccountantSettings.ConnectionString = cs;

                        return; 
                    }
                    clTransaction t = clTransaction.LoadTransaction(id, false, cYear == null ? AccountantSettings.ConnectionString : cYear.SelectedConnectionString);
                    dataType = t.GetType();
                }
                // The form opens read-only for a past year or when the user cannot edit the
                // record.
                Form f = FormFactory.PropForm(dataType, id, ((cYear != null && !cYear.IsCurrentYear) || !((IPermission)o).CanEdit(false, true)));


                FormFactory.MakeVisible(f);

                // Restored only after the form is created and shown, so the form loads its data
                // with the selected year's connection.
                NSCDBClass2.SetTmpConnectionString(null);
                AccountantSettings.ConnectionString = cs;
                clNotifications.Instance.Waiting(false);
            }
        }
        /// <summary>
        /// Double-click and Enter on the grid both lead to the details action.
        /// </summary>
        public void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            cDetails_Click(sender, e);
        }
        public void cSearch_Click(object sender, EventArgs e)
        {
            searchToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Outside development builds, a user close of a singleton window is cancelled and the
        /// window hidden, so the instance stays alive. Any other close saves the grid's column
        /// layout under a company-and-user key, such as "3_17" for company 3 and person 17.
        /// </summary>
        public void formClosing(object sender, FormClosingEventArgs e)
        {
            if (GlobalVars.IsDev) return;

            if (isSingleton && e.CloseReason==CloseReason.UserClosing)
            {
                e.Cancel = true;
                ((Form)form).Hide();
            }
            else
                NSSelectFormHelper.SaveGridviewProperties(gridView, GlobalVars.InstanceCompany.Id + "_" + GlobalVars.ActiveUser.PersonId); 
        }

        /// <summary>
        /// Created on the first search and reused until the user closes and disposes it.
        /// </summary>
        public fGridViewSearch gridViewSearchForm = null;
        /// <summary>
        /// Configures the grid as a single-selection, full-row list, stores the base query in
        /// gridView.Tag, creates the columns through NSSelectFormHelper and extends the grid's own
        /// context menu.
        /// </summary>
        public void InitGridview(DataGridView gridView, string dataTable, string[] dataFields, string[] headerNames,int[] widths)
        {
            gridView.MultiSelect = false;
            gridView.AutoGenerateColumns = false;
            gridView.AllowUserToAddRows = false;
            gridView.AllowUserToDeleteRows = false;
            gridView.AllowUserToOrderColumns = true;
            gridView.ReadOnly = false;
            gridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridView.RowHeadersVisible = false;
            gridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;


            //Tag is used for requery
            GridViewMetaData gVMD=new GridViewMetaData();
            gVMD.DataTable = dataTable;
            // Fields {"ID","Name"} and table "Sales" give "select ID,Name from Sales ", with a
            // trailing space before any filter.
            gVMD.Query = string.Format("select {0} from {1} ", string.Join(",", dataFields), dataTable);
            // dataFields must not be empty, since its first entry becomes the id field.
            gVMD.idField = dataFields[0];
            gridView.Tag = gVMD;


            // Column setup is keyed by company id and user id, the same key formClosing saves
            // under.
            NSSelectFormHelper.InitGridview(GlobalVars.InstanceCompany.Id + "_" + GlobalVars.ActiveUser.PersonId, gridView, dataFields, headerNames, widths, true);

            // All columns are locked, then the last one is reopened with a check-all header, which
            // makes it the only editable column.
            foreach (DataGridViewColumn item in gridView.Columns)
                item.ReadOnly = true;

            DataGridViewColumn col = gridView.Columns[gridView.ColumnCount - 1];
            DGVColumnHeader colHeader = new DGVColumnHeader();
            col.ReadOnly = false;
            col.HeaderCell = colHeader;
            gridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_ColumnHeaderMouseClick);

            gridView.KeyDown += new KeyEventHandler(dataGridView1_KeyDown);

            // Menu items are added only when the grid already has a context menu. The column
            // chooser is added last, and loadDefaultColumnSettingToolStripMenuItem_Click finds it
            // by that position.
            if (gridView.ContextMenuStrip != null)
            {
                ContextMenuStrip contextMenuStrip1 = gridView.ContextMenuStrip;
                contextMenuStrip1.Font = SyreVan.Properties.Settings.Default.AccFont;
                ToolStripMenuItem searchToolStripMenuItem = new ToolStripMenuItem("جستجو", null, searchToolStripMenuItem_Click);
                searchToolStripMenuItem.Tag = gridView;
                searchToolStripMenuItem.Image = Img16.search;
                searchToolStripMenuItem.ShortcutKeys = Keys.F3;

                contextMenuStrip1.Items.Add(searchToolStripMenuItem);
                contextMenuStrip1.Items.Add("-");

                ToolStripMenuItem loadDefaultColumnSettingToolStripMenuItem = new ToolStripMenuItem("برگرداندن ستونها به اندازه اوليه", null, loadDefaultColumnSettingToolStripMenuItem_Click);
                loadDefaultColumnSettingToolStripMenuItem.Tag = gridView;

                contextMenuStrip1.Items.Add(loadDefaultColumnSettingToolStripMenuItem);

                ToolStripMenuItem showAllOrHideAllColumnsToolStripMenuItem = new ToolStripMenuItem("انتخاب ستونها");
                contextMenuStrip1.Items.Add(showAllOrHideAllColumnsToolStripMenuItem);

                showAllOrHideAllColumnsToolStripMenuItem.DropDown.Closing += DropDown_Closing;

                // One check item per header, tied by index: header i toggles gridView.Columns[i],
                // so headers and columns must be in the same order.
                for (int i = 0; i < headerNames.Length; i++)
                {
                    ToolStripMenuItem showHideToolStripMenuItem = new ToolStripMenuItem(headerNames[i], null, showHideToolStripMenuItem_Click);
                    showHideToolStripMenuItem.Tag = gridView.Columns[i];
                    showHideToolStripMenuItem.Checked = gridView.Columns[i].Visible;

                    showAllOrHideAllColumnsToolStripMenuItem.DropDownItems.Add(showHideToolStripMenuItem);
                }


            }
        }

        /// <summary>
        /// Keeps the column chooser open after a click, so several columns can be toggled in one
        /// visit.
        /// </summary>
        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                e.Cancel = true;
        }

        /// <summary>
        /// A click on the check-all header writes its CheckAll value into that column for every
        /// row. Headers of other columns are not DGVColumnHeader, so the loop is skipped for them.
        /// </summary>
        public void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            clNotifications.Instance.Waiting(true);
            DataGridView dataGridView1 = sender as DataGridView;
            DGVColumnHeader colHeader = dataGridView1.Columns[e.ColumnIndex].HeaderCell as DGVColumnHeader;
            if (colHeader != null)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    dataGridView1.Rows[i].Cells[e.ColumnIndex].Value = colHeader.CheckAll;
                }

            }
            
            clNotifications.Instance.Waiting(false);
            
        }
        /// <summary>
        /// Flips the item's check mark and the column's visibility together, so the two stay in
        /// step.
        /// </summary>
        public void showHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem showHideToolStripMenuItem = sender as ToolStripMenuItem;
            showHideToolStripMenuItem.Checked = !showHideToolStripMenuItem.Checked;
            (showHideToolStripMenuItem.Tag as DataGridViewColumn).Visible = showHideToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Restores the default column layout, puts the last (check) column first in display order
        /// and resyncs the chooser's check marks with column visibility.
        /// </summary>
        public void loadDefaultColumnSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView1 = (sender as ToolStripMenuItem).Tag as DataGridView;
            NSGridViewCommon.LoadGridviewProperties(dataGridView1, 0);

            dataGridView1.Columns[dataGridView1.ColumnCount - 1].DisplayIndex = 0;
            if (dataGridView1.ContextMenuStrip != null)
            {
                ContextMenuStrip contextMenuStrip1 = dataGridView1.ContextMenuStrip;
                ToolStripMenuItem showAllOrHideAllColumnsToolStripMenuItem = contextMenuStrip1.Items[contextMenuStrip1.Items.Count - 1] as ToolStripMenuItem;
                for (int i = 0; i < showAllOrHideAllColumnsToolStripMenuItem.DropDownItems.Count; i++)
                    (showAllOrHideAllColumnsToolStripMenuItem.DropDownItems[i] as ToolStripMenuItem).Checked = dataGridView1.Columns[i].Visible;
            }

        }

        /// <summary>
        /// Uses the helper's grid rather than the sender, so the menu, the key and the button all
        /// search the same grid; the main form owns the search window.
        /// </summary>
        public void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewSearchForm == null || gridViewSearchForm.IsDisposed)
                gridViewSearchForm = new fGridViewSearch(gridView);
            gridViewSearchForm.Show(GlobalVars.MainForm);
        }

        /// <summary>
        /// Enter in the grid clicks the window's AcceptButton if it is visible and enabled, and
        /// otherwise opens details; AcceptButton must be a Button for this cast.
        /// </summary>
        public void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter && ((Form)form).ActiveControl is DataGridView)
            {
                if (((Form)form).AcceptButton != null && (((Form)form).AcceptButton as Button).Visible && (((Form)form).AcceptButton as Button).Enabled)
                {
                    e.Handled = true;
                    ((Form)form).AcceptButton.PerformClick();
                }
                else
                {
                    dataGridView1_DoubleClick(sender, e);
                }
            }
        }
        clFormBase getParentform(Control c)
        {
            clFormBase formbase = form as clFormBase;
            while (formbase == null && c.Parent!=null)
            {
                c = c.Parent;
                formbase = c.Parent as clFormBase;
            }
            return formbase;
        }
        #endregion

        #region Export&Print    
        /// <summary>
        /// Prints the grid or shows a preview. The print design file is loaded for the dialog and
        /// saved back after OK, so the user's layout choices carry over to the next print.
        /// </summary>
        public void cPrint_Click(object sender, EventArgs e)
        {
            PrintMethods printType = PrintMethods.Print | PrintMethods.PrintForm;
            PrintRange2 printRange = PrintRange2.CurrentPage | PrintRange2.Cancel;

            PrintDesign printDesign = new PrintDesign();
            printDesign.Load(PrintDesign.GetFullPath("PrintDesign.xml"));

            fPrintDialog printDialog=new fPrintDialog(printType, printRange, true, PrintMethods.Print, PrintRange2.All, printDesign, gridView);
            if (printDialog.ShowDialog() != DialogResult.OK) return;

            Wait();
            printDialog.PrintDesign.Save(PrintDesign.GetFullPath("PrintDesign.xml"));

            // The report gets the window title, company name, print time, the window's header
            // filters (empty when null), its two footer summaries and the partner footer.
            NSPrintForm f = NSPrint2.PrintGrid(printDialog
                , gridView, GlobalVars.BGColors.GridviewHeader
                , ((clFormBase)form).Text
                , clCompany.CurrentCompany.companyName
                , "چاپ در: " + GlobalVars.ConvertDateTimeReverse(DateTime.Now)
                , form.HeaderFilters??""
                , ""
                , form.FooterLeftSummery
                , form.FooterRightSummery
                , AccountantPartnerInfo.CurrentPartnerInfo.ReportFooter);

            UnWait();

            // A preview shows the viewer, with the export button only when the Export feature is
            // present; otherwise the report goes straight to the printer.
            if(printDialog.PrintMethod==PrintMethods.PrintForm)
            {
                f.crystalReportViewer1.ShowExportButton = clFeatureManagerFactory.Instance.HasFeature(Features.Export, false);
                f.Show();
            }
            else
                f.crystalReportViewer1.PrintReport();
            

            
            
        }

        /// <summary>
        /// Emails the grid as PDF, Excel or Word. The attachment is not built here: the lambda
        /// exports the prepared report when SendEmail calls it, and SendEmail ends the wait state.
        /// </summary>
        public void cEmail_Click(object sender, EventArgs e)
        {
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.Email, true))
                return;
            PrintMethods printType = PrintMethods.Email_PDF | PrintMethods.Email_XLS | PrintMethods.Email_DOC;
            PrintRange2 printRange = PrintRange2.CurrentPage | PrintRange2.Cancel;

            PrintDesign printDesign = new PrintDesign();
            printDesign.Load(PrintDesign.GetFullPath("EmailDesign.xml"));

            fPrintDialog printDialog = new fPrintDialog(printType, printRange, true, PrintMethods.Email_XLS, PrintRange2.All, printDesign, gridView);
            if (printDialog.ShowDialog() != DialogResult.OK) return;

            Wait();
            printDialog.PrintDesign.Save(PrintDesign.GetFullPath("EmailDesign.xml"));



            string fileName = ((clFormBase)form).Text;

            NSPrintForm f = NSPrint2.PrintGrid(printDialog, gridView, GlobalVars.BGColors.GridviewHeader, ((clFormBase)form).Text
                , clCompany.CurrentCompany.companyName
                , "چاپ در: " + GlobalVars.ConvertDateTimeReverse(DateTime.Now)
                , form.HeaderFilters??""
                , ""
                , form.FooterLeftSummery
                , form.FooterRightSummery
                , AccountantPartnerInfo.CurrentPartnerInfo.ReportFooter);


            ExportOptions exportOptions = new ExportOptions();
            string extention="";
            // The chosen method picks both the export format and the file extension; the window
            // title plus that extension names the attachment, so "Sales" with Email_PDF gives
            // "Sales.pdf".
            switch(printDialog.PrintMethod)
            {
                case PrintMethods.Email_PDF:
                case PrintMethods.Export_PDF:
                    exportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    extention = "pdf";
                    break;
                case PrintMethods.Email_XLS:
                case PrintMethods.Export_XLS:
                    exportOptions.ExportFormatType = ExportFormatType.Excel;
                    extention = "xls";
                    break;
                case PrintMethods.Email_DOC:
                case PrintMethods.Export_DOC:
                    exportOptions.ExportFormatType = ExportFormatType.WordForWindows;
                    extention = "doc";
                    break;
            }
            fileName += "."+extention;


            // The window title becomes the subject and its header filters the body.
            SendEmail(((clFormBase)form).Text, form.HeaderFilters??"", fileName,
                () => f.NSPrintCR1.ExportToStream(exportOptions.ExportFormatType), UnWait);
        }

        /// <summary>
        /// Sends a report by email (this helper's and the Pro reports'): export makes the
        /// attachment, unWait ends the caller's wait state.
        /// </summary>
        public static void SendEmail(string subject, string body, string fileName, Func<Stream> export, Action unWait)
        {
            // Without a configured server, the wait ends, the user is told and the email settings
            // open; sending continues only if a server is set afterwards.
            if (string.IsNullOrEmpty(clAppSettings.AppSettings.EmailServer))
            {
                unWait();
                NSMessageBox.Show("باید ابتدا تنظیمات ایمیل را انجام دهید.");
                Form fsettings = fSettings.Instance(SettingsTab.Email);
                fsettings.Close();
                fsettings.ShowDialog();
                if (string.IsNullOrEmpty(clAppSettings.AppSettings.EmailServer))
                    return;
            }

            Stream stream= null;
            try
            {
                // The export runs inside the try, so a failed report ends the wait and shows an
                // error instead of opening the email form.
                stream = export();
            }
            catch (Exception)
            {
                unWait();
                NSMessageBox.Show("خطا در ایجاد گزارش", "خطا");
                return;
            }
            // The wait ends before the modal email form opens.
            unWait();

            fEmail fEmail = new fEmail(subject
                , body, fileName,
                stream, null);
            fEmail.ShowDialog();
           
        }

        /// <summary>
        /// Saves the grid as a PDF, Word or Excel file, or prepares a fax. A sender equal to cFax,
        /// or a control named "cSendFax" when cFax is null, selects fax mode, which offers only
        /// TIF, keeps its own design file and skips the Export feature check.
        /// </summary>
        public void cSave_Click(object sender, EventArgs e)
        {
            bool Fax = sender == cFax || (cFax == null && sender is Control && (sender as Control).Name == "cSendFax");
            PrintMethods printType = Fax ? PrintMethods.Export_Tif : PrintMethods.Export_PDF | PrintMethods.Export_DOC | PrintMethods.Export_XLS;
            PrintRange2 printRange = PrintRange2.CurrentPage | PrintRange2.Cancel;

            PrintDesign printDesign = new PrintDesign();
            string fdesign = PrintDesign.GetFullPath(Fax ? "FaxDesign.xml" : "ExportDesign.xml");
            printDesign.Load(fdesign);

            fPrintDialog printDialog = new fPrintDialog(printType, printRange, true, Fax ? PrintMethods.Export_Tif : PrintMethods.Export_XLS, PrintRange2.All, printDesign, gridView);
            if (printDialog.ShowDialog() != DialogResult.OK) return;
            printDialog.PrintDesign.Save(fdesign);


            // When no file name comes back, the save stops before any report is built.
            string str = NSPrint2.GetFileName(printDialog, ((clFormBase)form).Text, !Fax);
            if (str == null) return;

            if(!Fax && !clFeatureManagerFactory.Instance.HasFeature(Features.Export, true))
                return;

            Wait();



            NSPrintForm f = NSPrint2.PrintGrid(printDialog,
                gridView, GlobalVars.BGColors.GridviewHeader,
                ((clFormBase)form).Text,
                clCompany.CurrentCompany.companyName,
                "چاپ در: " + GlobalVars.ConvertDateTimeReverse(DateTime.Now),
                form.HeaderFilters??"",
                "",
                form.FooterLeftSummery,
                form.FooterRightSummery,
                AccountantPartnerInfo.CurrentPartnerInfo.ReportFooter);

            ExportOptions exportOptions = new ExportOptions();
            switch (printDialog.PrintMethod)
            {
                case PrintMethods.Email_PDF:
                case PrintMethods.Export_PDF:
                case PrintMethods.Export_Tif:
                    // Export_Tif shares the PDF export format.
                    exportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    break;
                case PrintMethods.Email_XLS:
                case PrintMethods.Export_XLS:
                    exportOptions.ExportFormatType = ExportFormatType.Excel;
                    break;
                case PrintMethods.Email_DOC:
                case PrintMethods.Export_DOC:
                    exportOptions.ExportFormatType = ExportFormatType.WordForWindows;
                    break;
            }
            // The report is written straight to the chosen path on disk.
            exportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            DiskFileDestinationOptions diskFileDestinationOptions = ExportOptions.CreateDiskFileDestinationOptions();
            diskFileDestinationOptions.DiskFileName = str;
            exportOptions.ExportDestinationOptions = diskFileDestinationOptions;
            
            // Pending UI messages are processed before and after the export, so the window can
            // repaint while the report is written.
            System.Windows.Forms.Application.DoEvents();
            try
            {
                f.NSPrintCR1.Export(exportOptions);
            }
            catch (Exception)
            {
                UnWait();
                NSMessageBox.Show("خطا در ضبط فایل", "خطا");
                return;
            }
            Application.DoEvents();
            UnWait();

            // After a save, the user may open the file with its associated program; in fax mode,
            // the file goes to the fax dialog instead.
            if (!Fax)
            {
	            if (NSMessageBox.Show("گزارش با موفقیت ضبط شد. آیا فایل باز شود؟", "پیغام", MessageBoxButtons.YesNo) == DialogResult.Yes)
	            {
                    string error;
	                NSCCommon.RunCMD(str, "", true, "", ProcessWindowStyle.Normal, out error);
	            }
            }
            else
            {
                fSendFax fsf = new fSendFax(null, str);
                fsf.ShowDialog();
            }
        }
        #endregion        
    }
}
