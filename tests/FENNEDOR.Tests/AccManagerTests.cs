/*
 * Drives the account screen over rows of company 1000 that OpenWithAccounts writes afresh into
 * TB_ACC and TB_ACC_JUKYO before each test. Each test opens the form through TestApp, clicks its
 * buttons, answers its dialogs and message boxes, and checks the grids' bound tables or the
 * database. The description grid follows the focused account, so the tests call TestApp.Pump after
 * moving that focus and before reading the description rows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    public class AccManagerTests
    {
        /// <summary>
        /// The account and description views are read from the form's private fields by name, and
        /// DetailRows is the table behind the description grid.
        /// </summary>
        static BandedGridView Accounts(AccManager f) => TestApp.Field<BandedGridView>(f, "bandedGridView_Main");
        static BandedGridView Details(AccManager f) => TestApp.Field<BandedGridView>(f, "bandedGridView_Det");
        static DataTable DetailRows(AccManager f) => Rows(f, "gridControl_Det");

        /// <summary>현금 with two descriptions, and 예금 with none.</summary>
        static AccManager OpenWithAccounts()
        {
            // The seed clears descriptions before their accounts. The two descriptions carry PRNNO
            // 1 and 3, so one added to 현금 gets 4, one more than the highest, not 3, one more than
            // the count.
            TestApp.Sql("DELETE FROM TB_ACC_JUKYO WHERE COMP_CD = '1000'; DELETE FROM TB_ACC WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_ACC (COMP_CD, ACC_CD, ACC_NM, PRNNO) VALUES ('1000', '001', '현금', 1), ('1000', '002', '예금', 2);" +
                "INSERT INTO TB_ACC_JUKYO (COMP_CD, ACC_CD, JUKYO_CD, JUKYO_NM, PRNNO) VALUES ('1000', '001', '001', '시재', 1), ('1000', '001', '002', '잔돈', 3)");
            return TestApp.Open<AccManager>();
        }

        /// <summary>
        /// Fills the dialog's only text box and sets its result; Single throws if the dialog has no
        /// text box or more than one.
        /// </summary>
        static void Answer(Form dialog, string text, DialogResult result)
        {
            dialog.Controls.OfType<TextBox>().Single().Text = text;
            dialog.DialogResult = result;
        }

        [Fact]
        public void ListsAccountsAndTheFocusedAccountsDescriptions() => TestApp.Run(() =>
        {
            var f = OpenWithAccounts();
            Assert.Equal(new[] { "시재", "잔돈" }, Column(DetailRows(f), "JUKYO_NM"));
            // Handle 1 is 예금, which has no descriptions, so the list empties.
            Accounts(f).FocusedRowHandle = 1;
            TestApp.Pump();
            Assert.Empty(Column(DetailRows(f), "JUKYO_NM"));
        });

        [Fact]
        public void NewAccountIsAddedOnlyWhenTheNameIsConfirmed() => TestApp.Run(() =>
        {
            var f = OpenWithAccounts();
            // On Cancel the typed name is dropped, and on Yes it is added as the last account.
            TestApp.WithDialog("계정 추가", d => Answer(d, "카드", DialogResult.Cancel), () => Click(f, "AccAdd"));
            Assert.Equal(2, Accounts(f).RowCount);
            TestApp.WithDialog("계정 추가", d => Answer(d, "카드", DialogResult.Yes), () => Click(f, "AccAdd"));
            Assert.Equal(new[] { "현금", "예금", "카드" }, Column(f, "ACC_NM"));
        });

        [Fact]
        public void AccountWithDescriptionsIsNotDeleted() => TestApp.Run(() =>
        {
            var f = OpenWithAccounts();
            // 현금 has descriptions, so deleting it is refused without a question; 예금 has none, and
            // once the question is answered Yes it is gone from TB_ACC at once, with no 저장.
            Assert.Equal(new[] { "적요가 등록된 계정은 삭제할 수가 없습니다. [사용안함] 으로 체크하십시오." }, TestApp.Answering(() => Click(f, "AccDelete")));
            Accounts(f).FocusedRowHandle = 1;
            TestApp.Pump();
            Assert.Equal(new[] { "삭제하시겠습니까?" }, TestApp.Answering(() => Click(f, "AccDelete"), DialogResult.Yes));
            Assert.Equal(new[] { "현금" }, Column(TestApp.Query("SELECT ACC_NM FROM TB_ACC WHERE COMP_CD = '1000'"), "ACC_NM"));
        });

        [Fact]
        public void DescriptionRowsAreAddedAndDeleted() => TestApp.Run(() =>
        {
            var f = OpenWithAccounts();
            // The new description takes PRNNO 4 from the seed and opens on its name; deleting that
            // unsaved row asks nothing and leaves the two stored ones.
            Click(f, "AddJukyo");
            Assert.Equal(4, Details(f).GetFocusedDataRow()["PRNNO"]);
            Assert.Equal("JUKYO_NM", Details(f).FocusedColumn.FieldName);
            Assert.Empty(TestApp.Answering(() => Click(f, "DeleteJukyo")));
            Assert.Equal(new[] { "시재", "잔돈" }, Column(DetailRows(f), "JUKYO_NM"));

            Details(f).FocusedRowHandle = 0;
            Assert.Equal(new[] { "삭제하시겠습니까?" }, TestApp.Answering(() => Click(f, "DeleteJukyo"), DialogResult.Yes));
            Assert.Equal(new[] { "잔돈" }, Column(DetailRows(f), "JUKYO_NM"));
        });

        [Fact]
        public void NewAccountGetsItsFirstDescription() => TestApp.Run(() =>
        {
            var f = OpenWithAccounts();
            TestApp.WithDialog("계정 추가", d => Answer(d, "카드", DialogResult.Yes), () => Click(f, "AccAdd"));
            // Handle 2 is the new account, so the description is added under it and both are
            // stored by one 저장; the query finds it through the account name, since the test does
            // not know the code the new account got.
            Accounts(f).FocusedRowHandle = 2;
            TestApp.Pump();
            Click(f, "AddJukyo");
            Details(f).GetFocusedDataRow()["JUKYO_NM"] = "연회비";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(new[] { "연회비" }, Column(TestApp.Query("SELECT j.JUKYO_NM FROM TB_ACC_JUKYO j JOIN TB_ACC a ON a.COMP_CD = j.COMP_CD AND a.ACC_CD = j.ACC_CD WHERE a.COMP_CD = '1000' AND a.ACC_NM = '카드'"), "JUKYO_NM"));
        });

        [Fact]
        public void SaveStoresAccountsAndDescriptionsAndRefusesEmptyNames() => TestApp.Run(() =>
        {
            var f = OpenWithAccounts();
            var accounts = Rows(f);
            // Each empty name blocks the save with its own message, first the account's and then
            // the new description's; only once both are filled does 저장 answer nothing.
            accounts.Rows[0]["ACC_NM"] = "";
            Assert.Equal(new[] { "계정명이 입력되지 않은 데이터가 있습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            accounts.Rows[0]["ACC_NM"] = "현금성자산";
            DetailRows(f).Rows[1]["JUKYO_NM"] = "거스름돈";
            Click(f, "AddJukyo");
            Assert.Equal(new[] { "적요명이 입력되지 않은 데이터가 있습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            Details(f).GetFocusedDataRow()["JUKYO_NM"] = "소액";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));

            // The accounts come back in PRNNO order with the renamed one first, and after the save
            // the description grid shows the edited and the new row.
            Assert.Equal(new[] { "현금성자산", "예금" }, Column(TestApp.Query("SELECT ACC_NM FROM TB_ACC WHERE COMP_CD = '1000' ORDER BY PRNNO"), "ACC_NM"));
            Assert.Equal(new[] { "시재", "거스름돈", "소액" }, Column(DetailRows(f), "JUKYO_NM"));
        });
    }
}
