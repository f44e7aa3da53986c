/*
 * Drives the PrintManager form through TestApp to check printer setup end to end: it opens from
 * the main menu, lists the installed printers, copies the checked printer into one role box
 * (Order, Bill or A4), warns when nothing is checked, and saves the three roles to printer.ini,
 * which a newly opened form shows again. Every test runs inside TestApp.Run and reaches the form's
 * controls through the accessors below.
 */
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using PublicLib;
using Xunit;

namespace FENNEDOR.Tests
{
    public class PrintManagerTests
    {
        static CheckedListBoxControl List(PrintManager f) => TestApp.Field<CheckedListBoxControl>(f, "checkedListBoxControl_PrintList");
        /// <summary>
        /// The role is spliced into the field name, so Box(f, "Bill") reads textEdit_BillPrinter
        /// and Button(f, "Bill") reads simpleButton_BillPrinter.
        /// </summary>
        static TextEdit Box(PrintManager f, string role) => TestApp.Field<TextEdit>(f, "textEdit_" + role + "Printer");
        static SimpleButton Button(PrintManager f, string role) => TestApp.Field<SimpleButton>(f, "simpleButton_" + role + "Printer");

        [Fact]
        public void MenuOpensPrinterSettings() => TestApp.Run(() =>
        {
            // Closing the form first means the menu click itself must produce the active
            // PrintManager child.
            TestApp.Close<PrintManager>();
            // Only one drop-down level under each top menu is searched, and Single fails if the
            // entry is missing or appears twice.
            var entry = TestApp.Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == "프린터 설정");
            entry.PerformClick();
            TestApp.Pump();
            Assert.IsType<PrintManager>(TestApp.Main.ActiveMdiChild);
        });

        [Fact]
        public void ListsOnlyTheInstalledPrinters() => TestApp.Run(() =>
        {
            var installed = PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            // Without at least one printer the comparison would pass on two empty lists, and later
            // tests index Items[0].
            Assert.NotEmpty(installed);
            var f = TestApp.Open<PrintManager>();
            Assert.Equal(installed, List(f).Items.Select(i => i.Description));
        });

        [Fact]
        public void CheckedPrinterGoesIntoTheRoleBox() => TestApp.Run(() =>
        {
            var f = TestApp.Open<PrintManager>();
            // Emptying the Order box lets the last assertion show that only the clicked role's box
            // changed.
            Box(f, "Order").Text = "";
            var item = List(f).Items[0];
            item.CheckState = CheckState.Checked;
            Button(f, "Bill").PerformClick();
            Assert.Equal(item.Description, Box(f, "Bill").Text);
            Assert.Equal("", Box(f, "Order").Text);
        });

        [Fact]
        public void NothingCheckedKeepsTheBoxText() => TestApp.Run(() =>
        {
            var f = TestApp.Open<PrintManager>();
            foreach (var i in List(f).Items) i.CheckState = CheckState.Unchecked;
            Box(f, "A4").Text = "before";
            // The warning must be the only message raised, and the box keeps its old text.
            var messages = TestApp.Answering(() => Button(f, "A4").PerformClick());
            Assert.Equal(new[] { "프린터기를 선택하십시오." }, messages);
            Assert.Equal("before", Box(f, "A4").Text);
        });

        [Fact]
        public void SaveWritesPrinterIniThatTheScreenShowsAgain() => TestApp.Run(() =>
        {
            var f = TestApp.Open<PrintManager>();
            Box(f, "Order").Text = "P-order";
            Box(f, "Bill").Text = "P-bill";
            Box(f, "A4").Text = "P-a4";
            var messages = TestApp.Answering(() => TestApp.Command("저장"));
            Assert.Equal(new[] { "설정 완료!" }, messages);
            // The file holds one JSON object keyed ORDER, BILL and A4.
            var saved = JObject.Parse(File.ReadAllText(ConstClass._PATH + "printer.ini"));
            Assert.Equal(("P-order", "P-bill", "P-a4"), ((string)saved["ORDER"], (string)saved["BILL"], (string)saved["A4"]));

            f = TestApp.Open<PrintManager>();
            Assert.Equal(("P-order", "P-bill", "P-a4"), (Box(f, "Order").Text, Box(f, "Bill").Text, Box(f, "A4").Text));
        });
    }
}
