// Stand-in for DevExpress.XtraEditors.Repository: editor settings shared by grid cells and bound editors.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Simple }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        /// <summary>Raised when a setting that an editor shows changes.</summary>
        public event EventHandler PropertiesChanged;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        public virtual string GetDisplayText(object value) => value == null || value == DBNull.Value ? "" : value.ToString();
        /// <summary>
        /// BeginInit is empty, so setters such as ReadOnly and Caption raise PropertiesChanged
        /// during initialization too, while DevExpress holds change notifications from BeginInit
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public int MaxLength { get; set; }

        /// <summary>Numbers show through a numeric mask (n0 gives 1,234), dates as yyyy-MM-dd, the rest through DisplayFormat.</summary>
        public override string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            // A numeric mask formats the display text here whatever UseMaskAsDisplayFormat holds,
            // while DevExpress uses the mask for the text shown outside editing only when that
            // flag is true.
            if (Mask.MaskType == MaskType.Numeric && Mask.EditMask.Length > 0 && value is IFormattable n && !(value is DateTime))
                return n.ToString(Mask.EditMask, null);
            if (DisplayFormat.FormatString.Length > 0) return DisplayFormat.GetDisplayText(value);
            if (value is DateTime d) return d.ToString("yyyy-MM-dd");
            return value.ToString();
        }

        /// <summary>Turns typed text into the value: a number for a numeric mask, a date for a date mask.</summary>
        public virtual object ParseEditText(string text)
        {
            if (Mask.MaskType == MaskType.Numeric)
                return decimal.TryParse(text, System.Globalization.NumberStyles.Number, null, out decimal d) ? (object)d : (text.Trim().Length == 0 ? (object)DBNull.Value : text);
            if (Mask.MaskType == MaskType.DateTimeAdvancingCaret || Mask.MaskType == MaskType.DateTime)
                return DateTime.TryParse(text, out DateTime dt) ? (object)dt : (text.Trim().Length == 0 ? (object)DBNull.Value : text);
            return text;
        }
    }


    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AutoWidth { get; set; }
        public bool AllowFocused { get; set; } = true;
        public HorzAlignment GlyphAlignment { get; set; }

        public bool IsChecked(object value) => value != null && Equals(value.ToString(), ValueChecked?.ToString());
        public override string GetDisplayText(object value) => IsChecked(value) ? "☑" : "☐";
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
