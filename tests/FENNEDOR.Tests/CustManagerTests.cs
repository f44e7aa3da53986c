/*
 * Exercises the customer screen against two seeded customers: lookups, search by type, editing
 * through bound editors, new-row defaults, save validation, delete confirmation, batch grade
 * change, postal-code search, the closed flag and the export. Most actions go through
 * TestApp.Command with a toolbar caption, and TestApp.Answering collects the messages shown so
 * each test can assert the exact warnings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    public class CustManagerTests
    {
        static string[] Names(Form f) => Column(f, "CUST_NM");
        static T Editor<T>(Form f, string name) => TestApp.Field<T>(f, name);

        /// <summary>가나상회 and 다라마트, and the customer screen opened on them.</summary>
        public static CustManager OpenWithCustomers()
        {
            // The change log is cleared too, so tests see only the log rows they create.
            TestApp.Sql("DELETE FROM TB_CUST_CHG_LOG WHERE COMP_CD = '1000'; DELETE FROM TB_CUST WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_CUST (COMP_CD, CUST_CD, CUST_NM, OWNER_NM, TEL_NO, BIZ_TYPE_CD, APPLY_UNIT_COST_CD) VALUES " +
                "('1000', '00001', '가나상회', '홍길동', '02-111-1111', '01', '00'), ('1000', '00002', '다라마트', '김철수', '02-222-2222', '01', '01')");
            return TestApp.Open<CustManager>();
        }

        [Fact]
        public void OpensListsSearchesAndEditsTheFocusedCustomer() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            // The employee lookup shows name and department columns and must contain admin; the
            // bank lookup must be loaded.
            var employees = Editor<LookUpEdit>(f, "lookUpEdit_EMP_ID").Properties;
            Assert.Equal(new[] { "성명", "부서" }, employees.Columns.Select(c => c.Caption));
            Assert.Contains(employees.Rows.Cast<DataRowView>(), r => r["USR_ID"].Equals("admin"));
            Assert.NotEmpty(Editor<LookUpEdit>(f, "lookUpEdit_BANK_CD").Properties.Rows.Cast<object>());
            Assert.Equal(new[] { "가나상회", "다라마트" }, Names(f));

            // Search type 02 matches the owner name, so a fragment of the second owner narrows the
            // list and fills the detail editors from that customer.
            Editor<LookUpEdit>(f, "lookUpEdit_SEARCH_TYPE_CD").EditValue = "02";
            Search(f, "김철");
            Assert.Equal(new[] { "다라마트" }, Names(f));
            Assert.Equal("김철수", Editor<TextEdit>(f, "textEdit_OWNER_NM").Text);

            Editor<TextEdit>(f, "textEdit_OWNER_NM").Text = "박영희";
            // Bound editors write to the row on validation, so without ValidateChildren the
            // DataTable would still hold the old owner.
            f.ValidateChildren();
            Assert.Equal("박영희", Rows(f).Rows[0]["OWNER_NM"]);
        });

        [Fact]
        public void NewCustomerGetsDefaultsAndIsSavedAndFocused() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            TestApp.Command("신규");
            var row = View(f).GetFocusedDataRow();
            string First(string lookup) => Editor<LookUpEdit>(f, lookup).Properties.Rows[0]["NO_CD"].ToString();
            // The four type codes default to each lookup's first code, grade to 00 and bank to
            // empty.
            Assert.Equal(new[] { First("lookUpEdit_SEND_TYPE_CD"), First("lookUpEdit_BIZ_TYPE_CD"), First("lookUpEdit_CUST_TYPE_CD"), First("lookUpEdit_VAT_TYPE_CD"), "00", "" },
                new[] { "SEND_TYPE_CD", "BIZ_TYPE_CD", "CUST_TYPE_CD", "VAT_TYPE_CD", "APPLY_UNIT_COST_CD", "BANK_CD" }.Select(c => row[c].ToString()));

            Editor<TextEdit>(f, "textEdit_CUST_NM").Text = "바사상사";
            // Saving the named new row appends it to the list.
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(new[] { "가나상회", "다라마트", "바사상사" }, Names(f));

            // Saving an edit of the second customer must keep focus on that customer.
            View(f).FocusedRowHandle = 1;
            Editor<TextEdit>(f, "textEdit_TEL_NO").Text = "02-333-3333";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(("다라마트", "02-333-3333"), (View(f).GetFocusedDataRow()["CUST_NM"].ToString(), View(f).GetFocusedDataRow()["TEL_NO"].ToString()));
        });

        [Fact]
        public void SaveRefusesMissingNameTypeOrGradeAndNothingChanged() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            // Name is checked before business type; restoring the name isolates the type check,
            // whose message names the customer.
            Assert.Equal(new[] { "변경된 정보가 없습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            var row = Rows(f).Rows[0];
            row["CUST_NM"] = "";
            Assert.Equal(new[] { "거래처명이 누락된 데이터가 있습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            row["CUST_NM"] = "가나상회";
            row["BIZ_TYPE_CD"] = DBNull.Value;
            Assert.Equal(new[] { "가나상회 의 거래처 구분을 선택하십시오." }, TestApp.Answering(() => TestApp.Command("저장")));
        });

        [Fact]
        public void GradeClearedWithCtrlDelIsRefused() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            // Ctrl+Delete goes to the TextBox inside the grade lookup and clears it; save must
            // refuse and the stored grade stays 00.
            var grade = Editor<LookUpEdit>(f, "lookUpEdit_APPLY_UNIT_COST_CD").Controls.OfType<TextBox>().Single();
            TestApp.KeyDown(grade, Keys.Control | Keys.Delete);
            Assert.Equal(new[] { "가나상회 의 등급을 선택하십시오." }, TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal("00", TestApp.Query("SELECT APPLY_UNIT_COST_CD FROM TB_CUST WHERE COMP_CD = '1000' AND CUST_CD = '00001'").Rows[0][0]);
        });

        [Fact]
        public void DeleteAsksThenDropsNewRowsAndDeletesSavedOnes() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            TestApp.Command("신규");
            // An unsaved new row is confirmed with an empty name and dropped without the
            // completion message, which only a saved row gets.
            Assert.Equal(new[] { " 을(를) 삭제하시겠습니까?" }, TestApp.Answering(() => TestApp.Command("삭제"), DialogResult.Yes));
            Assert.Equal(new[] { "가나상회", "다라마트" }, Names(f));
            View(f).FocusedRowHandle = 0;
            Assert.Equal(new[] { "가나상회 을(를) 삭제하시겠습니까?", "삭제 완료." }, TestApp.Answering(() => TestApp.Command("삭제"), DialogResult.Yes));
            Assert.Equal(new[] { "다라마트" }, Names(f));
        });

        [Fact]
        public void BatchGradeChangeAppliesToCheckedCustomers() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            var batch = TestApp.Field<SimpleButton>(f, "simpleButton_BatchChangeLevel");
            // With nothing checked the batch only warns; afterwards only the checked second row
            // takes grade 03.
            Assert.Equal(new[] { "등급을 변경할 거래처를 선택하십시오." }, TestApp.Answering(() => batch.PerformClick()));
            CheckRow(f, 1);
            Editor<LookUpEdit>(f, "lookUpEdit_LEVEL").EditValue = "03";
            Assert.Empty(TestApp.Answering(() => batch.PerformClick()));
            Assert.Equal(new[] { "00", "03" }, Rows(f).Rows.Cast<DataRow>().Select(r => r["APPLY_UNIT_COST_CD"].ToString()));
        });

        [Fact]
        public void PostalCodeSearchFillsTheAddress() => TestApp.Run(() =>
        {
            // TB_POST_NO is emptied with no company filter before two codes are inserted.
            TestApp.Sql("DELETE FROM TB_POST_NO; INSERT INTO TB_POST_NO (POST_NO, ADDR1) VALUES ('06236', '서울특별시 강남구 테헤란로'), ('48058', '부산광역시 해운대구 센텀로')");
            var f = OpenWithCustomers();
            var asked = new List<char>();
            // A digit must not open the search but Enter must; the list records which key did.
            foreach (char key in "4\r")
                TestApp.WithDialog("우편번호 검색", d => { asked.Add(key); d.Close(); }, () => TestApp.Press(Editor<ButtonEdit>(f, "buttonEdit_POST_NO"), key));
            Assert.Equal(new[] { '\r' }, asked);
            TestApp.WithDialog("우편번호 검색", d =>
            {
                Search(d, "부산");
                TestApp.Field<GridView>(d, "gridView_Main").FocusedRowHandle = 0;
                // Enter on the focused first hit picks it, filling the postal code and the first
                // address line.
                TestApp.KeyDown(TestApp.Field<GridControl>(d, "gridControl_Main"), Keys.Enter);
            }, () => Editor<ButtonEdit>(f, "buttonEdit_POST_NO").PerformClick());
            Assert.Equal(("48058", "부산광역시 해운대구 센텀로"), (Editor<ButtonEdit>(f, "buttonEdit_POST_NO").Text, Editor<TextEdit>(f, "textEdit_ADDR1").Text));
        });

        [Fact]
        public void ClosingTicksTheClosingDate() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            var closed = Editor<CheckEdit>(f, "checkEdit_CLOSE_YN");
            // Checking the closed box stamps today's date; unchecking nulls it.
            closed.Checked = true;
            Assert.Equal(DateTime.Today, ((DateTime)Editor<DateEdit>(f, "dateEdit_CLOSE_DATE").EditValue).Date);
            closed.Checked = false;
            Assert.Null(Editor<DateEdit>(f, "dateEdit_CLOSE_DATE").EditValue);
        });

        [Fact]
        public void ExcelExportsTheLastSearch() => TestApp.Run(() =>
        {
            var f = OpenWithCustomers();
            Search(f, "다라");
            // The export follows the last search, not the cleared box: row 2 holds its one hit and
            // row 3 is empty.
            Editor<TextEdit>(f, "textEdit_Search").Text = "";
            Assert.Contains("다라마트", ExportedRow("customers.xlsx", 2));
            Assert.All(ExportedRow("customers.xlsx", 3), cell => Assert.Equal("", cell));
        });
    }
}
