/*
 * Read-only change history for one customer. The first time the form is shown, it sends the
 * company code, the customer code from the constructor and the locale to CustInfoChangeLogForm_Get
 * and binds the first result set to the grid. Errors are shown in a message box and leave the grid
 * empty.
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
    /// 변경 이력: what changed on one customer (the field, the value before and after, who, when),
    /// newest first.
    /// </summary>
    public class CustInfoChangeLogForm : CommonForm
    {
        private GridControl gridControl_Main;
        private GridView gridView_Main;
        private SimpleButton simpleButton_Close;
        private string m_CUST_CD;

        public CustInfoChangeLogForm(string custCd)
        {
            InitializeComponent();
            m_CUST_CD = custCd;

            simpleButton_Close.Click += (sender, e) => Close();
            // Form.Shown fires only on the first showing, so the query runs once, after the window
            // is visible and while it stays open.
            this.Shown += (sender, e) =>
            {
                try
                {
                    CommonService.SerializedSqlParam[] sqlParams =
                    {
                        ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                        ClientClass.CreateSqlParameter("CUST_CD", m_CUST_CD),
                        ClientClass.CreateSqlParameter("LOCALE", ConstClass._LOCALE),
                    };
                    CommonService.ResultData result = ClientClass.GetData("CustInfoChangeLogForm_Get", sqlParams);
                    if (result.isError) throw new Exception(result.ResultValue);
                    // A null TableData, when the procedure returns no result set, leaves the grid
                    // empty.
                    gridControl_Main.DataSource = result.TableData;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            };
        }

        private void InitializeComponent()
        {
            gridControl_Main = new GridControl { Dock = DockStyle.Fill };
            gridView_Main = new GridView();
            gridView_Main.OptionsBehavior.Editable = false;
            gridView_Main.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "변경일시", FieldName = "CHG_DATE", Visible = true, VisibleIndex = 0, Width = 140 },
                new GridColumn { Caption = "항목", FieldName = "FIELD_NM", Visible = true, VisibleIndex = 1, Width = 110 },
                new GridColumn { Caption = "변경 전", FieldName = "BEFORE_VAL", Visible = true, VisibleIndex = 2, Width = 170 },
                new GridColumn { Caption = "변경 후", FieldName = "AFTER_VAL", Visible = true, VisibleIndex = 3, Width = 170 },
                new GridColumn { Caption = "변경자", FieldName = "USR_NM", Visible = true, VisibleIndex = 4, Width = 90 },
            });
            gridView_Main.Columns[0].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridControl_Main.MainView = gridView_Main;
            simpleButton_Close = new SimpleButton { Text = "닫기", Dock = DockStyle.Bottom, Height = 31 };
            Controls.Add(gridControl_Main);
            Controls.Add(simpleButton_Close);
            ClientSize = new System.Drawing.Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            Text = "변경 이력";
        }
    }
}
