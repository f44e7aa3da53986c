using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PublicLib;

namespace FENNEDOR.Tests
{
    /// <summary>What a user sees and does on a screen: its grids, buttons, search box and Excel file.</summary>
    static class Screen
    {
        public static GridView View(Form f, string name = "gridView_Main") => TestApp.Field<GridView>(f, name);
        public static DataTable Rows(Form f, string grid = "gridControl_Main") => (DataTable)TestApp.Field<GridControl>(f, grid).DataSource;
        public static string[] Column(Form f, string column, string grid = "gridControl_Main") => Column(Rows(f, grid), column);
        public static string[] Column(DataTable t, string column) =>
            t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()).ToArray();
        public static void Click(Form f, string button) => TestApp.Field<SimpleButton>(f, "simpleButton_" + button).PerformClick();

        /// <summary>Types the text into the search box and presses Enter.</summary>
        public static void Search(Form f, string text)
        {
            var search = TestApp.Field<TextEdit>(f, "textEdit_Search");
            search.Text = text;
            TestApp.Press(search, '\r');
        }

        /// <summary>Clicks the check box that selects the row, as the mouse does.</summary>
        public static void CheckRow(Form f, int row, string grid = "gridControl_Main")
        {
            var view = TestApp.Field<GridControl>(f, grid).Controls.OfType<DataGridView>().Single();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>Runs 엑셀 on the active screen into a new file and returns the cells of one row of it.</summary>
        public static string[] ExportedRow(string file, int row)
        {
            string path = Path.Combine(ConstClass._TEMP_PATH, file);
            File.Delete(path);
            TestApp.SavingAs(path, () => TestApp.Command("엑셀"));
            using (var book = new ClosedXML.Excel.XLWorkbook(path))
                return book.Worksheet(1).Row(row).Cells().Select(c => c.GetString()).ToArray();
        }
    }
}
