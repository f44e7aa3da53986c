using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PublicLib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FENNEDOR.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread, as the program does: the main window is
    /// made once, settings point at this machine, screens open through runWorkForm.
    /// </summary>
    static class TestApp
    {
        static Control marshal;

        /// <summary>Starts the UI thread and the main window on first use.</summary>
        static void Start()
        {
            if (marshal != null) return;
            var ready = new ManualResetEvent(false);
            Control ui = null;
            var thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                ui = new Control();
                var handle = ui.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            marshal = ui;
            Run(() =>
            {
                var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(typeof(PrintManager).Assembly.Location);
                ClientLib.ClientClass._CONNECTION_STRING = config.ConnectionStrings.ConnectionStrings["FENNEDOR"].ConnectionString;
                string Setting(string key) => config.AppSettings.Settings[key].Value;
                ConstClass._COMP_CD = Setting("COMP_CD");
                ConstClass._USR_ID = Setting("USR_ID");
                ConstClass._USER = Setting("USER");
                ConstClass._LOCALE = Setting("LOCALE");
                ConstClass._DEFAULT_URL = Setting("DEFAULT_URL");
                ConstClass._FILE_URL = Setting("FILE_URL");
                ConstClass._PATH = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fennedor-tests-" + Guid.NewGuid().ToString("N"))).FullName + Path.DirectorySeparatorChar;
                ConstClass._TEMP_PATH = ConstClass._PATH;
                ConstClass._MAIN = new MainForm();
                ConstClass._MAIN.Show();
                Pump();
            });
        }

        public static MainForm Main => ConstClass._MAIN;

        /// <summary>Runs the action on the UI thread and rethrows what it threw.</summary>
        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            marshal.Invoke((MethodInvoker)(() => { try { action(); } catch (Exception e) { error = e; } }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>Opens the screen the way the menu does and waits until it has been shown.</summary>
        public static T Open<T>(object[] args = null) where T : CommonMDI
        {
            Close<T>();
            Main.runWorkForm("FENNEDOR", typeof(T).Name, args);
            Pump();
            return Main.MdiChildren.OfType<T>().Single();
        }

        public static void Close<T>() where T : CommonMDI
        {
            foreach (var f in Main.MdiChildren.OfType<T>().ToList()) f.Close();
            Pump();
        }

        /// <summary>Runs a main-window command (조회, 신규, 저장, 삭제, 엑셀) on the active screen.</summary>
        public static void Command(string text)
        {
            Main.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip)).Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Pump();
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Runs the action while answering every message box it raises with the given button;
        /// returns the messages in order.
        /// </summary>
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            var messages = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    if (box.Tag as string == "answered") continue;
                    box.Tag = "answered";
                    messages.Add(MessageText(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); Pump(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>Runs the action while answering the first shown dialog form titled so, once it has settled.</summary>
        public static void WithDialog(string title, Action<Form> answer, Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            int seen = 0;
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (dialog == null || ++seen < 3) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            try { action(); Pump(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Runs the action while answering the file dialog it opens (titled so) with the given file.</summary>
        public static void ChoosingFile(string title, string button, string path, Action action) => WithDialog(title, dialog =>
        {
            dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }, action);

        public static void SavingAs(string path, Action action) => ChoosingFile("Save As", "Save", path, action);

        /// <summary>Runs SQL against the program's database (test data only).</summary>
        public static void Sql(string sql)
        {
            using (var conn = new MySqlConnector.MySqlConnection(ClientLib.ClientClass._CONNECTION_STRING))
            {
                conn.Open();
                new MySqlConnector.MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public static System.Data.DataTable Query(string sql)
        {
            var table = new System.Data.DataTable();
            using (var conn = new MySqlConnector.MySqlConnection(ClientLib.ClientClass._CONNECTION_STRING))
                new MySqlConnector.MySqlDataAdapter(sql, conn).Fill(table);
            return table;
        }

        /// <summary>Presses a key in a control as the user would.</summary>
        public static void Press(Control control, char key)
        {
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyPressEventArgs(key) });
            Pump();
        }

        /// <summary>Raises a key going down in a control, as the keyboard does.</summary>
        public static void KeyDown(Control control, Keys key) =>
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });

        static string MessageText(Form box)
        {
            var field = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .FirstOrDefault(f => f.FieldType == typeof(string) && f.Name.Contains("text"));
            return field?.GetValue(box) as string ?? box.Text;
        }
    }
}
