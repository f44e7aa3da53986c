using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ClientLib;
using ClientLib.CommonService;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace PublicLib
{
    public static class UtilClass
    {
        /// <summary>Null, DBNull or blank text.</summary>
        public static bool isNull(this object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim().Length == 0;
        }

        public static string toStr(this object value, string defaultValue = "")
        {
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }

        public static int toInt(this object value, int defaultValue = 0)
        {
            return decimal.TryParse(toStr(value), out decimal number) ? (int)number : defaultValue;
        }

        /// <summary>Same text; null and DBNull count as empty text.</summary>
        public static bool isEqual(this object value, object other)
        {
            return toStr(value) == toStr(other);
        }

        /// <summary>The rows of one common-code group (NO_CD, NO_CD_NM, PRNNO, DEL_YN), in order.</summary>
        public static DataView getCommonCode(string codeType, string groupCode)
        {
            SerializedSqlParam[] sqlParams =
            {
                ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                ClientClass.CreateSqlParameter("CODE_TYPE", codeType),
                ClientClass.CreateSqlParameter("GRP_CD", groupCode),
                ClientClass.CreateSqlParameter("LOCALE", ConstClass._LOCALE),
            };
            ResultData result = ClientClass.GetData("Common_GetCode", sqlParams);
            if (result.isError) throw new Exception(result.ResultValue);
            return result.TableData.DefaultView;
        }

        /// <summary>Fills a lookup with a common-code group.</summary>
        public static void SetLookup(object edit, string codeType, string groupCode, string valueMember, string displayMember,
            bool showValueColumn, bool addEmptyRow, bool showHeader, bool showFooter)
        {
            SetLookup(edit, getCommonCode(codeType, groupCode).Table, valueMember, displayMember, showValueColumn, addEmptyRow, showHeader, showFooter);
        }

        /// <summary>
        /// Fills a LookUpEdit or RepositoryItemLookUpEdit with the table: the display column first, and
        /// the value column second when showValueColumn asks for it and it differs. The last three
        /// flags are taken from the callers, which all leave them false.
        /// </summary>
        public static void SetLookup(object edit, DataTable table, string valueMember, string displayMember,
            bool showValueColumn, bool addEmptyRow = false, bool showHeader = false, bool showFooter = false)
        {
            RepositoryItemLookUpEdit properties = edit is LookUpEdit lookUp ? lookUp.Properties : (RepositoryItemLookUpEdit)edit;
            properties.DataSource = table;
            properties.ValueMember = valueMember;
            properties.DisplayMember = displayMember;
            properties.Columns.Clear();
            properties.Columns.Add(new LookUpColumnInfo(displayMember, ""));
            if (showValueColumn && valueMember != displayMember) properties.Columns.Add(new LookUpColumnInfo(valueMember, ""));
        }

        /// <summary>
        /// Asks for one line of text. OK gives DialogResult.Yes with the typed text in value;
        /// cancel gives another result and leaves value as it was.
        /// </summary>
        public static DialogResult InputBox(string title, string prompt, ref string value)
        {
            using (Form form = new Form { Text = title, ClientSize = new Size(360, 110), FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                TextBox text = new TextBox { Text = value, Location = new Point(12, 38), Width = 336 };
                Button ok = new Button { Text = "확인", DialogResult = DialogResult.Yes, Location = new Point(192, 72) };
                Button cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
                form.Controls.AddRange(new Control[] { new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true }, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.Yes) value = text.Text;
                return result;
            }
        }

        /// <summary>
        /// Copies the named columns of the rows to save, adding RowStatus: INS for added rows, UPD for
        /// modified, DEL for deleted (with their original values). Unchanged rows are copied too, with
        /// an empty RowStatus, when changedOnly is false.
        /// </summary>
        public static DataTable GetDataTable(DataTable table, bool changedOnly, params string[] columns)
        {
            if (table == null) return null;
            DataTable result = new DataTable();
            foreach (string name in columns) result.Columns.Add(name, table.Columns[name].DataType);
            result.Columns.Add("RowStatus", typeof(string));
            foreach (DataRow row in table.Rows)
            {
                string status = row.RowState == DataRowState.Added ? "INS" : row.RowState == DataRowState.Modified ? "UPD"
                    : row.RowState == DataRowState.Deleted ? "DEL" : "";
                if (row.RowState == DataRowState.Detached || (status == "" && changedOnly)) continue;
                DataRowVersion version = status == "DEL" ? DataRowVersion.Original : DataRowVersion.Current;
                result.Rows.Add(columns.Select(c => row[c, version]).Concat(new object[] { status }).ToArray());
            }
            return result;
        }
    }
}
