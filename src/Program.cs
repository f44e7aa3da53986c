/*
 * Entry point: copies the App.config settings and the FENNEDOR connection string into static
 * fields. Only then does it create the main window, so every form that calls ClientClass finds
 * them already set.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using PublicLib;

namespace FENNEDOR
{
    static class Program
    {
        /// <summary>
        /// Reads App.config into ConstClass, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // AppSettings returns null for a missing key, and that null is stored as it is.
            ConstClass._COMP_CD = ConfigurationManager.AppSettings["COMP_CD"];
            ConstClass._USR_ID = ConfigurationManager.AppSettings["USR_ID"];
            ConstClass._USER = ConfigurationManager.AppSettings["USER"];
            ConstClass._LOCALE = ConfigurationManager.AppSettings["LOCALE"];
            ConstClass._DEFAULT_URL = ConfigurationManager.AppSettings["DEFAULT_URL"];
            ConstClass._FILE_URL = ConfigurationManager.AppSettings["FILE_URL"];
            // A missing FENNEDOR connection string throws NullReferenceException here, before any
            // window opens.
            ClientLib.ClientClass._CONNECTION_STRING = ConfigurationManager.ConnectionStrings["FENNEDOR"].ConnectionString;
            // Trimming and adding one separator makes the path end with exactly one: C:\app\
            // becomes C:\app and then C:\app\ again.
            ConstClass._PATH = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            ConstClass._TEMP_PATH = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            // Stored before Application.Run so other code can reach the main window through
            // ConstClass.
            ConstClass._MAIN = new MainForm();
            Application.Run(ConstClass._MAIN);
        }
    }
}
