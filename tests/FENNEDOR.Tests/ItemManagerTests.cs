/*
 * Exercises the item screen against three seeded items: grade labels, search with and without
 * deleted items, the six grade-price boxes and spec grid that follow the focused item,
 * new/save/delete, the spec dialog opened from a grid cell button, the export, and the price-table
 * button. Tests read grids through Rows and Column and collect shown messages with
 * TestApp.Answering.
 */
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
    public class ItemManagerTests
    {

        /// <summary>사과 with six grade prices and two specs, 배, and the unused 포도.</summary>
        static ItemManager OpenWithItems()
        {
            // The two specs have PRNNO 1 and 4, so a new spec's expected PRNNO 5 differs from its
            // row number 3; specs are deleted before their items.
            TestApp.Sql("DELETE FROM TB_ITEM_SPEC WHERE COMP_CD = '1000'; DELETE FROM TB_ITEM WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_ITEM (COMP_CD, ITEM_CD, ITEM_NM, FENNEDOR_UNIT_COST, UNIT_COST_1, UNIT_COST_2, UNIT_COST_3, UNIT_COST_4, UNIT_COST_5, UNIT_COST_6, DEL_YN) VALUES " +
                "('1000', '00001', '사과', 1000, 101, 102, 103, 104, 105, 106, 'N'), ('1000', '00002', '배', 2000, 0, 0, 0, 0, 0, 0, 'N'), ('1000', '00003', '포도', 3000, 0, 0, 0, 0, 0, 0, 'Y');" +
                "INSERT INTO TB_ITEM_SPEC (COMP_CD, ITEM_CD, SPEC_CD, SPEC_NM, PRNNO) VALUES ('1000', '00001', '001', '5kg', 1), ('1000', '00001', '002', '10kg', 4)");
            return TestApp.Open<ItemManager>();
        }

        [Fact]
        public void OpensWithGradeLabelsAndSearches() => TestApp.Run(() =>
        {
            var f = OpenWithItems();
            // Each label is one of the first six C02 common-code names plus the grade suffix, in
            // the order getCommonCode returns them.
            var grades = UtilClass.getCommonCode("C", "C02").Cast<DataRowView>().Take(6).Select(r => r["NO_CD_NM"] + " 등급");
            Assert.Equal(grades, Enumerable.Range(1, 6).Select(i => TestApp.Field<LabelControl>(f, "labelControl_UNIT_COST_" + i).Text));
            Assert.Equal(new[] { "사과", "배" }, Column(Rows(f), "ITEM_NM"));

            Search(f, "배");
            Assert.Equal(new[] { "배" }, Column(Rows(f), "ITEM_NM"));

            TestApp.Field<TextEdit>(f, "textEdit_Search").Text = "";
            // The deleted item appears only after the deleted-items box is checked and the search
            // reruns with empty text.
            TestApp.Field<CheckEdit>(f, "checkEdit_DEL_YN").Checked = true;
            TestApp.Command("조회");
            Assert.Equal(new[] { "사과", "배", "포도" }, Column(Rows(f), "ITEM_NM"));
        });

        [Fact]
        public void FocusedItemShowsItsGradePricesAndSpecs() => TestApp.Run(() =>
        {
            var f = OpenWithItems();
            var boxes = Enumerable.Range(1, 6).Select(i => TestApp.Field<TextEdit>(f, "textEdit_UNIT_COST_" + i)).ToList();
            // Box order differs from column order: boxes 1 to 6 show UNIT_COST_1, 5, 2, 6, 3 and
            // 4, hence 101, 105, 102, 106, 103, 104.
            Assert.Equal(new[] { "101", "105", "102", "106", "103", "104" }, boxes.Select(b => b.Text));
            Assert.Equal(new[] { "5kg", "10kg" }, Column(Rows(f, "gridControl_Spec"), "SPEC_NM"));

            // So typing in box 2 writes UNIT_COST_5, once validation pushes the text into the row.
            boxes[1].Text = "555";
            f.ValidateChildren();
            Assert.Equal(555m, Rows(f).Rows[0]["UNIT_COST_5"]);

            // Focusing the second item, with zero prices and no specs, refreshes both boxes and
            // the spec grid.
            View(f).FocusedRowHandle = 1;
            TestApp.Pump();
            Assert.Equal("0", boxes[0].Text);
            Assert.Empty(Column(Rows(f, "gridControl_Spec"), "SPEC_NM"));
        });

        [Fact]
        public void NewSaveAndDeleteItems() => TestApp.Run(() =>
        {
            var f = OpenWithItems();
            Assert.Equal(new[] { "변경된 정보가 없습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            TestApp.Command("신규");
            var row = View(f).GetFocusedDataRow();
            // A new row defaults to type 01, unit KG, VAT N, status 01 and zero costs, and the
            // cursor goes to the name column.
            Assert.Equal("01/KG/N/01/0/0", string.Join("/", new[] { "ITEM_TYPE_CD", "ITEM_UNIT_CD", "VAT_TYPE_CD", "ITEM_STAT_CD", "FENNEDOR_UNIT_COST", "ADD_UNIT_COST" }.Select(c => row[c])));
            Assert.Equal("ITEM_NM", View(f).FocusedColumn.FieldName);
            Assert.Equal(new[] { "품목명이 누락된 데이터가 있습니다." }, TestApp.Answering(() => TestApp.Command("저장")));

            Assert.Equal(new[] { " 을(를) 삭제하시겠습니까?" }, TestApp.Answering(() => TestApp.Command("삭제"), DialogResult.Yes));
            Assert.Equal(new[] { "사과", "배" }, Column(Rows(f), "ITEM_NM"));

            TestApp.Command("신규");
            View(f).GetFocusedDataRow()["ITEM_NM"] = "귤";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(new[] { "사과", "배", "귤" }, Column(Rows(f), "ITEM_NM"));

            View(f).FocusedRowHandle = 1;
            // Deleting a saved item confirms and reports completion; the check reads back only
            // DEL_YN N rows.
            Assert.Equal(new[] { "배 을(를) 삭제하시겠습니까?", "삭제 완료." }, TestApp.Answering(() => TestApp.Command("삭제"), DialogResult.Yes));
            Assert.Equal(new[] { "사과", "귤" }, Column(TestApp.Query("SELECT ITEM_NM FROM TB_ITEM WHERE COMP_CD = '1000' AND DEL_YN = 'N' ORDER BY ITEM_CD"), "ITEM_NM"));
        });

        /// <summary>Clicks the button of the focused item's 규격관리 cell, as the mouse does.</summary>
        static void ClickSpecButton(ItemManager f, int row = 0)
        {
            var grid = TestApp.Field<GridControl>(f, "gridControl_Main").Controls.OfType<DataGridView>().Single();
            var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "규격관리");
            // The GridControl hosts a DataGridView here; the protected OnCellMouseClick is invoked
            // by reflection 5 pixels inside the cell's right and top edges, where its button sits.
            var cell = grid.GetCellDisplayRectangle(column.Index, row, false);
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(column.Index, row, cell.Width - 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void SpecDialogEditsTheItemsSpecs() => TestApp.Run(() =>
        {
            var f = OpenWithItems();
            var messages = TestApp.Answering(() => TestApp.WithDialog("규격 관리", d =>
            {
                Assert.Equal(new[] { "5kg", "10kg" }, Column(Rows(d, "gridControl_Spec"), "SPEC_NM"));
                // Save with no change warns once; ADD gives a row numbered 3 with PRNNO 5; Save on
                // it without a name warns again.
                Click(d, "Save");
                Click(d, "ADD");
                var added = View(d, "gridView_Spec").GetFocusedDataRow();
                Assert.Equal((3, 5), (added["R_NO"].toInt(), added["PRNNO"].toInt()));
                Click(d, "Save");
                added["SPEC_NM"] = "20kg";
                // Naming the new row, deleting the first spec and saving leaves the second and new
                // specs silently.
                View(d, "gridView_Spec").FocusedRowHandle = 0;
                Click(d, "Delete");
                Click(d, "Save");
            }, () => ClickSpecButton(f)));
            Assert.Equal(new[] { "변경된 자료가 없습니다.", "규격은 필수입력입니다." }, messages);
            Assert.Equal(new[] { "10kg", "20kg" }, Column(Rows(f, "gridControl_Spec"), "SPEC_NM"));

            TestApp.WithDialog("규격 관리", d =>
            {
                Click(d, "ADD");
                // Refresh drops the unsaved added row and Cancel drops the next, so the table
                // keeps two rows.
                Click(d, "Refresh");
                Assert.Equal(new[] { "10kg", "20kg" }, Column(Rows(d, "gridControl_Spec"), "SPEC_NM"));
                Click(d, "ADD");
                View(d, "gridView_Spec").GetFocusedDataRow()["SPEC_NM"] = "30kg";
                Click(d, "Cancel");
            }, () => ClickSpecButton(f));
            Assert.Equal(2, TestApp.Query("SELECT * FROM TB_ITEM_SPEC WHERE COMP_CD = '1000'").Rows.Count);
        });

        [Fact]
        public void SpecDialogSavesTheFirstSpecOfAnItem() => TestApp.Run(() =>
        {
            var f = OpenWithItems();
            // Pumping lets the screen follow focus to the second item, which has no specs, before
            // the dialog opens on that row.
            View(f).FocusedRowHandle = 1;
            TestApp.Pump();
            var messages = TestApp.Answering(() => TestApp.WithDialog("규격 관리", d =>
            {
                Click(d, "ADD");
                View(d, "gridView_Spec").GetFocusedDataRow()["SPEC_NM"] = "3kg";
                Click(d, "Save");
            }, () => ClickSpecButton(f, 1)));
            Assert.Empty(messages);
            // The first spec of an empty item saves silently under item 00002.
            Assert.Equal(new[] { "3kg" }, Column(TestApp.Query("SELECT SPEC_NM FROM TB_ITEM_SPEC WHERE COMP_CD = '1000' AND ITEM_CD = '00002'"), "SPEC_NM"));
        });

        [Fact]
        public void ExcelWritesTheItems() => TestApp.Run(() =>
        {
            OpenWithItems();
            // Row 2 of the sheet holds the first item.
            Assert.Contains("사과", ExportedRow("items.xlsx", 2));
        });

        [Fact]
        public void PriceTableIsNotInstalled() => TestApp.Run(() =>
        {
            var f = OpenWithItems();
            // The price-table button only reports that its screen is not installed.
            Assert.Equal(new[] { "[IN_OUT] ItemCostManager 화면이 설치되어 있지 않습니다." }, TestApp.Answering(() => Click(f, "UnitCost")));
        });
    }
}
