/*
 * Postal code lookup dialog: searchProc sends the typed text as SEARCH to PostNoForm_Get and binds
 * the first result set to a read-only grid of POST_NO and ADDR1. pick takes the focused row into
 * ResultRow and closes the dialog, so the caller reads ResultRow only after a Yes result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientLib;
using ClientLib.CommonService;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PublicLib
{
    /// <summary>
    /// Postal code search: Enter in the search box lists the matching postal codes; a double-click
    /// or Enter on a row picks it into ResultRow and closes with DialogResult.Yes.
    /// </summary>
    public class PostNoForm : CommonForm
    {
        private TextEdit textEdit_Search;
        private GridControl gridControl_Main;
        private GridView gridView_Main;

        /// <summary>The picked row (POST_NO, ADDR1).</summary>
        public DataRow ResultRow;

        public PostNoForm()
        {
            InitializeComponent();

            textEdit_Search.KeyPress += (sender, e) =>
            {
                // KeyPress reports Enter as the carriage-return character.
                if (e.KeyChar == '\r') searchProc();
            };
            gridView_Main.DoubleClick += (sender, e) => pick();
            gridControl_Main.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter) pick();
            };
        }

        private void searchProc()
        {
            try
            {
                SerializedSqlParam[] sqlParams = { ClientClass.CreateSqlParameter("SEARCH", textEdit_Search.Text) };
                ResultData result = ClientClass.GetData("PostNoForm_Get", sqlParams);
                // Turning the error result into an exception lets the single catch show database
                // and other failures alike.
                if (result.isError) throw new Exception(result.ResultValue);
                gridControl_Main.DataSource = result.TableData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void pick()
        {
            ResultRow = gridView_Main.GetFocusedDataRow();
            // With no focused row, such as on an empty grid, the dialog stays open and ResultRow
            // stays null.
            if (ResultRow == null) return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// The search box is added after the grid, so it is docked first and the grid fills only
        /// the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            textEdit_Search = new TextEdit { Dock = DockStyle.Top, Height = 27 };
            textEdit_Search.Properties.NullValuePrompt = "주소 또는 우편번호로 검색";
            gridControl_Main = new GridControl { Dock = DockStyle.Fill };
            gridView_Main = new GridView();
            gridView_Main.OptionsBehavior.Editable = false;
            gridView_Main.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "우편번호", FieldName = "POST_NO", Visible = true, VisibleIndex = 0, Width = 80 },
                new GridColumn { Caption = "주소", FieldName = "ADDR1", Visible = true, VisibleIndex = 1, Width = 380 },
            });
            gridControl_Main.MainView = gridView_Main;
            Controls.Add(gridControl_Main);
            Controls.Add(textEdit_Search);
            ClientSize = new System.Drawing.Size(480, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Text = "우편번호 검색";
        }
    }
}
