/*
 * Drives a list window for an INSSelectForm. The constructor subscribes whichever command
 * controls, grid and form events it is given to this helper's handlers. FillForm builds the
 * columns once, tags the grid with GridViewMetaData and refreshes it. Refresh runs the form's
 * SelectQuery with its Filter spliced in and binds the resulting DataTable. New, Edit and View
 * open a record through NewObject and FormFactory.PropForm, Delete calls form.DeleteObject for
 * each id, and Select hands the ids back through Finish. The column layout is saved per company
 * and user to a tab-separated file when the form closes and is reapplied by InitGridview; row ids
 * always come from the grid's first cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using XPExplorerBar;

namespace SyreVan
{
    /// <summary>
    /// Runs a record list (select) window: fills its DataGridView from the form's SelectQuery and
    /// Filter, and wires the New, Edit, View, Delete, Refresh, Search, Close and Select commands.
    /// In select mode the chosen ids are handed back through the form's Result.
    /// </summary>
    public class NSSelectFormHelper
    {
        /// <summary>
        /// The form supplies the query, filter, fields, data type and select mode, and receives the
        /// Result.
        /// </summary>
        private INSSelectForm form;
        public DataGridView gridView;
        /// <summary>
        /// Any of these may be null; the constructor subscribes only the controls it is given.
        /// </summary>
        private TaskItem cNew, cEdit, cView, cDelete, cRefresh, cSearch, cClose;
        private Expando cSelectExpando;
        private Button cSelect, cSelectChecked, cApplyFilter;
        /// <summary>
        /// Created only when a getInfo handler is passed; it runs each time the selection changes.
        /// </summary>
        private BackgroundWorker infoWorker;
        /// <summary>
        /// Kept so that repeated searches reuse one window until that window is disposed.
        /// </summary>
        private fGridViewSearch gridViewSearchForm;

        /// <summary>Extra parameters handed to the record windows opened from the list.</summary>
        public object propFormParams { get; set; }
        /// <summary>Creates the record for New/Edit when the form needs more than DataType's default constructor.</summary>
        public Func<bool, object, NSCDBClass2> CreateObjectMethod { get; set; }
        /// <summary>Table the list reads (kept in the grid's GridViewMetaData).</summary>
        public string TableName { get; set; }

        public NSSelectFormHelper(INSSelectForm form, DataGridView gridView, TaskItem cNew, TaskItem cEdit, TaskItem cView,
            TaskItem cDelete, TaskItem cRefresh, TaskItem cSearch, TaskItem cClose, Expando cSelectExpando, Button cSelect,
            Button cSelectChecked, Button cApplyFilter, ContextMenuStrip contextMenu,
            DoWorkEventHandler getInfo, RunWorkerCompletedEventHandler infoComplete)
        {
            this.form = form;
            this.gridView = gridView;
            this.cNew = cNew; this.cEdit = cEdit; this.cView = cView; this.cDelete = cDelete;
            this.cRefresh = cRefresh; this.cSearch = cSearch; this.cClose = cClose;
            this.cSelectExpando = cSelectExpando; this.cSelect = cSelect; this.cSelectChecked = cSelectChecked;
            this.cApplyFilter = cApplyFilter;

            if (cNew != null) cNew.Click += cNew_Click;
            if (cEdit != null) cEdit.Click += cEdit_Click;
            if (cView != null) cView.Click += cView_Click;
            if (cDelete != null) cDelete.Click += cDelete_Click;
            if (cRefresh != null) cRefresh.Click += cRefresh_Click;
            // Apply Filter shares the refresh handler because a refresh rereads form.Filter.
            if (cApplyFilter != null) cApplyFilter.Click += cRefresh_Click;
            if (cSearch != null) cSearch.Click += cSearch_Click;
            if (cClose != null) cClose.Click += cClose_Click;
            if (cSelect != null) cSelect.Click += cSelect_Click;
            if (cSelectChecked != null) cSelectChecked.Click += cSelectChecked_Click;
            if (gridView != null)
            {
                if (contextMenu != null) gridView.ContextMenuStrip = contextMenu;
                gridView.CellDoubleClick += dataGridView1_DoubleClick;
                if (getInfo != null)
                {
                    infoWorker = new BackgroundWorker();
                    infoWorker.DoWork += getInfo;
                    if (infoComplete != null) infoWorker.RunWorkerCompleted += infoComplete;
                    gridView.SelectionChanged += delegate
                    {
                        // The selection is captured on the UI thread before the worker starts,
                        // because the worker reading SelectedIds gets this snapshot. While the
                        // worker is busy, a new selection updates the snapshot but starts no new
                        // run.
                        lastSelectedIds = SelectedIds;
                        if (!infoWorker.IsBusy) infoWorker.RunWorkerAsync();
                    };
                }
            }
            Form f = form as Form;
            if (f != null)
            {
                f.FormClosing += formClosing;
                // KeyPreview lets the form see F5 and F3 before the focused control does.
                f.KeyPreview = true;
                f.KeyDown += delegate(object s, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.F5) cRefresh_Click(s, e);
                    else if (e.KeyCode == Keys.F3) cSearch_Click(s, e);
                };
            }
        }

        private string Key
        {
            // For example, company 3 and person 12 give "3_12"; this prefixes the layout file
            // name, so each company and user keeps its own layout.
            get { return GlobalVars.InstanceCompany.Id + "_" + GlobalVars.ActiveUser.PersonId; }
        }

        /// <summary>
        /// Starts empty, so a worker that reads the ids before any selection change gets none.
        /// </summary>
        private int[] lastSelectedIds = new int[0];

        /// <summary>
        /// Ids (first column) of the selected rows, in grid order. Read from the info worker's
        /// thread it gives the selection that started the worker.
        /// </summary>
        public int[] SelectedIds
        {
            get
            {
                // Off the UI thread the grid is not touched, and the snapshot taken in the
                // SelectionChanged handler is returned instead.
                if (gridView != null && gridView.InvokeRequired) return lastSelectedIds;
                List<int> ids = new List<int>();
                if (gridView != null)
                    foreach (DataGridViewRow r in gridView.Rows)
                        if (r.Selected && r.Cells[0].Value is int)
                            ids.Add((int)r.Cells[0].Value);
                return ids.ToArray();
            }
        }

        /// <summary>Ids of the rows whose check column (the last one) is ticked.</summary>
        public int[] CheckedIds
        {
            get
            {
                List<int> ids = new List<int>();
                // The check column is the last column because InitGridview adds it last; with only
                // one column, last is 0 and no ids are returned.
                int last = gridView.ColumnCount - 1;
                foreach (DataGridViewRow r in gridView.Rows)
                    if (last > 0 && r.Cells[last].Value is bool && (bool)r.Cells[last].Value && r.Cells[0].Value is int)
                        ids.Add((int)r.Cells[0].Value);
                return ids.ToArray();
            }
        }

        /// <summary>One: a row is picked with Select; Multi: several rows, or the ticked ones.</summary>
        public void SelectModeChanged(AccFormSelectMode mode)
        {
            // Multi enables multi-row selection and shows Select Checked; One turns both off.
            if (gridView != null) gridView.MultiSelect = mode == AccFormSelectMode.Multi;
            if (cSelectChecked != null) cSelectChecked.Visible = mode == AccFormSelectMode.Multi;
        }

        /// <summary>Builds the grid's columns (first use) and reads the rows.</summary>
        public void FillForm()
        {
            if (gridView == null) return;
            // The Tag test makes the column build run only once; later calls only refresh.
            if (!(gridView.Tag is GridViewMetaData))
            {
                GridViewMetaData meta = new GridViewMetaData();
                // TableName wins; otherwise the table comes from DataType, or is empty when
                // neither is set.
                meta.DataTable = TableName ?? (form.DataType == null ? "" : NSCDBClass2.GetTableName(form.DataType));
                // The first field is the id, matching SelectedIds and CheckedIds, which read the
                // id from cell 0.
                meta.idField = form.Fields[0];
                gridView.Tag = meta;
                InitGridview(Key, gridView, form.Fields, form.FieldsHeaders, form.FieldsWidths, true);
            }
            cRefresh_Click(null, EventArgs.Empty);
        }

        /// <summary>The form's query with its Filter put before the ORDER BY (or at the end).</summary>
        public static string FilteredQuery(string query, string filter)
        {
            if (string.IsNullOrEmpty(filter)) return query;
            // RightToLeft finds the last ORDER BY. For example, query "select * from T where a=1
            // order by b" with filter "and c=2" gives "select * from T where a=1 and c=2 order by
            // b". The filter is inserted as it stands, so it must carry its own connector. An
            // ORDER BY without whitespace on both sides is not matched.
            Match m = Regex.Match(query, @"\sorder\s+by\s", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            if (!m.Success) return query + " " + filter;
            return query.Substring(0, m.Index) + " " + filter + " " + query.Substring(m.Index);
        }

        public void cRefresh_Click(object sender, EventArgs e)
        {
            if (gridView == null) return;
            try
            {
                string q = FilteredQuery(form.SelectQuery, form.Filter);
                // The metadata keeps the exact query that was last run.
                if (gridView.Tag is GridViewMetaData) (gridView.Tag as GridViewMetaData).Query = q;
                // Only the first result table is used; on an error the message is shown and the
                // grid keeps its old rows.
                DataTable dt = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, q, form.FilterParams).Tables[0];
                gridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                NSMessageBox.Show(ex.Message, "خطا");
            }
        }

        private NSCDBClass2 NewObject(bool readOnly)
        {
            // The factory gets readOnly and propFormParams; otherwise DataType's default
            // constructor is used, and a type that is not an NSCDBClass2 yields null.
            if (CreateObjectMethod != null) return CreateObjectMethod(readOnly, propFormParams);
            return Activator.CreateInstance(form.DataType) as NSCDBClass2;
        }

        private void OpenRecord(int id, bool readOnly)
        {
            NSCDBClass2 o = NewObject(readOnly);
            if (o == null) return;   // a form with no record class opens its own windows
            // An id of 0 means a new record, so nothing is loaded.
            if (id > 0) o.Load(id);
            IPermission p = o as IPermission;
            // If the user may not view the record, nothing opens and no message is shown. Without
            // edit rights an edit request opens read-only instead of being refused. New records
            // skip both checks.
            if (id > 0 && p != null && !p.CanView()) return;
            if (p != null && !readOnly && id > 0 && !p.CanEdit(false, true)) readOnly = true;
            Form f = FormFactory.PropForm(o, id, readOnly, propFormParams);
            // Only an OK result refreshes the list.
            if (f != null && f.ShowDialog() == DialogResult.OK)
                cRefresh_Click(null, EventArgs.Empty);
        }

        private int FirstSelected()
        {
            int[] ids = SelectedIds;
            // Shows a message and returns 0, which callers treat as nothing selected.
            if (ids.Length == 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا");
                return 0;
            }
            return ids[0];
        }

        public void cNew_Click(object sender, EventArgs e)
        {
            OpenRecord(0, false);
        }

        public void cEdit_Click(object sender, EventArgs e)
        {
            int id = FirstSelected();
            if (id != 0) OpenRecord(id, false);
        }

        public void cView_Click(object sender, EventArgs e)
        {
            int id = FirstSelected();
            if (id != 0) OpenRecord(id, true);
        }

        public void cDelete_Click(object sender, EventArgs e)
        {
            if (NewObject(true) == null) return;   // a form with no record class deletes its own rows
            int[] ids = SelectedIds;
            // FirstSelected is called here only for its message.
            if (ids.Length == 0) { FirstSelected(); return; }
            if (NSMessageBox.Show(string.Format("{0} سطر حذف شود؟", ids.Length), "پرسش", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            foreach (int id in ids)
                if (!form.DeleteObject(id)) break;
            cRefresh_Click(sender, e);
        }

        /// <summary>In select mode a double click picks the row; otherwise it opens it.</summary>
        public void dataGridView1_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; e is null when this is called directly.
            if (e != null && e.RowIndex < 0) return;
            Form f = form as Form;
            // A double click picks the row only when the form is shown modally with Select
            // visible; otherwise it falls back to Edit, then View.
            if (f != null && f.Modal && cSelect != null && cSelect.Visible)
                cSelect_Click(sender, e);
            else if (cEdit != null)
                cEdit_Click(sender, e);
            else if (cView != null)
                cView_Click(sender, e);
        }

        public void cSelect_Click(object sender, EventArgs e)
        {
            int[] ids = SelectedIds;
            if (ids.Length == 0) { FirstSelected(); return; }
            Finish(ids);
        }

        public void cSelectChecked_Click(object sender, EventArgs e)
        {
            int[] ids = CheckedIds;
            // When nothing is ticked, the highlighted rows are used instead.
            if (ids.Length == 0) ids = SelectedIds;
            if (ids.Length == 0) { FirstSelected(); return; }
            Finish(ids);
        }

        private void Finish(int[] ids)
        {
            // One returns a single int, taking the first id if several were passed; Multi returns
            // the whole int[].
            if (form.SelectMode == AccFormSelectMode.One) form.Result = ids[0];
            else form.Result = ids;
            form.SetDialogResult(DialogResult.OK);
        }

        public void cSearch_Click(object sender, EventArgs e)
        {
            if (gridView == null) return;
            // The search window is recreated if the user has closed it; it is owned by the form so
            // it stays above it.
            if (gridViewSearchForm == null || gridViewSearchForm.IsDisposed)
                gridViewSearchForm = new fGridViewSearch(gridView);
            gridViewSearchForm.Show(form as Form);
        }

        public void cClose_Click(object sender, EventArgs e)
        {
            (form as Form).Close();
        }

        public void formClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is not saved when GlobalVars.IsDev is set or when the grid has no
            // columns.
            if (gridView != null && gridView.Columns.Count > 0 && !GlobalVars.IsDev)
                SaveGridviewProperties(gridView, Key);
        }

        /// <summary>
        /// Makes one text column per field (header, width; width 0 hides it) unless the designer
        /// already made it, and, when withCheckColumn, a last check column; then applies the
        /// layout saved under key.
        /// </summary>
        public static void InitGridview(string key, DataGridView gridView, string[] fields, string[] headers, int[] widths, bool withCheckColumn)
        {
            gridView.AutoGenerateColumns = false;
            gridView.AllowUserToAddRows = false;
            gridView.AllowUserToDeleteRows = false;
            gridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridView.RowHeadersVisible = false;
            for (int i = 0; i < fields.Length; i++)
            {
                // A designer column matched by DataPropertyName (case-insensitive) or by Name is
                // kept as it is; its header and width are not applied.
                if (FindColumn(gridView, fields[i]) != null) continue;
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = fields[i];
                c.DataPropertyName = fields[i];
                c.HeaderText = headers != null && i < headers.Length ? headers[i] : fields[i];
                c.ReadOnly = true;
                if (widths != null && i < widths.Length)
                {
                    // A positive width is raised to at least MinimumWidth, 0 hides the column, and
                    // a negative width keeps the default width but stays visible. For example,
                    // widths {0, 80, -1} hide the id, set the second column to 80 and leave the
                    // third at its default.
                    if (widths[i] > 0) c.Width = Math.Max(widths[i], c.MinimumWidth);
                    c.Visible = widths[i] != 0;
                }
                gridView.Columns.Add(c);
            }
            // The check is by name, so repeated calls never add a second check column.
            if (withCheckColumn && !gridView.Columns.Contains("cCheck"))
            {
                DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                check.Name = "cCheck";
                check.HeaderText = "";
                check.Width = 30;
                gridView.Columns.Add(check);
            }
            // The saved layout is applied after the columns exist, so it overrides the widths
            // given here.
            LoadGridviewProperties(gridView, key, null);
        }

        private static DataGridViewColumn FindColumn(DataGridView gridView, string field)
        {
            foreach (DataGridViewColumn c in gridView.Columns)
                if (string.Equals(c.DataPropertyName, field, StringComparison.OrdinalIgnoreCase) || c.Name == field)
                    return c;
            return null;
        }

        private static string SettingsFile(DataGridView gridView, string key, string name)
        {
            Form f = gridView.FindForm();
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Accountant", "Grids");
            // For example, key "3_12", form type F and grid g give "3_12_F_g.txt"; a grid that is
            // not on a form leaves the middle part empty.
            return Path.Combine(dir, string.Format("{0}_{1}_{2}.txt", key, f == null ? "" : f.GetType().Name, name ?? gridView.Name));
        }

        /// <summary>Saves each column's visibility, order and width (one line per column).</summary>
        public static void SaveGridviewProperties(DataGridView gridView, string key, string name = null)
        {
            try
            {
                string file = SettingsFile(gridView, key, name);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                List<string> lines = new List<string>();
                foreach (DataGridViewColumn c in gridView.Columns)
                    lines.Add(string.Join("\t", c.Name, c.Visible ? "1" : "0", c.DisplayIndex.ToString(), c.Width.ToString()));
                File.WriteAllLines(file, lines.ToArray());
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        /// <summary>Applies the layout saved by SaveGridviewProperties, if any.</summary>
        public static void LoadGridviewProperties(DataGridView gridView, string key, string name)
        {
            string file = SettingsFile(gridView, key, name);
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] p = line.Split('\t');
                // Lines with fewer than four parts, or naming a column that no longer exists, are
                // skipped.
                if (p.Length < 4 || !gridView.Columns.Contains(p[0])) continue;
                DataGridViewColumn c = gridView.Columns[p[0]];
                c.Visible = p[1] == "1";
                int n;
                // A display index outside the column range and a width that is not positive are
                // ignored.
                if (int.TryParse(p[2], out n) && n >= 0 && n < gridView.Columns.Count) c.DisplayIndex = n;
                if (int.TryParse(p[3], out n) && n > 0) c.Width = n;
            }
        }
    }

    /// <summary>What a list grid was filled from (kept in its Tag): the query, table and id field.</summary>
    public class GridViewMetaData
    {
        /// <summary>
        /// Rewritten by every refresh.
        /// </summary>
        public string Query { get; set; }
        public string DataTable { get; set; }
        public string idField { get; set; }
    }
}
