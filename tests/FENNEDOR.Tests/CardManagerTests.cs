/*
 * Tests the card screen and the work request board, which list TB_CARD rows of company 1000 told
 * apart by SCREEN_CD, CARD for the first and WORK_REQ for the second. Seed gives each screen two
 * cards and writes two TB_BANK accounts for the bank lookup. The tests search, pick a bank
 * account, add, delete and save rows and export to Excel, and the last one shows that rows saved
 * on the board stay off the card screen.
 */
using System.Linq;
using DevExpress.XtraEditors;
using PublicLib;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    /// <summary>카드관리, and 작업요청 게시판, which shows the same columns over rows of its own.</summary>
    public class CardManagerTests
    {
        static string[] Names(CommonMDI f) => Column(f, "CARD_NM");

        /// <summary>Two bank accounts and two cards on each screen.</summary>
        static void Seed()
        {
            // The CARD rows carry PRNNO 1 and 5, so a new card gets 6; the WORK_REQ rows carry 1
            // and 2, so a new board row gets 3.
            TestApp.Sql("DELETE FROM TB_BANK WHERE COMP_CD = '1000'; DELETE FROM TB_CARD WHERE COMP_CD = '1000';" +
                "INSERT INTO TB_BANK (COMP_CD, BANK_CD, BANK_NO, BANK_NM, ACC_NO, OWNER_NM, PRNNO, DEL_YN) VALUES " +
                "('1000', '001', '004', '국민은행', '111-11', '홍길동', 1, 'N'), ('1000', '002', '088', '신한은행', '222-22', '김철수', 2, 'N');" +
                "INSERT INTO TB_CARD (COMP_CD, SCREEN_CD, CARD_CD, CARD_NM, FEE_RATE, BANK_CD, PRNNO) VALUES " +
                "('1000', 'CARD', '001', '비씨카드', 2.5, '001', 1), ('1000', 'CARD', '002', '삼성카드', 2.1, '001', 5)," +
                "('1000', 'WORK_REQ', '001', '현대카드', 1.9, '002', 1), ('1000', 'WORK_REQ', '002', '롯데카드', 2.0, '002', 2)");
        }

        [Fact]
        public void ListsCardsAndSearchesByName() => TestApp.Run(() =>
        {
            Seed();
            var f = TestApp.Open<CardManager>();
            Assert.Equal(new[] { "비씨카드", "삼성카드" }, Names(f));
            Search(f, "삼성");
            Assert.Equal(new[] { "삼성카드" }, Names(f));
        });

        [Fact]
        public void PickingABankAccountFillsNumberAndHolder() => TestApp.Run(() =>
        {
            Seed();
            var f = TestApp.Open<CardManager>();
            var view = View(f);
            view.FocusedRowHandle = 0;
            view.FocusedColumn = view.Columns["BANK_CD"];
            view.ShowEditor();
            var editor = Assert.IsType<LookUpEdit>(view.ActiveEditor);
            // The bank lookup lists name, account number and holder; choosing 002 and posting
            // copies that account's number and holder into the card row.
            Assert.Equal(new[] { "BANK_NM", "ACC_NO", "OWNER_NM" }, editor.Properties.Columns.Select(c => c.FieldName));
            editor.EditValue = "002";
            view.PostEditor();
            var row = view.GetDataRow(0);
            Assert.Equal(("222-22", "김철수"), (row["ACC_NO"].ToString(), row["OWNER_NM"].ToString()));
        });

        [Fact]
        public void NewDeleteAndSaveStoreTheCards() => TestApp.Run(() =>
        {
            Seed();
            var f = TestApp.Open<CardManager>();
            var view = View(f);
            // Before any edit 저장 is refused; the new row takes 6, one more than the highest PRNNO
            // 5, and a save with its name still empty is refused.
            Assert.Equal(new[] { "변경된 정보가 없습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            TestApp.Command("신규");
            Assert.Equal(6, view.GetFocusedDataRow()["PRNNO"].toInt());
            Assert.Equal("CARD_NM", view.FocusedColumn.FieldName);
            Assert.Equal(new[] { "카드명을 입력하지 않은 자료가 있습니다." }, TestApp.Answering(() => TestApp.Command("저장")));
            view.ShowEditor();
            view.ActiveEditor.Text = "신한카드";
            // Moving focus to row 0 leaves 신한카드 with the new row, and 삭제 then removes 비씨카드, so the
            // save leaves 삼성카드 and the new card.
            view.FocusedRowHandle = 0;
            TestApp.Command("삭제");
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(new[] { "삼성카드", "신한카드" }, Names(f));
        });

        [Fact]
        public void ExcelWritesTheCards() => TestApp.Run(() =>
        {
            Seed();
            TestApp.Open<CardManager>();
            // Row 1 is the header, so row 3 holds the second card, 삼성카드.
            Assert.Contains("삼성카드", ExportedRow("cards.xlsx", 3));
        });

        [Fact]
        public void WorkRequestBoardSearchesAndSavesItsOwnRows() => TestApp.Run(() =>
        {
            Seed();
            var f = TestApp.Open<WorkReqManager>();
            Assert.Equal(new[] { "현대카드", "롯데카드" }, Names(f));
            Search(f, "롯데");
            Assert.Equal(new[] { "롯데카드" }, Names(f));

            // An empty search lists both rows again; 삭제 removes the focused first one, 현대카드, and
            // the new row takes 3, one more than the 2 of 롯데카드.
            Search(f, "");
            TestApp.Command("삭제");
            TestApp.Command("신규");
            Assert.Equal(3, View(f).GetFocusedDataRow()["PRNNO"].toInt());
            View(f).ActiveEditor.Text = "요청카드";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.Equal(new[] { "롯데카드", "요청카드" }, Names(f));

            // The card screen still lists only its own rows, so the board's new card is not among
            // them.
            var cards = TestApp.Open<CardManager>();
            Assert.DoesNotContain("요청카드", Names(cards));
        });
    }
}
