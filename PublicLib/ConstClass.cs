namespace PublicLib
{
    /// <summary>Settings of the running program, read at start from App.config.</summary>
    public static class ConstClass
    {
        public static string _COMP_CD = "";
        public static string _USR_ID = "";
        public static string _USER = "";
        public static string _LOCALE = "";
        public static string _DEFAULT_URL = "";
        public static string _FILE_URL = "";
        /// <summary>The program's folder (printer.ini), ending with a separator.</summary>
        public static string _PATH = "";
        /// <summary>The system temp folder, ending with a separator.</summary>
        public static string _TEMP_PATH = "";
        public static MainForm _MAIN;
    }
}
