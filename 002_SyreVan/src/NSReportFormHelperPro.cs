/*
 * Drives a report window built around a DevExpress grid: its task-pane items and function keys run
 * a SQL query on a background worker, bind the result, and open, print, email or redesign what the
 * grid shows. The constructor hooks the given items and adds print, save, email and fax items
 * beside the search item. FillForm must run first, because InitGridview puts on the grid's Tag the
 * GridViewMetaData that cRefresh_Click writes its query into. Each refresh saves the grid layout
 * under the report id, and the completion handler reads it back after binding the new rows, so
 * column changes survive the reload. Wait and UnWait bracket the work by disabling and re-enabling
 * the grid and the task pane.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.ReportGeneration;
using SyreVan.Model;
using SyreVan.Repositories;
using CyneVex;
using NSCommon;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XPExplorerBar;

namespace SyreVan
{
    public class NSReportFormHelperPro
    {
        /// <summary>
        /// The window whose title heads printed pages and names emailed files, which owns the SMS
        /// dialog, and whose closing saves the layout.
        /// </summary>
        private Form windowForm;
        /// <summary>
        /// Key under which the grid layout is saved and read back, as its decimal string.
        /// </summary>
        private int reportId;

        public INSReportFormPro form;
        public GridControl gridControl = null;
        /// <summary>
        /// Task-pane items hooked in InitializeComponents; any of them may be null, and a null one
        /// is simply not hooked.
        /// </summary>
        public TaskItem cDetails = null;
        public TaskItem cRefresh = null;
        public TaskItem cSearch = null;
        public TaskItem cClose = null;
        public Button cApplyFilters = null;
        /// <summary>
        /// The window's year selector, found by the control name cYear; when null, queries use
        /// AccountantSettings.ConnectionString.
        /// </summary>
        private ccYearSelect cYear = null;

        /// <summary>
        /// Run by the details action when there is no details item or the form has no DataType.
        /// </summary>
        EventHandler defaultAction = null;

        /// <summary>
        /// Copy of the form's headers taken at construction, used by FillForm.
        /// </summary>
        private string[] fieldsHeaders;

        private TaskItem cPrint = new TaskItem();

        private TaskItem cSave = new TaskItem();
        private TaskItem cEmail = new TaskItem();
        private TaskItem cFax = new TaskItem();
        /// <summary>
        /// One nullable flag per bound row, reset to all null on every refresh; for 25 rows it
        /// holds 25 nulls.
        /// </summary>
        public bool?[] Colored = null;

        private bool isSingleton;
        /// <summary>
        /// Created on the first refresh and reused after it; while it is busy, further refreshes
        /// are ignored.
        /// </summary>
        private BackgroundWorker BWRefresh = null;
        /// <summary>
        /// Raised after a successful refresh has bound and set up the grid, with the worker as
        /// sender.
        /// </summary>
        public EventHandler OnRefresh = null;

        public NSReportFormHelperPro(Form windowForm, int reportId, INSReportFormPro form,
                                        GridControl gridControl,
                                        TaskItem cDetails, TaskItem cRefresh,
                                        TaskItem cSearch, TaskItem cClose, Button cApplyFilters, EventHandler defaultAction = null, bool isSingleton = false)
        {
            this.windowForm = windowForm;
            this.reportId = reportId;
            this.form = form;
            this.gridControl = gridControl;
            this.cDetails = cDetails;
            this.cRefresh = cRefresh;
            this.cSearch = cSearch;
            this.cClose = cClose;
            this.cApplyFilters = cApplyFilters;
            this.defaultAction = defaultAction;

            // The headers are copied element by element into a new array, so later writes to the
            // form's array do not change what FillForm uses.
            if (form != null && form.FieldsHeaders != null)
            {
                fieldsHeaders = new string[form.FieldsHeaders.Length];
                for (int i = 0; i < form.FieldsHeaders.Length; i++)
                    fieldsHeaders[i] = form.FieldsHeaders[i];
            }

            var view = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Needs a grid whose MainView is a GridView, since the cast result is used without a
            // check. With ImmediateUpdateAutoFilter off, the auto-filter row does not refilter on
            // each keystroke, and DisplayText filters match the formatted text shown in the cells.
            foreach (GridColumn c in (gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns)
            {
                c.OptionsFilter.ImmediateUpdateAutoFilter = false;
                c.FilterMode = ColumnFilterMode.DisplayText;
            }
            this.isSingleton = isSingleton;
            cYear = null;
            // Searches all nested controls for one named cYear; a match of another type leaves
            // cYear null. The form must be a Form here, as the cast is used without a check.
            var tmpControl = (form as Form).Controls.Find("cYear", true);
            if (tmpControl.Length > 0)
                cYear = tmpControl[0] as ccYearSelect;
            InitializeComponents();
        }

        private void InitializeComponents()
        {
            // Each handler is attached only when its item exists. cApplyFilters runs the same
            // refresh as cRefresh.
            if (cDetails != null)
                cDetails.Click += cDetails_Click;
            if (cRefresh != null)
                cRefresh.Click += cRefresh_Click;
            if (cSearch != null)
                cSearch.Click += cSearch_Click;
            if (cClose != null)
                cClose.Click += cClose_Click;
            // Single selection makes the first selected row, which ShowSelected opens, the one the
            // user picked.
            if (gridControl != null && gridControl.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
                (gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsSelection.MultiSelect = false;
            if (cApplyFilters != null)
                cApplyFilters.Click += cRefresh_Click;
            // The extra items go into the Expando that holds cSearch, so they appear only when
            // both a form and a search item are given. The print item's text names F10, the key
            // the key handler maps to printing.
            if (form != null && cSearch != null)
            {
                (form as clFormBase).ShowInTaskbar = true;
                (form as clFormBase).KeyDown += NSReportFormHelper_KeyDown;
                (form as Form).FormClosing += formClosing;

                cPrint.Text = "چاپ (F10)";
                cPrint.Image = Img16.print;
                cPrint.Click += cPrint_Click;
                (cSearch.Parent as Expando).Items.Add(cPrint);

                cSave.Text = "ضبط گزارش";
                cSave.Image = Img16.save1;
                cSave.Click += cSave_Click;
                (cSearch.Parent as Expando).Items.Add(cSave);

                cEmail.Text = "ارسال ایمیل";
                cEmail.Image = Img16.email;
                cEmail.Click += cEmail_Click;
                (cSearch.Parent as Expando).Items.Add(cEmail);

                cFax.Text = "ارسال فاکس";
                cFax.Image = Img24.Fax24;
                cFax.Click += cSave_Click;
                (cSearch.Parent as Expando).Items.Add(cFax);
            }
        }

        /// <summary>
        /// Keys raised by the grid control or its view are left to the grid. KeyData includes
        /// modifiers, so only the bare keys match: Shift+F5 does not refresh. Setting Handled stops
        /// further processing of a matched key.
        /// </summary>
        public void NSReportFormHelper_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is GridControl || sender is DevExpress.XtraGrid.Views.Grid.GridView)
                return;

            if (e.KeyData == Keys.F3)
            {
                cSearch_Click(gridControl, e);
                e.Handled = true;
            }
            else if (e.KeyData == Keys.F5)
            {
                cRefresh_Click(gridControl, e);
                e.Handled = true;
            }
            else if (e.KeyData == Keys.F10)
            {
                cPrint_Click(gridControl, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds the base query and column setup, then loads the data at once. With no DataType
        /// the table name is empty, so the base query ends in a bare "from".
        /// </summary>
        public void FillForm()
        {
            InitGridview(gridControl, form.DataType == null ? "" : NSCDBClass2.GetTableName(form.DataType), form.Fields, fieldsHeaders, form.FieldsWidths);
            cRefresh_Click(null, null);
        }

        /// <summary>
        /// The worker supports cancellation but reports no progress; the given handlers are
        /// attached once, at creation.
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
        /// Bundles the connection string, SQL text and parameters into the single argument that
        /// RunWorkerAsync accepts.
        /// </summary>
        private class RunQueryParams
        {
            public string ConnStr;
            public string Query;
            public SqlParameter[] Params;
        }

        /// <summary>
        /// Runs on a worker thread and touches no control; the DataSet goes to the completion
        /// handler through e.Result. An exception from the query is held by the worker and surfaces
        /// there as e.Error.
        /// </summary>
        private void bw_DoWorkRefresh(object sender, DoWorkEventArgs e)
        {
            if (e.Cancel)
                return;
            RunQueryParams p = e.Argument as RunQueryParams;
            DataSet ds = NSCommon.NSCCommon.RunSqlQuery(p.ConnStr, p.Query, p.Params);
            e.Result = ds;
        }

        /// <summary>
        /// Runs back on the UI thread. A window closed while the query ran is skipped, so no
        /// disposed control is touched.
        /// </summary>
        private void bw_RefreshCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (form == null || (form as Form).IsDisposed)
                return;
            try
            {
                // Reading e.Result when the query failed rethrows its error, which sends control
                // to the catch below.
                if (!e.Cancelled)
                {
                    DataSet ds = e.Result as DataSet;
                    Colored = new bool?[ds.Tables[0].Rows.Count];
                    // The first table of the result becomes the data source, inside BeginUpdate
                    // and EndUpdate so the grid repaints once.
                    gridControl.BeginUpdate();
                    gridControl.DataSource = ds.Tables[0];
                    gridControl.EndUpdate();

                    // Column setup is applied again after binding, since the new source can bring
                    // new columns. The stored layout for this report, saved by cRefresh_Click just
                    // before the query, is then laid over it.
                    NSSelectFormHelperPro.InitGridview(GlobalVars.InstanceCompany.Id + "_" + GlobalVars.ActiveUser.PersonId, gridControl, form.Fields, form.FieldsHeaders, form.FieldsWidths, true);
                    System.Collections.Generic.List<SyreVan.Model.ReportLayout> reportLayouts = SyreVan.Repositories.ReportLayoutRepository.GetReport(reportId.ToString());
                    if (reportLayouts != null && reportLayouts.Count > 0)
                        gridControl.MainView.RestoreLayoutFromStream(new System.IO.MemoryStream(reportLayouts[0].ReportStream));
                    gridControl.MainView.BeginUpdate();
                    // Every column gets in-header search, read-only cells, display-text filtering,
                    // a blanks entry in its filter list and custom sorting, overriding what the
                    // restored layout held for these settings.
                    foreach (GridColumn gridColumn in (gridControl.MainView
                    as DevExpress.XtraGrid.Views.Grid.GridView).Columns)
                    {
                        gridColumn.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.True;
                        gridColumn.OptionsColumn.ReadOnly = true;
                        gridColumn.FilterMode = ColumnFilterMode.DisplayText;
                        gridColumn.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
                        gridColumn.SortMode = ColumnSortMode.Custom;
                    }
                    gridControl.Refresh();
                    gridControl.MainView.EndUpdate();
                    // Listeners run only after the grid is fully set up.
                    if (OnRefresh != null)
                        OnRefresh(sender, e);
                }
            }
            catch
            {
                // A failed query leaves its error on the worker; it is shown, as the plain
                // reports' helper does.
                if (e.Error != null)
                    NSMessageBox.Show(e.Error.ToString(), "خطا", GlobalVars.Translator);
            }
            // UnWait runs after success and failure alike, and any error it raises is swallowed.
            try
            {
                UnWait();
            }
            catch { }
        }

        /// <summary>
        /// Hands the grid to the form's wait state and disables the task pane, which is looked up
        /// by the name systemTaskPane among the form's direct children only.
        /// </summary>
        public void Wait()
        {
            (form as clFormBase).Wait(gridControl);
            var spTaskPane = (form as Form).Controls.Find("systemTaskPane", false);
            if (spTaskPane.Length > 0)
                spTaskPane[0].Enabled = false;
        }

        /// <summary>
        /// Reverses Wait. The global waiting notice is cleared first, even when the window is
        /// already gone; the rest runs only on a live window and ignores errors.
        /// </summary>
        public void UnWait()
        {
            clNotifications.Instance.Waiting(false);
            if (form == null || (form as Form).IsDisposed)
                return;

            try
            {
                gridControl.Enabled = true;
                var spTaskPane = (form as Form).Controls.Find("systemTaskPane", false);
                if (spTaskPane.Length > 0)
                    spTaskPane[0].Enabled = true;
                (form as clFormBase).UnWait();
            }
            catch { }
        }

        public void cRefresh_Click(object sender, EventArgs e)
        {
            // The current layout is stored before anything else, so the completion handler
            // restores the user's columns rather than an older layout. This happens even when the
            // busy, feature or permission checks below end the refresh.
            SaveReportLayout();
            if (BWRefresh == null)
                BWRefresh = GetNewBw(new DoWorkEventHandler(bw_DoWorkRefresh), new RunWorkerCompletedEventHandler(bw_RefreshCompleted));
            // A BackgroundWorker cannot start while busy, so a second click during a running query
            // does nothing.
            if (BWRefresh.IsBusy)
                return;

            // Lacking the reports feature or the form's permission ends the refresh before any
            // waiting state begins.
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.Reports, true))
                return;
            if (!form.HasPermission())
                return;

            Wait();
            try
            {
                string query = form.SelectQuery;
                // The form's SelectQuery replaces the base query stored in the grid's Tag. The
                // form's Filter text is appended after a space, and its parameters are passed
                // alongside. For example, "select id from T" with "where x=@x" runs as "select id
                // from T where x=@x". An empty SelectQuery starts no worker.
                if (query != "")
                {
                    (gridControl.Tag as GridViewMetaData).Query = query;
                    BWRefresh.RunWorkerAsync(new RunQueryParams() {
                        ConnStr = cYear == null ? AccountantSettings.ConnectionString : cYear.SelectedConnectionString,
                        Query = (gridControl.Tag as GridViewMetaData).Query + " " + form.Filter,
                        Params = form.FilterParams
                    });
                }
            }
            catch (Exception err)
            {
                // A failure while starting, such as a Tag that holds no GridViewMetaData because
                // FillForm has not run, is shown here. The waiting state also ends here, since no
                // completion handler will run.
                NSMessageBox.Show(err.ToString(), "خطا", GlobalVars.Translator);
                UnWait();
            }
        }

        public void cClose_Click(object sender, EventArgs e)
        {
            (form as clFormBase).Close();
        }

        /// <summary>
        /// Falls back to defaultAction, if any, when there is no details item or no DataType to
        /// open; otherwise it opens the selected row.
        /// </summary>
        public void cDetails_Click(object sender, EventArgs e)
        {
            if (cDetails == null || form.DataType == null)
            {
                if (defaultAction != null)
                    defaultAction(sender, e);
                return;
            }
            ShowSelected();
        }

        /// <summary>
        /// Opens the record of the selected row in its window (FrmRepNotUsedPro's نمایش too, whose
        /// details item goes to its own action). A record without permissions of its own (a
        /// product) opens as the lists open it.
        /// </summary>
        public void ShowSelected()
        {
            // With nothing selected, the user is told so and focus goes back to the grid.
            if ((gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).SelectedRowsCount == 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gridControl.MainView.Focus();
                return;
            }
            clNotifications.Instance.Waiting(true);
            var view = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            DataRow dr = view.GetDataRow(view.GetSelectedRows()[0]);
            // The bound table must have an integer id column; the cast throws on any other type or
            // on a DBNull value.
            int id = (int)dr["id"];

            NSCDBClass2 obj = Activator.CreateInstance(form.DataType) as NSCDBClass2;
            var tmpConnStr = AccountantSettings.ConnectionString;
            // For a year other than the current one, both NSCDBClass2's temporary connection and
            // the global connection string point at that year's database, so Load and the opened
            // window read from it. Each return below restores both from tmpConnStr and clears the
            // waiting notice.
            if (cYear != null && !cYear.IsCurrentYear)
            {
                NSCommon.NSCDBClass2.SetTmpConnectionString(cYear.SelectedConnectionString);
                AccountantSettings.ConnectionString = cYear.SelectedConnectionString;
            }
            obj.Load(id);
            // A record that refuses viewing ends the action without opening anything.
            if (obj is IPermission && !((IPermission)obj).CanView())
            {
                NSCommon.NSCDBClass2.SetTmpConnectionString(null);
                AccountantSettings.ConnectionString = tmpConnStr;
                clNotifications.Instance.Waiting(false);
                return;
            }
            Type tmpType = form.DataType;
            // Transactions open in the window of their concrete type, taken from the loaded
            // transaction; an id of zero or less opens nothing.
            if (form.DataType == typeof(clTransaction))
            {
                if (!(id > 0))
                {
                    clNotifications.Instance.Waiting(false);
                    NSCommon.NSCDBClass2.SetTmpConnectionString(null);
                    AccountantSettings.ConnectionString = tmpConnStr;
                    return;
                }
                var tmpTransaction = clTransaction.LoadTransaction(id, false, cYear.SelectedConnectionString);
                tmpType = tmpTransaction.GetType();
            }
            // The window opens read-only when the selected year is not the current one or the
            // record denies editing. A current-year record that allows editing opens editable.
            var propForm = FormFactory.PropForm(tmpType, id, (cYear != null && !cYear.IsCurrentYear || obj is IPermission && !((IPermission)obj).CanEdit(false, true)));
            FormFactory.MakeVisible(propForm);
            NSCommon.NSCDBClass2.SetTmpConnectionString(null);
            AccountantSettings.ConnectionString = tmpConnStr;
            clNotifications.Instance.Waiting(false);
        }

        /// <summary>
        /// Double-click and Enter both lead to the details action.
        /// </summary>
        public void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            cDetails_Click(sender, e);
        }

        public void cSearch_Click(object sender, EventArgs e)
        {
            searchToolStripMenuItem_Click(sender, e);
        }

        public void formClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Applies fixed grid options and stores a GridViewMetaData on the grid's Tag. Its query
        /// lists the fields, so fields id and name with table T give "select id,name from T ". Its
        /// idField is the first field, so dataFields must not be empty.
        /// </summary>
        public void InitGridview(GridControl gridControl, string dataTable, string[] dataFields, string[] headerNames, int[] widths)
        {
            var view = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            view.OptionsSelection.MultiSelect = false;
            view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            // The footer is shown, and header search filters by text.
            view.OptionsView.ShowFooter = true;
            view.OptionsFilter.InHeaderSearchMode = DevExpress.XtraGrid.Views.Grid.GridInHeaderSearchMode.TextFilter;
            foreach (GridColumn gridColumn in (gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns)
            {
                gridColumn.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.True;
                gridColumn.FilterMode = ColumnFilterMode.DisplayText;
            }
            gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            var gridViewTag = new GridViewMetaData();
            gridViewTag.DataTable = dataTable;
            gridViewTag.Query = string.Format("select {0} from {1} ", string.Join(",", dataFields), dataTable);
            gridViewTag.idField = dataFields[0];
            gridControl.Tag = gridViewTag;
            // Enter on the grid, a double-click on its view and the window's closing are hooked
            // here, so these take effect only after FillForm has run.
            gridControl.KeyDown += dataGridView1_KeyDown;

            if (windowForm != null && gridControl != null && gridControl.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
                windowForm.FormClosing += Form_FormClosing;

            if (gridControl != null && gridControl.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
                gridControl.MainView.DoubleClick += dataGridView1_DoubleClick;
        }

        /// <summary>
        /// Keeps a drop-down open when one of its items is clicked, so several items can be toggled
        /// in a row; other close reasons still close it.
        /// </summary>
        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                e.Cancel = true;
        }

        /// <summary>
        /// For a WinForms DataGridView whose header cell is a DGVColumnHeader, copies the header's
        /// CheckAll value into that column's cell in every row. Other header cells change nothing.
        /// </summary>
        public void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            clNotifications.Instance.Waiting(true);

            DataGridView dataGridView = (sender as DataGridView);
            DGVColumnHeader head = dataGridView.Columns[e.ColumnIndex].HeaderCell as DGVColumnHeader;
            if (head != null)
            {
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    dataGridView.Rows[i].Cells[e.ColumnIndex].Value = head.CheckAll;
                }
            }

            clNotifications.Instance.Waiting(false);
        }

        /// <summary>
        /// The menu item's Tag holds the column it controls; toggling the check shows or hides that
        /// column to match.
        /// </summary>
        public void showHideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mn = sender as ToolStripMenuItem;
            mn.Checked = !mn.Checked;
            (mn.Tag as DataGridViewColumn).Visible = mn.Checked;
        }

        /// <summary>
        /// The grid comes from the menu item's Tag. After the stored properties load, the last
        /// column moves to the first display position. The checks in the submenu of the context
        /// menu's last item are then synced with column visibility by position, submenu item i with
        /// column i.
        /// </summary>
        public void loadDefaultColumnSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dataGridView = ((sender as ToolStripMenuItem).Tag as DataGridView);
            NSGridViewCommon.LoadGridviewProperties(dataGridView, 0);
            dataGridView.Columns[dataGridView.ColumnCount - 1].DisplayIndex = 0;
            if (dataGridView.ContextMenuStrip != null)
            {
                var cms = dataGridView.ContextMenuStrip;
                ToolStripMenuItem tss = cms.Items[cms.Items.Count - 1] as ToolStripMenuItem;
                for (int i = 0; i < tss.DropDownItems.Count; i++)
                    (tss.DropDownItems[i] as ToolStripMenuItem).Checked = dataGridView.Columns[i].Visible;
            }
        }

        /// <summary>
        /// One search window is kept and reused; a new one is built only when none exists or the
        /// last one was disposed. It is shown owned by the main form.
        /// </summary>
        public void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridViewSearchForm == null || gridViewSearchForm.IsDisposed)
                gridViewSearchForm = new fGridViewSearch(gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
            gridViewSearchForm.Show(GlobalVars.MainForm);
        }

        public fGridViewSearch gridViewSearchForm = null;

        /// <summary>
        /// KeyValue 13 is Enter. When the active control is a DataGridView, Enter clicks the form's
        /// accept button if it is visible and enabled, and otherwise opens the selected row's
        /// details.
        /// </summary>
        public void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyValue == 13 &&
                   (form as Form).ActiveControl is DataGridView)
            {
                if ((form as Form).AcceptButton != null && ((form as Form).AcceptButton as Button).Visible &&
                    ((form as Form).AcceptButton as Button).Enabled)
                {
                    e.Handled = true;
                    (form as Form).AcceptButton.PerformClick();
                }
                else
                {
                    dataGridView1_DoubleClick(sender, e);
                }
            }
        }

        private clFormBase getParentform(Control c)
        {
            clFormBase Fg = form as clFormBase;
            for (; Fg == null && c.Parent != null; c = c.Parent, Fg = c.Parent as clFormBase)
                ;
            return Fg;
        }

        private void SaveReportLayout()
        {
            // Each report id keeps a single stored layout: the old one is deleted before the new
            // one is inserted, and the completion handler reads only the first entry. A grid with no
            // columns yet (a window's first load) has no layout to store over the stored one.
            if ((gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns.Count == 0)
                return;
            ReportLayoutRepository.DeleteReport(reportId.ToString());
            MemoryStream stream = new MemoryStream();
            (gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView).SaveLayoutToStream(stream);
            // The layout is stored as bytes under the report id as its name, together with the
            // active user's id.
            ReportLayoutRepository.Insert(new Model.ReportLayout()
            {
                ReportName = reportId.ToString(),
                ReportStream = stream.ToArray(),
                UserId = GlobalVars.ActiveUser.PersonId
            });
        }

        /// <summary>
        /// Saving on close keeps column changes made since the last refresh.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveReportLayout();
        }

        /// <summary>
        /// Replaces the printed page header with the window's title, centred.
        /// </summary>
        private void gridControl_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            var ps = e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase;
            (e.Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter).Header.Content.Clear();
            (e.Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter).Header.Content.Add(windowForm.Text);
            (e.Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter).Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
        }
        /// <summary>
        /// The header is set through PrintInitialize, which the view raises while the preview
        /// builds its document.
        /// </summary>
        public void cPrint_Click(object sender, EventArgs e)
        {
            gridControl.MainView.PrintInitialize += gridControl_PrintInitialize;
            gridControl.MainView.ShowPrintPreview();
        }

        public void cEmail_Click(object sender, EventArgs e)
        {
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.Email, true))
                return;
            // The grid goes as an Excel file, the list reports' default format for email.
            Wait();
            // SendEmail gets the window title as subject and file name, the form's header filters
            // (empty when null), a factory for the attachment, and UnWait as its callback. That
            // callback ends the waiting state Wait began.
            NSReportFormHelper.SendEmail(windowForm.Text, form.HeaderFilters ?? "", windowForm.Text + ".xls", () =>
            {
                // Each call builds a fresh stream and rewinds it to the start, so the reader gets
                // the whole file.
                var stream = new MemoryStream();
                gridControl.ExportToXls(stream);
                stream.Position = 0;
                return stream;
            }, UnWait);
        }

        /// <summary>The SMS window for the persons the report lists (its personid column).</summary>
        public void SendSms()
        {
            var view = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Reads the personid cell of every row the view holds, by row handle 0 to RowCount -
            // 1, then keeps only positive ids, once each: 3, 0, 3, 7 become 3 and 7. The dialog is
            // modal and owned by the window.
            var persons = Enumerable.Range(0, view.RowCount).Select(r => PublicFunctions.MyConverter.GetInt(view.GetRowCellValue(r, "personid")));
            new UI.Sms.FrmSmsSend(persons.Where(p => p > 0).Distinct().ToList()).ShowDialog(windowForm);
        }

        public void cSave_Click(object sender, EventArgs e)
        {
            // Builds an XtraReport from the grid view and opens it in the report designer.
            XtraReport report = ReportGenerator.GenerateReport(gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView);
            report.ShowDesigner();
        }
    }
}
