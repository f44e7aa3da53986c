// Stand-in for the DevExpress grid's conditional formatting: a condition written as an expression
// over the row's fields paints its column's cell when it holds.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, Greater, Less, Expression }

    public class StyleFormatCondition
    {
        public StyleFormatCondition(FormatConditionEnum condition) { Condition = condition; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public string Expression { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        static readonly Regex Clause = new Regex(@"^\s*(.+?)\s*(!=|<|>)\s*(.+?)\s*$");

        /// <summary>
        /// Whether the expression holds for the row: clauses joined by &amp;&amp;, each comparing
        /// [Field], a number or a quoted string with &gt;, &lt; or !=. Numbers compare by value,
        /// the rest as text; an empty value is never greater or less than anything.
        /// </summary>
        public bool IsTrue(DataRow row)
        {
            return Expression.Split(new[] { "&&" }, StringSplitOptions.None).All(clause =>
            {
                var m = Clause.Match(clause);
                if (!m.Success) return false;
                string left = Operand(row, m.Groups[1].Value), right = Operand(row, m.Groups[3].Value);
                int order = decimal.TryParse(left, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal a)
                    && decimal.TryParse(right, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal b)
                    ? a.CompareTo(b) : string.CompareOrdinal(left, right);
                if (m.Groups[2].Value == "!=") return order != 0;
                if (left.Length == 0 || right.Length == 0) return false;
                return m.Groups[2].Value == ">" ? order > 0 : order < 0;
            });
        }

        static string Operand(DataRow row, string text)
        {
            if (text.StartsWith("[") && text.EndsWith("]"))
            {
                object value = row[text.Substring(1, text.Length - 2)];
                return value is DateTime d ? d.ToString("yyyy-MM-dd") : Convert.ToString(value == DBNull.Value ? "" : value, CultureInfo.InvariantCulture);
            }
            return text.StartsWith("'") && text.EndsWith("'") ? text.Substring(1, text.Length - 2) : text;
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
    }
}
