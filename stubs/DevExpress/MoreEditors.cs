// Stand-in for the DevExpress check, memo and button editors, on plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum StyleIndeterminate { Unchecked, Inactive }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public BorderStyles BorderStyle { get; set; }
        public Padding MaskBoxPadding { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// This collection starts empty, while a DevExpress button editor's settings start with one
        /// default button; the "…" button that ButtonEdit draws is never added here, and a click on
        /// it reports the first entry or, when there is none, a new EditorButton.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, EditorButton button) => ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A check box whose edit value is ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        bool showing;

        public CheckEdit()
        {
            Controls.Add(box);
            Forward(box);
            Properties.PropertiesChanged += (s, e) => box.Text = Properties.Caption;
            box.CheckedChanged += (s, e) =>
            {
                if (!showing) SetTypedValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public event EventHandler CheckedChanged;
        public bool Checked { get => box.Checked; set => box.Checked = value; }

        protected override void ShowValue()
        {
            showing = true;
            box.Checked = Properties.IsChecked(EditValue);
            showing = false;
        }

    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Box.AcceptsReturn = true; Box.ScrollBars = ScrollBars.Vertical; }
        protected override bool Multiline => true;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text editor with a button at its right that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(null) { }

        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            var button = new Button { Dock = DockStyle.Right, Width = 20, Text = "…", TabStop = false };
            button.Click += (s, e) => PerformClick();
            Controls.Add(button);
            ButtonClick += (s, e) => Properties.RaiseButtonClick(this, e.Button);
        }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonClick(ButtonPressedEventArgs e) => ButtonClick?.Invoke(this, e);

        /// <summary>Clicks the editor's first button.</summary>
        public void PerformClick()
        {
            var button = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton();
            OnButtonClick(new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>A date editor: typed as yyyy-MM-dd, or picked from the calendar its button opens.</summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit() : this(null) { }
        internal DateEdit(RepositoryItemDateEdit properties) : base(properties) { }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (Properties.ReadOnly) return;
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime current) calendar.SetDate(current);
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(calendar));
            calendar.DateSelected += (s, a) => { EditValue = a.Start.Date; popup.Close(); };
            popup.Show(this, new Point(0, Height));
        }
    }
}
