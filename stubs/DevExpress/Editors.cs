// Stand-in for DevExpress.XtraEditors: forms, buttons, panels, labels and text editors on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class CheckedListBoxItem
    {
        CheckState state;
        internal CheckedListBoxControl Owner;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState
        {
            get => state;
            set { state = value; Owner?.ShowCheckState(this); }
        }
        internal void SetState(CheckState value) => state = value;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, LeftTop, RightCenter, TopCenter }
    public enum CheckMode { Multiple, Single }

    public class XtraForm : Form
    {
        /// <summary>
        /// The appearance is stored but never applied to the form here, unlike DevExpress, where it
        /// styles the form.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a plain Windows Forms message box, where DevExpress shows its own skinned one.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// Both calls do nothing here, unlike DevExpress, where they suspend and resume updates
        /// during setup.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl() { AutoSize = true; TextAlign = ContentAlignment.MiddleLeft; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; AutoSize = value != LabelAutoSizeMode.None; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var align = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight
                : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (TextAlign != align) TextAlign = align;
            base.OnPaint(e);
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button owner;
        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set { owner.Image = value; owner.TextImageRelation = TextImageRelation.ImageBeforeText; } }
        /// <summary>
        /// Stored but never applied: the image always sits before the text, unlike DevExpress,
        /// which aligns and indents it by these values.
        /// </summary>
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Stored but ignored here: the button still takes focus, while in DevExpress false keeps
        /// it from being focused.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>Base of the editors: an edit value that data bindings read and write, and the raised events.</summary>
    public class BaseEdit : Control
    {
        object editValue;
        public BaseEdit() { Size = new Size(100, 20); }
        /// <summary>
        /// Ignored here, unlike DevExpress, which uses it for the editor's menus.
        /// </summary>
        public object MenuManager { get; set; }
        /// <summary>Enter moves the focus on to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>Sets the value typed by the user, leaving the shown text as it is.</summary>
        protected void SetTypedValue(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void ShowValue() { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) FindForm()?.SelectNextControl(this, true, true, true, true);
        }
        protected void Forward(Control inner)
        {
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.Enter += (s, e) => OnEnter(e);
            inner.Leave += (s, e) => OnLeave(e);
        }
    }

    /// <summary>A one-line text editor; with a mask its value is a number or a date.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        readonly Label prompt = new Label { ForeColor = Color.Gray, AutoSize = true, Location = new Point(1, 1), Cursor = Cursors.IBeam };
        bool showing;

        public TextEdit() : this(null) { }

        /// <summary>An editor working with the given settings, as a grid cell's editor does.</summary>
        internal TextEdit(RepositoryItemTextEdit properties)
        {
            Box.Multiline = Multiline;
            Properties = properties ?? CreateProperties();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            Controls.Add(Box);
            Box.Controls.Add(prompt);
            prompt.Click += (s, e) => Box.Focus();
            Forward(Box);
            Box.TextChanged += (s, e) =>
            {
                UpdatePrompt();
                if (!showing) SetTypedValue(Properties.ParseEditText(Box.Text));
                OnTextChanged(e);
            };
            Box.GotFocus += (s, e) => UpdatePrompt();
            Box.LostFocus += (s, e) => { ShowValue(); UpdatePrompt(); };
            ApplyProperties();
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        protected virtual bool Multiline => false;
        public RepositoryItemTextEdit Properties { get; }

        public override string Text { get => Box.Text; set => Box.Text = value; }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
        public void SelectAll() => Box.SelectAll();
        /// <summary>Types the character over the selection, as a key pressed in the box does.</summary>
        internal void Type(char key) { if (!Box.ReadOnly && !char.IsControl(key)) Box.SelectedText = key.ToString(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }

        protected override void ShowValue()
        {
            showing = true;
            Box.Text = Properties.GetDisplayText(EditValue);
            showing = false;
        }

        void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            if (Properties.MaxLength > 0) Box.MaxLength = Properties.MaxLength;
            UpdatePrompt();
        }

        void UpdatePrompt()
        {
            prompt.Text = Properties.NullValuePrompt ?? "";
            prompt.Visible = prompt.Text.Length > 0 && Box.Text.Length == 0 && !Box.Focused;
        }

    }

    /// <summary>A list of check boxes; in single mode checking one item unchecks the others.</summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        bool syncing;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                if (syncing) return;
                if (e.NewValue == CheckState.Checked && CheckMode == CheckMode.Single)
                    foreach (var other in Items.Where(i => i != Items[e.Index] && i.CheckState != CheckState.Unchecked).ToList())
                        other.CheckState = CheckState.Unchecked;
                Items[e.Index].SetState(e.NewValue);
            };
        }

        public CheckedListBoxItemCollection Items { get; }
        public CheckMode CheckMode { get; set; }
        public bool CheckOnClick { get => list.CheckOnClick; set => list.CheckOnClick = value; }
        /// <summary>
        /// Stored but never applied to the list's rows, unlike DevExpress, where it sets the item
        /// height.
        /// </summary>
        public int ItemHeight { get; set; }
        public IList<CheckedListBoxItem> CheckedItems => Items.Where(i => i.CheckState == CheckState.Checked).ToList();
        internal CheckedListBox List => list;

        internal void ShowCheckState(CheckedListBoxItem item)
        {
            int index = Items.IndexOf(item);
            if (index < 0) return;
            syncing = true;
            list.SetItemCheckState(index, item.CheckState);
            syncing = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.List.Items.Insert(index, item);
            owner.ShowCheckState(item);
        }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.List.Items.RemoveAt(index); }
        protected override void ClearItems() { foreach (var i in this) i.Owner = null; base.ClearItems(); owner.List.Items.Clear(); }
        protected override void SetItem(int index, CheckedListBoxItem item) { RemoveItem(index); InsertItem(index, item); }
    }
}
