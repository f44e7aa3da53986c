/*
 * Drives the chain screen against the database: each test reseeds company 1000, opens the screen,
 * then works it through focus, search, the add/edit dialog, delete confirmation, the
 * customer-search dialog and the Excel export. The lower grid lists the stores of whichever chain
 * the upper grid focuses, so tests move focus and pump messages before reading it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    public class ChainManagerTests
    {
        /// <summary>Chains 행복체인 (store 가나상회) and 사랑체인, and the customers 가나상회, 다라마트, 바사상사.</summary>
        static ChainManager OpenWithChains()
        {
            // Registrations are deleted before chains and customers, and inserted after them, so
            // every test starts from the same rows; only the first chain has a store, so its store
            // grid is non-empty and the second chain's is empty.
            TestApp.Sql("DELETE FROM TB_CHAIN_CUST WHERE COMP_CD = '1000'; DELETE FROM TB_CHAIN WHERE COMP_CD = '1000'; DELETE FROM TB_CUST WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_CUST (COMP_CD, CUST_CD, CUST_NM) VALUES ('1000', '00001', '가나상회'), ('1000', '00002', '다라마트'), ('1000', '00003', '바사상사');" +
                "INSERT INTO TB_CHAIN (COMP_CD, CH_CD, CH_NM, OWNER_NM) VALUES ('1000', '001', '행복체인', '이사장'), ('1000', '002', '사랑체인', '김사장');" +
                "INSERT INTO TB_CHAIN_CUST (COMP_CD, CH_CD, CUST_CD) VALUES ('1000', '001', '00001')");
            return TestApp.Open<ChainManager>();
        }

        [Fact]
        public void ListsChainsSearchesAndShowsTheFocusedChainsStores() => TestApp.Run(() =>
        {
            var f = OpenWithChains();
            Assert.Equal(new[] { "행복체인", "사랑체인" }, Column(f, "CH_NM", "gridControl_Main"));
            Assert.Equal(new[] { "가나상회" }, Column(f, "CUST_NM", "gridControl_Det"));
            // Pumping after the focus change lets the screen reload the store grid for the second
            // chain before it is read.
            TestApp.Field<GridView>(f, "gridView_Main").FocusedRowHandle = 1;
            TestApp.Pump();
            Assert.Empty(Column(f, "CUST_NM", "gridControl_Det"));

            Search(f, "사랑");
            Assert.Equal(new[] { "사랑체인" }, Column(f, "CH_NM", "gridControl_Main"));
        });

        [Fact]
        public void ChainsAreAddedAndEditedInTheChainDialog() => TestApp.Run(() =>
        {
            var f = OpenWithChains();
            // The first Save with an empty name must warn exactly once and keep the dialog open;
            // the second, after a name is typed, appends the chain to the list.
            var messages = TestApp.Answering(() => TestApp.WithDialog("체인본점", d =>
            {
                Assert.Equal("", TestApp.Field<TextEdit>(d, "textEdit_CH_NM").Text);
                Click(d, "Save");
                TestApp.Field<TextEdit>(d, "textEdit_CH_NM").Text = "희망체인";
                Click(d, "Save");
            }, () => Click(f, "Add")));
            Assert.Equal(new[] { "체인본점명을 입력하십시오." }, messages);
            Assert.Equal(new[] { "행복체인", "사랑체인", "희망체인" }, Column(f, "CH_NM", "gridControl_Main"));

            TestApp.WithDialog("체인본점", d =>
            {
                Assert.Equal(("행복체인", "이사장"), (TestApp.Field<TextEdit>(d, "textEdit_CH_NM").Text, TestApp.Field<TextEdit>(d, "textEdit_OWNER_NM").Text));
                TestApp.Field<TextEdit>(d, "textEdit_OWNER_NM").Text = "박사장";
                Click(d, "Save");
            }, () => Click(f, "Edit"));
            Assert.Equal("박사장", Column(f, "OWNER_NM", "gridControl_Main")[0]);
        });

        [Fact]
        public void DeletingAChainDropsItsRegistrations() => TestApp.Run(() =>
        {
            var f = OpenWithChains();
            // After a Yes, the chain and every registration for the company are gone while all
            // three customers remain.
            Assert.Equal(new[] { "등록된 체인점까지 모두 삭제됩니다. 삭제하시겠습니까?" }, TestApp.Answering(() => Click(f, "Delete"), DialogResult.Yes));
            Assert.Equal(new[] { "사랑체인" }, Column(f, "CH_NM", "gridControl_Main"));
            Assert.Equal(0, TestApp.Query("SELECT * FROM TB_CHAIN_CUST WHERE COMP_CD = '1000'").Rows.Count);
            Assert.Equal(3, TestApp.Query("SELECT * FROM TB_CUST WHERE COMP_CD = '1000'").Rows.Count);
        });

        [Fact]
        public void StoresAreRegisteredFromTheCustomerSearchAndRemoved() => TestApp.Run(() =>
        {
            var f = OpenWithChains();
            TestApp.WithDialog("거래처 검색", d =>
            {
                // Checking two rows and pressing OK must register both, growing the store grid
                // from one row to three.
                CheckRow(d, 1, "gridControl_Main");
                CheckRow(d, 2, "gridControl_Main");
                Click(d, "OK");
            }, () => Click(f, "Reg"));
            Assert.Equal(new[] { "가나상회", "다라마트", "바사상사" }, Column(f, "CUST_NM", "gridControl_Det"));

            // Unregistering the checked first and third stores leaves only the middle one, so
            // removal covers every checked row.
            CheckRow(f, 0, "gridControl_Det");
            CheckRow(f, 2, "gridControl_Det");
            Click(f, "UnReg");
            Assert.Equal(new[] { "다라마트" }, Column(f, "CUST_NM", "gridControl_Det"));
        });

        [Fact]
        public void ExcelWritesTheChains() => TestApp.Run(() =>
        {
            OpenWithChains();
            // Row 3 of the sheet holds the second chain.
            Assert.Contains("사랑체인", ExportedRow("chains.xlsx", 3));
        });
    }
}
