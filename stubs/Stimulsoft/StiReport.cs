// Stand-in for Stimulsoft's StiReport, written for this program (the renderer can't be had here).
// It keeps the layout file path it is given and the tables registered under their names; Render
// takes a copy of those tables as the report's pages, and Show opens a window with one tab per
// table, its rows in a read-only grid. The layout itself is not interpreted: Design opens the
// layout file as text, to be edited and saved back.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        string layoutPath;
        readonly List<KeyValuePair<string, DataTable>> data = new List<KeyValuePair<string, DataTable>>();
        List<KeyValuePair<string, DataTable>> pages;

        public void Load(string path) => layoutPath = path;

        /// <summary>Registers a table under a name; a later table of the same name replaces it.</summary>
        public void RegData(string name, DataTable table)
        {
            if (table == null) throw new System.ArgumentNullException(nameof(table));
            data.RemoveAll(d => d.Key == name);
            data.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        public void Render(bool showProgress = true)
        {
            pages = data.ConvertAll(d => new KeyValuePair<string, DataTable>(d.Key, d.Value.Copy()));
        }

        public void Show(bool dialogWindow = false)
        {
            if (pages == null) Render(false);
            var form = new Form { Text = Path.GetFileName(layoutPath ?? ""), Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var page in pages)
            {
                var tab = new TabPage(page.Key);
                tab.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = page.Value, AllowUserToAddRows = false });
                tabs.TabPages.Add(tab);
            }
            form.Controls.Add(tabs);
            if (!dialogWindow) form.Show();
            else using (form) form.ShowDialog();
        }

        public void Design()
        {
            var form = new Form { Text = Path.GetFileName(layoutPath ?? ""), Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Text = File.Exists(layoutPath) ? File.ReadAllText(layoutPath) : "" };
            var save = new Button { Dock = DockStyle.Bottom, Text = "ذخیره" };
            save.Click += (s, e) => { Directory.CreateDirectory(Path.GetDirectoryName(layoutPath)); File.WriteAllText(layoutPath, text.Text); form.Close(); };
            form.Controls.Add(text);
            form.Controls.Add(save);
            using (form) form.ShowDialog();
        }
    }
}
