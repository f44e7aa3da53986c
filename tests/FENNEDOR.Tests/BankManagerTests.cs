/*
 * Exercises the bank account screen over two TB_BANK rows of company 1000 that OpenWithTwoAccounts
 * writes before each test: the bank lookup, search, the 신규, 삭제 and 저장 commands, the refusals on
 * save and the Excel export. The last test skips the screen and calls the BankManager_Save
 * procedure through ClientClass, showing that the procedure itself refuses a nameless row.
 */
using System.Data;
using System.Linq;
using ClientLib;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PublicLib;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    public class BankManagerTests
    {
        /// <summary>Two accounts of the company, and the bank screen opened on them.</summary>
        static BankManager OpenWithTwoAccounts()
        {
            // PRNNO 1 and 3 leave a gap, so the 4 a new row gets shows it takes one more than the
            // highest, not one more than the count.
            TestApp.Sql("DELETE FROM TB_BANK WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_BANK (COMP_CD, BANK_CD, BANK_NO, BANK_NM, ACC_NO, OWNER_NM, PRNNO, DEL_YN, REG_ID) VALUES " +
                "('1000', '001', '004', '국민은행', '111-11', '홍길동', 1, 'N', 'admin'), ('1000', '002', '088', '신한은행', '222-22', '김철수', 3, 'N', 'admin')");
            return TestApp.Open<BankManager>();
        }

        [Fact]
        public void OpensWithBankLookupAndSearchesOnEnter() => TestApp.Run(() =>
        {
            var f = OpenWithTwoAccounts();
            var lookup = TestApp.Field<RepositoryItemLookUpEdit>(f, "repositoryItemLookUpEdit_BANK_NO");
            Assert.Contains(lookup.Rows.Cast<DataRowView>(), r => r["NO_CD"].Equals("004") && r["NO_CD_NM"].Equals("국민은행"));
            Assert.Equal(new[] { "국민은행", "신한은행" }, Column(f, "BANK_NM"));
            Search(f, "신한");
            Assert.Equal(new[] { "신한은행" }, Column(f, "BANK_NM"));
        });

        [Fact]
        public void NewRowTakesNextOrderAndOpensBankName() => TestApp.Run(() =>
        {
            var f = OpenWithTwoAccounts();
            TestApp.Command("신규");
            var view = View(f);
            Assert.Equal(4, view.GetFocusedDataRow()["PRNNO"].toInt());
            // The new row opens a plain text editor on BANK_NM, and the lookup offers its code and
            // name columns.
            Assert.Equal("BANK_NM", view.FocusedColumn.FieldName);
            Assert.IsType<TextEdit>(view.ActiveEditor);
            var lookup = TestApp.Field<RepositoryItemLookUpEdit>(f, "repositoryItemLookUpEdit_BANK_NO");
            Assert.Equal(new[] { "NO_CD", "NO_CD_NM" }, lookup.Columns.Select(c => c.FieldName));
        });

        [Fact]
        public void NewRowAfterAnEmptySearchTakesTheFirstOrder() => TestApp.Run(() =>
        {
            var f = OpenWithTwoAccounts();
            Search(f, "없는은행");
            TestApp.Command("신규");
            // The search left no rows listed, so numbering restarts at 1 though TB_BANK still
            // holds 1 and 3; the next order comes from the listed rows.
            Assert.Equal(1, View(f).GetFocusedDataRow()["PRNNO"].toInt());
        });

        [Fact]
        public void SaveStoresAddedChangedAndDeletedRows() => TestApp.Run(() =>
        {
            var f = OpenWithTwoAccounts();
            var view = View(f);
            view.FocusedRowHandle = 1;
            // 신한은행, PRNNO 3, is deleted before 신규, so the new row gets 2, one more than the
            // remaining 1.
            TestApp.Command("삭제");
            Rows(f).Rows[0]["OWNER_NM"] = "이영희";
            TestApp.Command("신규");
            view.ActiveEditor.Text = "우리은행";
            // PostEditor writes the typed name from the editor into the row.
            view.PostEditor();
            view.GetFocusedDataRow()["BANK_NO"] = "020";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));

            var stored = TestApp.Query("SELECT BANK_NM, OWNER_NM, PRNNO FROM TB_BANK WHERE COMP_CD = '1000' ORDER BY PRNNO");
            // The new row's owner was never set, so its middle field is empty, and the deleted row
            // is gone from both TB_BANK and the screen.
            Assert.Equal(new[] { "국민은행/이영희/1", "우리은행//2" }, stored.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1] + "/" + r[2]));
            Assert.Equal(2, Rows(f).Rows.Count);
        });

        [Fact]
        public void SaveRefusesNamelessRowsAndUnchangedData() => TestApp.Run(() =>
        {
            var f = OpenWithTwoAccounts();
            // With nothing edited the save is refused; a new row without a bank name is refused
            // too, and TB_BANK keeps its two rows.
            Assert.Equal(new[] { "변경된 정보가 없습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            TestApp.Command("신규");
            Assert.Equal(new[] { "은행명을 입력하지 않은 자료가 있습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(2, TestApp.Query("SELECT * FROM TB_BANK WHERE COMP_CD = '1000'").Rows.Count);
        });

        [Fact]
        public void ExcelWritesTheListedRows() => TestApp.Run(() =>
        {
            OpenWithTwoAccounts();
            // Row 1 of the workbook is the header and row 2 the first account.
            Assert.Equal(new[] { "No.", "은행", "코드" }, ExportedRow("banks.xlsx", 1).Take(3));
            Assert.Equal(new[] { "1", "국민은행", "004", "111-11", "홍길동" }, ExportedRow("banks.xlsx", 2).Take(5));
        });

        [Fact]
        public void ProcedureRefusalComesBackAsError()
        {
            // One row to insert, with no code and an empty name, sent in an ADATA table with
            // company, user and locale parameters.
            var table = new DataTable("ADATA");
            foreach (var c in new[] { "BANK_CD", "BANK_NM", "RowStatus" }) table.Columns.Add(c);
            table.Rows.Add(null, "", "INS");
            TestApp.Run(() => { });
            var result = ClientClass.SetTableData("BankManager_Save", new[] { new ClientLib.CommonService.ResultData { TableData = table } },
                new[] { ClientClass.CreateSqlParameter("COMP_CD", "1000"), ClientClass.CreateSqlParameter("REG_ID", "admin"), ClientClass.CreateSqlParameter("LOCALE", "KO") });
            // The refusal arrives as an error flag with the procedure's message in ResultValue,
            // not as an exception.
            Assert.True(result.isError);
            Assert.Equal("은행명을 입력하지 않은 자료가 있습니다.", result.ResultValue);
        }
    }
}
