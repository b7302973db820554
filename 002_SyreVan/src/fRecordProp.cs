/*
 * Edits chosen public fields or properties of a record by reflection, with one label and one
 * control per field. The constructor stores the names and picker types and lays out the form.
 * FillForm loads the record when kz is positive and copies each value into its control. cOK_Click
 * copies the controls back through SetValue, then calls BeforeSave, IsValid and Save. fields and
 * inputs are parallel arrays, and headers must have at least as many entries as fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// فرم پایه مشخصات یک رکورد (مانند fDepartmentProp): برای هر فیلد یک برچسب و یک جعبه متن
    /// (یا تیک برای فیلدهای بولی) می سازد، رکورد را بار می کند و با IsValid و Save ثبت می کند.
    /// </summary>
    public class fRecordProp : clFormBase
    {
        protected NSCDBClass2 record;
        readonly string[] fields;
        readonly Control[] inputs;
        protected Button cOK, cClose;
        readonly bool readOnly;
        readonly Dictionary<string, ccAccSelectTypes> pickers;

        /// <summary>bankField: فیلدی که بانک آن با انتخابگر حساب (بانکها) برگزیده می شود؛ pickers: فیلدهایی که با انتخابگر از نوع داده شده برگزیده می شوند.</summary>
        public fRecordProp(NSCDBClass2 record, int ID, bool readOnly, string title, string[] fields, string[] headers, string bankField = null, Dictionary<string, ccAccSelectTypes> pickers = null)
        {
            // A null pickers becomes an empty dictionary, so the later ContainsKey lookups always
            // have a dictionary to search.
            this.record = record; this.fields = fields; this.readOnly = readOnly; this.pickers = pickers ?? new Dictionary<string, ccAccSelectTypes>(); kz = ID;
            // bankField is written into the caller's dictionary and replaces any picker type
            // already given for that field.
            if (bankField != null) this.pickers[bankField] = ccAccSelectTypes.AccBank;
            inputs = new Control[fields.Length];
            InitializeComponent(title, headers);
        }

        /// <summary>
        /// A bool member always gets a CheckBox, even when it is listed in pickers. In read-only
        /// mode text boxes stay enabled but read-only, while the other controls are disabled. Rows
        /// are 30 pixels apart, so three fields put the buttons at 115 and make the client height
        /// 165.
        /// </summary>
        void InitializeComponent(string title, string[] headers)
        {
            SuspendLayout();
            int y = 15;
            for (int i = 0; i < fields.Length; i++)
            {
                Type t = MemberType(fields[i]);
                Label l = new Label { AutoSize = true, Location = new Point(15, y + 3), Text = headers[i] + ":" };
                Control c = t == typeof(bool) ? new CheckBox { AutoSize = true }
                    : pickers.ContainsKey(fields[i]) ? new ccACCSelect { Width = 260, SelectDataType = pickers[fields[i]] }
                    : (Control)new TextBox { Width = 260, ReadOnly = readOnly };
                c.Enabled = c is TextBox || !readOnly;
                c.Location = new Point(130, y); c.Name = "c" + fields[i]; c.TabIndex = i;
                inputs[i] = c;
                Controls.Add(l); Controls.Add(c);
                y += 30;
            }
            cOK = new Button { Text = "ثبت", Location = new Point(130, y + 10), Size = new Size(80, 32), Enabled = !readOnly, Image = Img24.accept, TextImageRelation = TextImageRelation.TextBeforeImage };
            cClose = new Button { Text = "بستن", Location = new Point(230, y + 10), Size = new Size(80, 32), DialogResult = DialogResult.Cancel, Image = Img24.delete, TextImageRelation = TextImageRelation.TextBeforeImage };
            cOK.Click += cOK_Click;
            cClose.Click += (s, e) => Close();
            Controls.Add(cOK); Controls.Add(cClose);
            AcceptButton = cOK; CancelButton = cClose;
            ClientSize = new Size(420, y + 60);
            Font = SyreVan.Properties.Settings.Default.AccFont;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false; MinimizeBox = false;
            RightToLeft = RightToLeft.Yes; RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = GetType().Name;
            Text = title;
            ResumeLayout(false);
        }

        /// <summary>
        /// A public field is looked for before a property, with the name matched
        /// case-insensitively. Every name must match one or the other.
        /// </summary>
        Type MemberType(string name)
        {
            const BindingFlags f = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            FieldInfo fi = record.GetType().GetField(name, f);
            if (fi != null) return fi.FieldType;
            return record.GetType().GetProperty(name, f).PropertyType;
        }

        object GetValue(string name)
        {
            const BindingFlags f = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            FieldInfo fi = record.GetType().GetField(name, f);
            return fi != null ? fi.GetValue(record) : record.GetType().GetProperty(name, f).GetValue(record, null);
        }

        void SetValue(string name, object value)
        {
            const BindingFlags f = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            Type t = MemberType(name);
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            object v;
            // Empty text for a non-string member gives the type's default for a plain value type
            // and null for a Nullable. For example, "" becomes 0 for int and null for int?, while
            // "2" for an enum becomes the member with value 2.
            if (value is string && (string)value == "" && u != typeof(string)) v = t == u ? Activator.CreateInstance(u) : null;
            else if (u.IsEnum) v = Enum.ToObject(u, Convert.ToInt32(value));
            else v = Convert.ChangeType(value, u);
            FieldInfo fi = record.GetType().GetField(name, f);
            if (fi != null) fi.SetValue(record, v); else record.GetType().GetProperty(name, f).SetValue(record, v, null);
        }

        protected override void FillForm()
        {
            // With kz at zero or less nothing is loaded, and the record's current values are
            // shown.
            if (kz > 0) record.Load(kz);
            for (int i = 0; i < fields.Length; i++)
            {
                object v = GetValue(fields[i]);
                if (inputs[i] is CheckBox) (inputs[i] as CheckBox).Checked = (bool)v;
                else if (inputs[i] is ccACCSelect) (inputs[i] as ccACCSelect).SetValue(Convert.ToInt32(v));
                else inputs[i].Text = v == null ? "" : (v is Enum ? Convert.ToInt32(v).ToString() : v.ToString());
            }
            if (inputs.Length > 0) inputs[0].Select();
        }

        /// <summary>پیش از ثبت: فرمهای فرزند مقادیر دیگر رکورد را می گذارند</summary>
        protected virtual void BeforeSave() { }

        private void cOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields are written in order, so when one conversion fails, the fields before it
                // are already set on the record.
                for (int i = 0; i < fields.Length; i++)
                    SetValue(fields[i], inputs[i] is CheckBox ? (inputs[i] as CheckBox).Checked
                        : inputs[i] is ccACCSelect ? (inputs[i] as ccACCSelect).SelectedValue : (object)inputs[i].Text.Trim());
            }
            catch (FormatException)
            {
                NSMessageBox.Show("مقدار وارد شده درست نیست.", "خطا");
                return;
            }
            // BeforeSave runs after the controls are copied and before IsValid, so the values it
            // sets are also validated.
            BeforeSave();
            if (!record.IsValid(true)) return;
            if (record.Save())
            {
                // result is set and the form is closed only after a successful save. Otherwise the
                // form stays open.
                result = record;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
