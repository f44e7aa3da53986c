using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace PublicLib
{
    /// <summary>
    /// Base of every screen: the commands the main window calls and the arguments it hands on.
    /// </summary>
    public class CommonMDI : CommonForm
    {
        /// <summary>Arguments given to runWorkForm when the screen was opened.</summary>
        public object[] m_Args;

        public virtual void searchProc() { }
        public virtual void newProc() { }
        public virtual void saveProc() { }
        public virtual void deleteProc() { }
        public virtual void excelProc() { }
        public virtual void runCommand(object[] args) { }

        /// <summary>Asks for an .xlsx file name and writes the grid's shown columns and rows to it.</summary>
        protected void ExportExcelGrid(GridControl grid)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", DefaultExt = "xlsx", FileName = Text + ".xlsx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    grid.ExportToXlsx(dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Removes the data bindings of the controls inside the container (the whole screen when it
        /// is null), and inside their children too when recursive, so a search can bind them again.
        /// </summary>
        protected void ClearBinding(bool recursive, Control container = null)
        {
            foreach (Control control in (container ?? this).Controls)
            {
                control.DataBindings.Clear();
                if (recursive) ClearBinding(true, control);
            }
        }
    }

    /// <summary>
    /// Base of the dialogs and the screens: the shared repository editors their designers use.
    /// </summary>
    public class CommonForm : XtraForm
    {
        private IContainer components;
        protected PersistentRepository m_Repository;
        protected RepositoryItemTextEdit m_Repository_N0;
        protected RepositoryItemTextEdit m_Repository_N1;
        protected RepositoryItemTextEdit m_Repository_N2;
        protected RepositoryItemTextEdit m_Repository_N3;
        protected RepositoryItemTextEdit m_Repository_N4;
        protected RepositoryItemDateEdit m_Repository_DT;
        protected RepositoryItemCheckEdit m_Repository_CheckYN;
        protected PopupMenu m_GridPopupMenu;
        protected BarManager m_BarManager;

        public CommonForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            m_Repository = new PersistentRepository(components);
            m_Repository_N0 = new RepositoryItemTextEdit { Name = "m_Repository_N0" };
            m_Repository_N1 = new RepositoryItemTextEdit { Name = "m_Repository_N1" };
            m_Repository_N2 = new RepositoryItemTextEdit { Name = "m_Repository_N2" };
            m_Repository_N3 = new RepositoryItemTextEdit { Name = "m_Repository_N3" };
            m_Repository_N4 = new RepositoryItemTextEdit { Name = "m_Repository_N4" };
            m_Repository_DT = new RepositoryItemDateEdit { Name = "m_Repository_DT" };
            m_Repository_CheckYN = new RepositoryItemCheckEdit { Name = "m_Repository_CheckYN", ValueChecked = "Y", ValueUnchecked = "N" };
            m_BarManager = new BarManager(components);
            m_GridPopupMenu = new PopupMenu(components);
            foreach (RepositoryItemTextEdit n in new[] { m_Repository_N0, m_Repository_N1, m_Repository_N2, m_Repository_N3, m_Repository_N4 })
            {
                n.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                n.Mask.EditMask = "n" + n.Name.Substring(n.Name.Length - 1);
            }
        }
    }
}
