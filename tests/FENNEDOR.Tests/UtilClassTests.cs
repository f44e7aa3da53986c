/*
 * Checks that UtilClass.GetDataTable copies only the named columns and appends RowStatus, marked
 * UPD, DEL or INS from each row's state.
 */
using System.Data;
using System.Linq;
using PublicLib;
using Xunit;

namespace FENNEDOR.Tests
{
    public class UtilClassTests
    {
        [Fact]
        public void GetDataTableMarksEachRowByItsState()
        {
            var table = new DataTable();
            table.Columns.Add("CD");
            table.Columns.Add("NM");
            table.Columns.Add("OTHER");
            table.Rows.Add("1", "kept", "x");
            table.Rows.Add("2", "old", "x");
            table.Rows.Add("3", "gone", "x");
            // AcceptChanges makes all three rows Unchanged, so the edits below yield Modified,
            // Deleted and Added.
            table.AcceptChanges();
            table.Rows[1]["NM"] = "new";
            table.Rows[2].Delete();
            table.Rows.Add("4", "added", "x");

            // With true, unchanged row 1 is left out.
            var changed = UtilClass.GetDataTable(table, true, "CD", "NM");
            Assert.Equal(new[] { "CD", "NM", "RowStatus" }, changed.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "2 new UPD", "3 gone DEL", "4 added INS" }, changed.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

            var all = UtilClass.GetDataTable(table, false, "CD");
            // With false, row 1 stays with an empty status, giving "1 ".
            Assert.Equal(new[] { "1 ", "2 UPD", "3 DEL", "4 INS" }, all.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }
    }
}
