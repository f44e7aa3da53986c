/*
 * Customer picker: searchProc sends the company code, the search text and the locale to
 * CustSearchForm_Get and binds the first result set to the grid. It runs once when the form is
 * first shown, with whatever text the box holds, and again on each Enter in the box. Rows are
 * chosen by check boxes, and the caller reads them through the public grid view after a Yes
 * result.
 */
using System;
using System.Windows.Forms;
using ClientLib;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PublicLib;

namespace FENNEDOR
{
    /// <summary>
    /// 거래처 검색: Enter in the search box lists the customers whose name matches; the rows are
    /// picked with their check boxes. 확인 closes with DialogResult.Yes, 취소 without.
    /// </summary>
    public class CustSearchForm : CommonForm
    {
        private TextEdit textEdit_Search;
        private GridControl gridControl_Main;
        /// <summary>
        /// Public so the caller can read the chosen rows. With CheckBoxRowSelect, the checked rows
        /// are the view's selected rows.
        /// </summary>
        public GridView gridView_Main;
        private SimpleButton simpleButton_OK;
        private SimpleButton simpleButton_Cancel;

        public CustSearchForm()
        {
            InitializeComponent();

            textEdit_Search.KeyPress += (sender, e) =>
            {
                if (e.KeyChar == '\r') searchProc();
            };
            // Yes is returned even when no row is checked, so the caller must handle an empty
            // selection.
            simpleButton_OK.Click += (sender, e) =>
            {
                DialogResult = DialogResult.Yes;
                Close();
            };
            simpleButton_Cancel.Click += (sender, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            // The first search runs with the box empty, so the list shows whatever the procedure
            // returns for empty text.
            this.Shown += (sender, e) => searchProc();
        }

        private void searchProc()
        {
            try
            {
                CommonService.SerializedSqlParam[] sqlParams =
                {
                    ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                    ClientClass.CreateSqlParameter("SEARCH", textEdit_Search.Text),
                    ClientClass.CreateSqlParameter("LOCALE", ConstClass._LOCALE),
                };
                CommonService.ResultData result = ClientClass.GetData("CustSearchForm_Get", sqlParams);
                if (result.isError) throw new Exception(result.ResultValue);
                gridControl_Main.DataSource = result.TableData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            textEdit_Search = new TextEdit { Dock = DockStyle.Top, Height = 27 };
            textEdit_Search.Properties.NullValuePrompt = "거래처명으로 검색";
            gridControl_Main = new GridControl { Dock = DockStyle.Fill };
            gridView_Main = new GridView();
            gridView_Main.OptionsBehavior.Editable = false;
            gridView_Main.OptionsSelection.MultiSelect = true;
            gridView_Main.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView_Main.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "코드", FieldName = "CUST_CD", Visible = true, VisibleIndex = 0, Width = 60 },
                new GridColumn { Caption = "거래처명", FieldName = "CUST_NM", Visible = true, VisibleIndex = 1, Width = 150 },
                new GridColumn { Caption = "대표", FieldName = "OWNER_NM", Visible = true, VisibleIndex = 2, Width = 80 },
                new GridColumn { Caption = "사업자번호", FieldName = "BIZ_NO", Visible = true, VisibleIndex = 3, Width = 100 },
                new GridColumn { Caption = "주소", FieldName = "ADDR", Visible = true, VisibleIndex = 4, Width = 250 },
            });
            gridControl_Main.MainView = gridView_Main;
            var buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            simpleButton_OK = new SimpleButton { Text = "확인", Location = new System.Drawing.Point(520, 5), Size = new System.Drawing.Size(85, 30) };
            simpleButton_Cancel = new SimpleButton { Text = "취소", Location = new System.Drawing.Point(610, 5), Size = new System.Drawing.Size(85, 30) };
            buttons.Controls.Add(simpleButton_OK);
            buttons.Controls.Add(simpleButton_Cancel);
            Controls.Add(gridControl_Main);
            Controls.Add(textEdit_Search);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(710, 480);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Text = "거래처 검색";
        }
    }
}
