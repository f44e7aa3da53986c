/*
 * Exercises the collection-plan screen: each test reseeds three customers, one per collection type
 * (monthly MM, weekly 01, fixed-date FX), and opens the screen from the menu, directly, or from
 * the customer screen. The tests check which schedule columns the focused row's type makes
 * editable, the per-type checks that stop a save, the day formatting and red marking, and the
 * export.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PublicLib;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    public class CollectMoneyPlanManagerTests
    {
        static string[] Names(Form f) => Column(f, "CUST_NM");

        /// <summary>가나상회 collects monthly on the 15th, 다라마트 weekly, 바사상사 on a fixed date.</summary>
        static void Seed()
        {
            // The first day of the current month puts the third customer's correction date in this
            // month whenever the test runs, while the first customer's stays long past.
            string thisMonth = DateTime.Today.ToString("yyyy-MM-01");
            TestApp.Sql("DELETE FROM TB_CUST_CHG_LOG WHERE COMP_CD = '1000'; DELETE FROM TB_CUST WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_CUST (COMP_CD, CUST_CD, CUST_NM, ARC_CD, ARC_DAY_1, ARC_WEEK_CD, ARC_PLAN_DATE, ARC_MONEY, LAST_CORRECT_DATE) VALUES " +
                "('1000', '00001', '가나상회', 'MM', 15, NULL, NULL, 50000, '1999-05-01'), ('1000', '00002', '다라마트', '01', 0, '1', NULL, 0, NULL)," +
                "('1000', '00003', '바사상사', 'FX', 0, NULL, '2030-01-20', 1000, '" + thisMonth + "')");
        }

        static CollectMoneyPlanManager Open()
        {
            Seed();
            return TestApp.Open<CollectMoneyPlanManager>();
        }

        [Fact]
        public void OpensFromTheMenuWithLookupsAndSearchesByName() => TestApp.Run(() =>
        {
            Seed();
            // Closing any open instance first makes the menu click build a fresh screen that
            // becomes the active MDI child.
            TestApp.Close<CollectMoneyPlanManager>();
            TestApp.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == "수금 일정 관리").PerformClick();
            TestApp.Pump();
            var f = (CollectMoneyPlanManager)TestApp.Main.ActiveMdiChild;
            Assert.Contains(TestApp.Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(f, "repositoryItemLookUpEdit_ARC_CD").Rows.Cast<DataRowView>(), r => r["NO_CD"].Equals("FX"));
            Assert.NotEmpty(TestApp.Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(f, "repositoryItemLookUpEdit_ARC_WEEK_CD").Rows.Cast<object>());
            Assert.Equal(new[] { "가나상회", "다라마트", "바사상사" }, Names(f));

            Search(f, "다라");
            Assert.Equal(new[] { "다라마트" }, Names(f));
        });

        [Fact]
        public void OnlyTheColumnsOfTheRowsTypeAreEditableAndATypeChangeClearsThem() => TestApp.Run(() =>
        {
            var f = Open();
            var view = View(f);
            string Editable() => string.Join(",", new[] { "ARC_DAY_1", "ARC_DAY_2", "ARC_WEEK_CD", "ARC_PLAN_DATE" }.Where(c => view.Columns[c].OptionsColumn.AllowEdit));
            // One expectation per seeded row: monthly edits both days, weekly the weekday,
            // fixed-date the plan date.
            var expected = new[] { "ARC_DAY_1,ARC_DAY_2", "ARC_WEEK_CD", "ARC_PLAN_DATE" };
            for (int i = 0; i < 3; i++)
            {
                view.FocusedRowHandle = i;
                TestApp.Pump();
                Assert.Equal(expected[i], Editable());
            }

            // Switching the first row to FX through the grid's own editor must zero ARC_DAY_1,
            // blank ARC_WEEK_CD and leave only the plan date editable.
            view.FocusedRowHandle = 0;
            view.FocusedColumn = view.Columns["ARC_CD"];
            view.ShowEditor();
            ((LookUpEdit)view.ActiveEditor).EditValue = "FX";
            view.PostEditor();
            var row = view.GetDataRow(0);
            Assert.Equal(("FX", 0, ""), (row["ARC_CD"].ToString(), row["ARC_DAY_1"].toInt(), row["ARC_WEEK_CD"].ToString()));
            Assert.Equal("ARC_PLAN_DATE", Editable());
        });

        [Fact]
        public void SaveStoresThePlansAndRefusesIncompleteOnes() => TestApp.Run(() =>
        {
            var f = Open();
            ((LookUpEdit)View(f).ActiveEditor).EditValue = null;
            Assert.Equal(new[] { "가나상회 의 월/주 구분을 선택하십시오." }, TestApp.Answering(() => TestApp.Command("저장")));
            foreach (var (day, message) in new[] { (0, "가나상회 의 수금일자(매월#1)를 입력하십시오."), (32, "가나상회 의 정상적인 날짜를 입력하십시오.") })
            {
                // Every case reopens the screen, and Open reseeds, so one case's edit never leaks
                // into the next; day 0 counts as missing and 32 as no real date.
                f = Open();
                Rows(f).Rows[0]["ARC_DAY_1"] = day;
                Assert.Equal(new[] { message }, TestApp.Answering(() => TestApp.Command("저장")));
            }
            f = Open();
            Rows(f).Rows[1]["ARC_WEEK_CD"] = "";
            Assert.Equal(new[] { "다라마트 의 요일을 선택하십시오." }, TestApp.Answering(() => TestApp.Command("저장")));
            f = Open();
            Rows(f).Rows[2]["ARC_PLAN_DATE"] = DBNull.Value;
            Assert.Equal(new[] { "바사상사 의 예정일을 입력하십시오." }, TestApp.Answering(() => TestApp.Command("저장")));

            // A second monthly day and another weekday must save with no message; ordering by
            // CUST_CD puts the monthly customer in row 0 and the weekly one in row 1.
            f = Open();
            Rows(f).Rows[0]["ARC_DAY_2"] = 25;
            Rows(f).Rows[1]["ARC_WEEK_CD"] = "5";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            var stored = TestApp.Query("SELECT ARC_DAY_2, ARC_WEEK_CD FROM TB_CUST WHERE COMP_CD = '1000' ORDER BY CUST_CD");
            Assert.Equal(("25", "5"), (stored.Rows[0][0].ToString(), stored.Rows[1][1].ToString()));
        });

        [Fact]
        public void DaysShowAsDaysAndOverdueBalancesAreMarked() => TestApp.Run(() =>
        {
            var f = Open();
            // The GridControl hosts a DataGridView here, so formatted text is read from its cells,
            // found by bound field name.
            var grid = TestApp.Field<GridControl>(f, "gridControl_Main").Controls.OfType<DataGridView>().Single();
            int Col(string field) => grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index;
            // A day of 15 shows with the day suffix; the weekly row's zero day shows blank, not 0.
            Assert.Equal(("15일", ""), (grid[Col("ARC_DAY_1"), 0].FormattedValue, grid[Col("ARC_DAY_1"), 1].FormattedValue));

            var red = View(f).FormatConditions;
            bool Marked(string field, int row) => red.Single(c => c.Column.FieldName == field).IsTrue(View(f).GetDataRow(row));
            // Only the first customer is marked in both date columns; the one corrected this month
            // is not.
            Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(r => Marked("ARC_PLAN_DATE", r)));
            Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(r => Marked("LAST_CORRECT_DATE", r)));
        });

        [Fact]
        public void CustomerScreenOpensThePlansForACustomer() => TestApp.Run(() =>
        {
            Seed();
            TestApp.Close<CollectMoneyPlanManager>();
            var customers = TestApp.Open<CustManager>();
            // callCorrectPlan is private, so reflection calls it with a customer name that filters
            // the plans.
            var call = typeof(CustManager).GetMethod("callCorrectPlan", BindingFlags.Instance | BindingFlags.NonPublic);
            call.Invoke(customers, new object[] { "가나상회" });
            TestApp.Pump();
            var plans = Assert.IsType<CollectMoneyPlanManager>(TestApp.Main.ActiveMdiChild);
            Assert.Equal(new[] { "가나상회" }, Names(plans));

            // Reactivating the customer screen before each call makes the ActiveMdiChild check
            // prove the call brought the plans forward; the same instance must be reused and
            // refiltered.
            customers.Activate();
            call.Invoke(customers, new object[] { "바사상사" });
            TestApp.Pump();
            Assert.Same(plans, TestApp.Main.ActiveMdiChild);
            Assert.Equal(new[] { "바사상사" }, Names(plans));

            customers.Activate();
            // The button opens the plans without a name, so all three rows come back.
            Click(customers, "CorrectPlan");
            TestApp.Pump();
            Assert.Equal(3, Names(plans).Length);
        });

        [Fact]
        public void TransactionHistoryIsNotInstalled() => TestApp.Run(() =>
        {
            var f = Open();
            Assert.Equal(new[] { "[RPT] CustBizList 화면이 설치되어 있지 않습니다." },
                TestApp.Answering(() => Click(f, "CustBizList")));
        });

        [Fact]
        public void ExcelWritesThePlans() => TestApp.Run(() =>
        {
            Open();
            // The sheet carries the formatted day text, not the raw number.
            Assert.Contains("15일", ExportedRow("plans.xlsx", 2));
        });
    }
}
