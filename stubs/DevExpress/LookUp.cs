// Stand-in for the DevExpress lookup editor: a value picked from a table shown in a popup with columns.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 100;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public int PopupWidth { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool UseCtrlScroll { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();

        public DataView Rows => DataSource as DataView ?? (DataSource as DataTable)?.DefaultView;

        /// <summary>The row of the lookup table whose value member equals the key, or null.</summary>
        public object GetDataSourceRowByKeyValue(object key)
        {
            if (Rows == null || key == null || key == DBNull.Value) return null;
            return Rows.Cast<DataRowView>().FirstOrDefault(r => Equals(r[ValueMember]?.ToString(), key.ToString()));
        }

        /// <summary>Shows the display member of the row the value picks; a value with no row shows as it is.</summary>
        public override string GetDisplayText(object value)
        {
            var row = GetDataSourceRowByKeyValue(value) as DataRowView;
            return row != null && DisplayMember.Length > 0 ? row[DisplayMember].ToString() : base.GetDisplayText(value);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Shows the picked row's display text; the button, F4 or Alt+Down opens the list.</summary>
    public class LookUpEdit : BaseEdit
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        readonly Button drop = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", TabStop = false };

        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        internal LookUpEdit(RepositoryItemLookUpEdit properties)
        {
            Properties = properties;
            Controls.Add(box);
            Controls.Add(drop);
            Forward(box);
            drop.Click += (s, e) => ShowPopup();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup(); };
        }

        public RepositoryItemLookUpEdit Properties { get; }

        /// <summary>Position of the picked row in the lookup table, -1 for none.</summary>
        public int ItemIndex
        {
            get { var row = Properties.GetDataSourceRowByKeyValue(EditValue); return row == null ? -1 : Properties.Rows.Cast<object>().ToList().IndexOf(row); }
            set { EditValue = value >= 0 && Properties.Rows != null && value < Properties.Rows.Count ? Properties.Rows[value][Properties.ValueMember] : null; }
        }

        public override string Text { get => box.Text; set { } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void ShowValue() => box.Text = Properties.GetDisplayText(EditValue);

        /// <summary>Opens the list of the lookup rows in the popup columns; picking one sets the value.</summary>
        public void ShowPopup()
        {
            if (Properties.Rows == null || Properties.ReadOnly) return;
            var list = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            var columns = Properties.Columns.Count > 0 ? Properties.Columns.ToList() : new[] { new LookUpColumnInfo(Properties.DisplayMember, "") }.ToList();
            foreach (var c in columns) list.Columns.Add(c.Caption ?? c.FieldName, c.Width);
            foreach (DataRowView row in Properties.Rows)
            {
                var item = new ListViewItem(columns.Select(c => row.Row.Table.Columns.Contains(c.FieldName) ? row[c.FieldName].ToString() : "").ToArray()) { Tag = row };
                list.Items.Add(item);
                if (Equals(row[Properties.ValueMember]?.ToString(), EditValue?.ToString())) item.Selected = true;
            }
            int width = Math.Max(Properties.PopupWidth, Math.Max(Width, columns.Sum(c => c.Width) + 4));
            var host = new ToolStripControlHost(list) { AutoSize = false, Size = new Size(width, Math.Min(300, 24 + list.Items.Count * 18)) };
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(host);
            void pick()
            {
                if (list.SelectedItems.Count == 1) EditValue = ((DataRowView)list.SelectedItems[0].Tag)[Properties.ValueMember];
                popup.Close();
            }
            list.ItemActivate += (s, e) => pick();
            list.MouseClick += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            popup.Show(this, new Point(0, Height));
            list.Focus();
        }

    }
}
