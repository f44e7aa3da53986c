using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PublicLib
{
    /// <summary>
    /// The main window: an MDI parent with a menu entry per screen of the module and the
    /// commands that act on the active screen.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>Menu caption and form name of each screen of the module.</summary>
        static readonly string[,] Screens =
        {
            { "계정과목 관리", "AccManager" },
            { "은행관리", "BankManager" },
            { "카드관리", "CardManager" },
            { "작업요청 게시판", "WorkReqManager" },
            { "거래처 관리", "CustManager" },
            { "체인점 관리", "ChainManager" },
            { "수금 일정 관리", "CollectMoneyPlanManager" },
            { "품목정보", "ItemManager" },
            { "프린터 설정", "PrintManager" },
        };

        public MainForm()
        {
            Text = "FENNEDOR";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1400, 860);
            var menu = new MenuStrip();
            var screens = new ToolStripMenuItem("화면");
            for (int i = 0; i < Screens.GetLength(0); i++)
            {
                string formName = Screens[i, 1];
                screens.DropDownItems.Add(Screens[i, 0], null, (s, e) => runWorkForm("FENNEDOR", formName, null));
            }
            menu.Items.Add(screens);
            var commands = new ToolStrip();
            commands.Items.Add("조회", null, (s, e) => ActiveScreen?.searchProc());
            commands.Items.Add("신규", null, (s, e) => ActiveScreen?.newProc());
            commands.Items.Add("저장", null, (s, e) => ActiveScreen?.saveProc());
            commands.Items.Add("삭제", null, (s, e) => ActiveScreen?.deleteProc());
            commands.Items.Add("엑셀", null, (s, e) => ActiveScreen?.excelProc());
            Controls.Add(commands);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        public CommonMDI ActiveScreen => ActiveMdiChild as CommonMDI;

        /// <summary>
        /// Opens the screen module.formName, or activates it and hands it args when it is open.
        /// A module this program does not hold gets a message and nothing else.
        /// </summary>
        public void runWorkForm(string module, string formName, object[] args)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == module);
            if (assembly == null)
            {
                try { assembly = Assembly.Load(module); }
                catch (System.IO.IOException) { }
            }
            Type type = assembly?.GetType(module + "." + formName);
            if (type == null || !typeof(CommonMDI).IsAssignableFrom(type))
            {
                MessageBox.Show("[" + module + "] " + formName + " 화면이 설치되어 있지 않습니다.");
                return;
            }

            CommonMDI open = MdiChildren.OfType<CommonMDI>().FirstOrDefault(f => f.GetType() == type);
            if (open != null)
            {
                open.Activate();
                open.runCommand(args);
                return;
            }

            CommonMDI screen = (CommonMDI)Activator.CreateInstance(type);
            screen.m_Args = args;
            screen.MdiParent = this;
            screen.WindowState = FormWindowState.Maximized;
            screen.Show();
        }
    }
}
