/*
 * Covers two parts of the customer screen: uploading and viewing the business registration image
 * through a temp file, and the change-log button whose visibility depends on saved changes and the
 * current user.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PublicLib;
using Xunit;
using static FENNEDOR.Tests.Screen;

namespace FENNEDOR.Tests
{
    /// <summary>거래처 관리: the business registration image and the change log.</summary>
    public class CustManagerDocAndLogTests
    {
        static SimpleButton Button(Form f, string name) => TestApp.Field<SimpleButton>(f, "simpleButton_" + name);

        [Fact]
        public void UploadedRegistrationComesBackWhenViewed() => TestApp.Run(() =>
        {
            var f = CustManagerTests.OpenWithCustomers();
            // Both buttons show for a saved customer, and viewing before any upload reports that
            // none exists.
            Assert.True(Button(f, "BIZ_DOC_Upload").Visible && Button(f, "BIZ_DOC_View").Visible);
            Assert.Equal(new[] { "등록된 사업자등록증이 없습니다." }, TestApp.Answering(() => Button(f, "BIZ_DOC_View").PerformClick()));

            string image = Path.Combine(ConstClass._TEMP_PATH, "registration.png");
            // Byte i*7 wraps past 255, giving a varied pattern, so a truncated or altered copy
            // fails the comparison below.
            byte[] bytes = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(image, bytes);
            Assert.Empty(TestApp.Answering(() => TestApp.ChoosingFile("사업자 등록증", "Open", image, () => Button(f, "BIZ_DOC_Upload").PerformClick())));
            string stored = TestApp.Query("SELECT BIZ_DOC_PATH FROM TB_CUST WHERE COMP_CD = '1000' AND CUST_CD = '00001'").Rows[0][0].ToString();
            Assert.EndsWith(".png", stored);

            // Debian's Mono 6.8 never runs xdg-open for a file it cannot start ("Access denied"), after the download.
            TestApp.Answering(() => Button(f, "BIZ_DOC_View").PerformClick());
            // Viewing downloads the file into the temp folder as the customer code plus the stored
            // extension; it must equal the upload byte for byte.
            Assert.Equal(bytes, File.ReadAllBytes(ConstClass._TEMP_PATH + "00001.png"));

            TestApp.Command("신규");
            // A new, unsaved customer hides both document buttons.
            Assert.False(Button(f, "BIZ_DOC_Upload").Visible || Button(f, "BIZ_DOC_View").Visible);
        });

        [Fact]
        public void ChangeLogListsASavedChange() => TestApp.Run(() =>
        {
            var f = CustManagerTests.OpenWithCustomers();
            // The button appears only once a change has been saved.
            Assert.False(Button(f, "ChangeLog").Visible);
            TestApp.Field<TextEdit>(f, "textEdit_TEL_NO").Text = "02-999-9999";
            Assert.Empty(TestApp.Answering(() => TestApp.Command("저장")));
            Assert.True(Button(f, "ChangeLog").Visible);

            string[] change = null;
            TestApp.WithDialog("변경 이력", d =>
            {
                // Each log row is flattened to field:before>after; closing the dialog here ends
                // WithDialog.
                change = Rows(d).Rows.Cast<DataRow>().Select(r => r["FIELD_NM"] + ":" + r["BEFORE_VAL"] + ">" + r["AFTER_VAL"]).ToArray();
                d.Close();
            }, () => Button(f, "ChangeLog").PerformClick());
            Assert.Equal(new[] { "전화번호:02-111-1111>02-999-9999" }, change);
        });

        [Fact]
        public void ChangeLogIsHiddenFromOtherUsers() => TestApp.Run(() =>
        {
            TestApp.Sql("DELETE FROM TB_CUST_CHG_LOG WHERE COMP_CD = '1000';");
            var f = CustManagerTests.OpenWithCustomers();
            // Written by admin after the screen opened, so only the reopen below sees it.
            TestApp.Sql("INSERT INTO TB_CUST_CHG_LOG (COMP_CD, CUST_CD, CHG_DATE, FIELD_NM, BEFORE_VAL, AFTER_VAL, REG_ID) VALUES ('1000', '00001', NOW(), '대표', 'a', 'b', 'admin')");
            // As another user, a row flagged with changes still hides the button and its click
            // opens no dialog; finally restores admin for later tests.
            ConstClass._USR_ID = "user09";
            try
            {
                f = TestApp.Open<CustManager>();
                Assert.Equal("Y", View(f).GetFocusedDataRow()["CHG_YN"]);
                Assert.False(Button(f, "ChangeLog").Visible);
                Button(f, "ChangeLog").PerformClick();
                TestApp.Pump();
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), d => d.Text == "변경 이력");
            }
            finally { ConstClass._USR_ID = "admin"; }
        });
    }
}
