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
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup();
                else if (e.Control && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.D0) && !Properties.ReadOnly) EditValue = null;
            };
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

        /// <summary>
        /// Opens the list of the lookup rows in the popup columns, tall enough for every row up to
        /// 300 pixels and scrolling beyond; picking one sets the value and returns the focus here.
        /// </summary>
        public void ShowPopup()
        {
            if (Properties.Rows == null || Properties.ReadOnly) return;
            var list = new LookUpList { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            var columns = Properties.Columns.Count > 0 ? Properties.Columns.ToList() : new[] { new LookUpColumnInfo(Properties.DisplayMember, "") }.ToList();
            foreach (var c in columns) list.Columns.Add(c.Caption ?? c.FieldName, c.Width);
            foreach (DataRowView row in Properties.Rows)
            {
                var item = new ListViewItem(columns.Select(c => row.Row.Table.Columns.Contains(c.FieldName) ? row[c.FieldName].ToString() : "").ToArray()) { Tag = row };
                list.Items.Add(item);
                if (Equals(row[Properties.ValueMember]?.ToString(), EditValue?.ToString())) item.Selected = true;
            }
            var popup = new LookUpPopup(list, picked => EditValue = ((DataRowView)picked.Tag)[Properties.ValueMember]);
            var host = new ToolStripControlHost(list) { AutoSize = false };
            popup.Items.Add(host);
            // Measured in the font the popup gives the list.
            list.Font = host.Font;
            int frame = list.Width - list.ClientSize.Width;
            int rows = (list.Items.Count > 0 ? list.GetItemRect(list.Items.Count - 1).Bottom : list.Font.Height + 8) + frame;
            int height = Math.Min(300, rows);
            host.Size = new Size(Math.Max(Properties.PopupWidth, Math.Max(Width, columns.Sum(c => c.Width) + frame + (rows > height ? SystemInformation.VerticalScrollBarWidth : 0))), height);
            popup.Closed += (s, e) => { if (e.CloseReason == ToolStripDropDownCloseReason.Keyboard) box.Focus(); };
            popup.Show(this, new Point(0, Height));
            list.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.EnsureVisible();
            list.Focus();
        }
    }

    /// <summary>A lookup's list; the wheel scrolls it only when it holds more rows than it shows.</summary>
    class LookUpList : ListView
    {
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (Items.Count > 0 && GetItemRect(Items.Count - 1).Bottom > ClientSize.Height) base.OnMouseWheel(e);
        }
    }

    /// <summary>A lookup's popup: while it is open, the arrow keys move through its list and Enter picks.</summary>
    class LookUpPopup : ToolStripDropDown
    {
        readonly ListView list;
        readonly Action<ListViewItem> picked;

        internal LookUpPopup(ListView list, Action<ListViewItem> picked)
        {
            this.list = list;
            this.picked = picked;
            Padding = Padding.Empty;
            list.ItemActivate += (s, e) => Pick();
            list.MouseClick += (s, e) => Pick();
        }

        /// <summary>
        /// Hands on the selected item and closes as Escape does, which also gives the keys back to
        /// the window (Close keeps them on Mono).
        /// </summary>
        void Pick()
        {
            if (list.SelectedItems.Count == 1) picked(list.SelectedItems[0]);
            ProcessDialogKey(Keys.Escape);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int step = keyData == Keys.Up ? -1 : keyData == Keys.Down ? 1 : 0;
            if (keyData == Keys.Enter) Pick();
            else if (step != 0 && list.Items.Count > 0)
            {
                int index = list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] + step : 0;
                var item = list.Items[Math.Max(0, Math.Min(list.Items.Count - 1, index))];
                item.Selected = true;
                item.EnsureVisible();
            }
            else return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }
    }
}
