/*
 * Edits the spec rows of one item in a grid dialog. The item code passed to the constructor is
 * kept in m_ITEM_CD and sent as ITEM_CD by both the load ("ItemSpecForm_Get") and the save
 * ("ItemSpecForm_Save"). Rows load when the form is first shown and again on Refresh. The user
 * adds rows (button or Ctrl+N) or deletes them (button or Ctrl+Del). Confirm validates the rows,
 * saves them and closes with DialogResult.Yes, while Cancel closes with DialogResult.Cancel.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ClientLib;
using ClientLib.CommonService;
using PublicLib;

namespace FENNEDOR
{
    #region ItemSpecForm 품목 별 규격 데이터
    internal partial class ItemSpecForm : CommonForm
    {
        #region ItemSpecForm 생성자
        /// <summary>
        /// Only stores the item code and wires handlers; no data is loaded until the Shown event.
        /// </summary>
        public ItemSpecForm(string item_cd)
        {
            InitializeComponent();

            m_ITEM_CD = item_cd;

            // The No. column shows the row's position in the list source plus one instead of its
            // stored R_NO, so the third row shows 3 whatever R_NO holds.
            gridView_Spec.CustomColumnDisplayText += (sender, e) => {
                if (UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
            };

            simpleButton_Cancel.Click += (sender, e) => {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            };

            // The cursor is reset on both the success and the error path; on error the message is
            // shown and the form stays open with an empty grid.
            simpleButton_Refresh.Click += (sender, e) => {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    searchProc();

                    this.Cursor = Cursors.Arrow;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;

                    MessageBox.Show(ex.Message);
                }
            };

            simpleButton_ADD.Click += (sender, e) => {
                addProc();
            };

            simpleButton_Delete.Click += (sender, e) => {
                gridView_Spec.DeleteSelectedRows();
            };

            simpleButton_Save.Click += (sender, e) => {
                saveProc();
            };

            // If the first load fails the form closes, because with a null DataSource both addProc
            // and saveProc return without doing anything.
            this.Shown += (sender, e) => {
                try
                {
                    searchProc();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            };
        }
        #endregion ItemSpecForm 생성자 끝

        #region ProcessCmdKey : 단축키 지정
        /// <summary>
        /// Catches Ctrl+Del and Ctrl+N at form level so they work while the grid has focus;
        /// returning true marks the key as handled, and all other keys go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Delete))
            {
                gridView_Spec.DeleteSelectedRows();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.N))
            {
                addProc();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion ProcessCmdKey 끝

        #region addProc : 추가버튼
        /// <summary>
        /// The new row gets one more than the highest R_NO and one more than the highest PRNNO
        /// among live rows. For example, PRNNO values 1, 2 and 5 give 6, and an empty table gives 1
        /// for both. Values that UtilClass.toInt cannot read count as 0.
        /// </summary>
        private void addProc()
        {
            if (gridControl_Spec.DataSource == null)
                return;

            // Commits the cell being edited so a value still being typed is counted when finding
            // the maximum.
            gridView_Spec.PostEditor();
            gridView_Spec.UpdateCurrentRow();
            Application.DoEvents();

            int max_no = 0;
            int max_prnno = 0;

            DataTable dt = gridControl_Spec.DataSource as DataTable;
            for(int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows marked Deleted are skipped; reading a field of a deleted DataRow throws in
                // ADO.NET.
                if (dt.Rows[i].RowState == DataRowState.Deleted)
                    continue;

                if (max_no < UtilClass.toInt(dt.Rows[i]["R_NO"], 0))
                    max_no = UtilClass.toInt(dt.Rows[i]["R_NO"], 0);

                if (max_prnno < UtilClass.toInt(dt.Rows[i]["PRNNO"], 0))
                    max_prnno = UtilClass.toInt(dt.Rows[i]["PRNNO"], 0);
            }

            max_no++;
            max_prnno++;

            // AddNewRow moves focus to the new row, so GetFocusedDataRow returns that row and the
            // two numbers are written into it.
            gridView_Spec.AddNewRow();
            gridView_Spec.GetFocusedDataRow()["R_NO"] = max_no;
            gridView_Spec.GetFocusedDataRow()["PRNNO"] = max_prnno;
        }
        #endregion addProc 끝

        #region searchProc : 검색버튼
        /// <summary>
        /// Clears the grid before the call, so if the procedure reports an error the grid stays
        /// empty. The exception is left for the caller to show.
        /// </summary>
        private void searchProc()
        {
            gridControl_Spec.DataSource = null;

            SerializedSqlParam[] sps = new SerializedSqlParam[3]
            {
                ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("ITEM_CD", SqlDbType.NVarChar, m_ITEM_CD, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0),
            };

            ResultData r = ClientClass.GetData("ItemSpecForm_Get", sps);
            if (r.isError)
                throw new Exception(r.ResultValue);
            else
                gridControl_Spec.DataSource = r.TableData;
        }
        #endregion searchProc 끝

        #region saveProc : 확인버튼
        /// <summary>
        /// Errors from validation or from the server are shown in a message box, and the form stays
        /// open with the user's edits kept.
        /// </summary>
        private void saveProc()
        {
            try
            {
                if (gridControl_Spec.DataSource == null)
                    return;

                this.Cursor = Cursors.WaitCursor;

                // Commits the pending cell edit so the table built on the next line includes it.
                gridView_Spec.PostEditor();
                gridView_Spec.UpdateCurrentRow();
                Application.DoEvents();

                // The columns listed are the ones copied from the grid's table; the result is
                // named ADATA before it is sent.
                DataTable dta = UtilClass.GetDataTable(gridControl_Spec.DataSource as DataTable, true, new string[] { "R_NO", "SPEC_CD", "SPEC_NM", "PRNNO", "DEL_YN", "REMARK" });
                dta.TableName = "ADATA";
                if (dta.Rows.Count < 1)
                    throw new Exception("변경된 자료가 없습니다.");

                // SPEC_NM must be filled on every row whose RowStatus is not "DEL"; rows marked
                // for deletion are not checked.
                for (int i = 0; i < dta.Rows.Count; i++)
                {
                    if (!UtilClass.isEqual(dta.Rows[i]["RowStatus"], "DEL"))
                    {
                        if (UtilClass.isNull(dta.Rows[i]["SPEC_NM"]))
                            throw new Exception("규격은 필수입력입니다.");
                    }
                }

                ResultData[] r_datas = new ResultData[] { new ResultData() { TableData = dta } };
                SerializedSqlParam[] sps = new SerializedSqlParam[4]
                {
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("ITEM_CD", SqlDbType.NVarChar, m_ITEM_CD, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0),
                };

                // The rows travel as a single ResultData table together with the company, item,
                // user and locale parameters.
                ResultData r = ClientClass.SetTableData("ItemSpecForm_Save", r_datas, sps);
                if (r.isError)
                    throw new Exception(r.ResultValue);


                this.Cursor = Cursors.Arrow;

                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;

                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion saveProc 끝

        #region Dispose
        /// <summary>
        /// Disposes the designer components container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose 끝

        #region 폼 디자이너에서 생성한 코드.
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ADD;
        private DevExpress.XtraGrid.GridControl gridControl_Spec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Spec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// The item code given to the constructor, read by both searchProc and saveProc.
        /// </summary>
        private string m_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Refresh;
        #endregion 폼 디자이너에서 생성한 코드 끝
    }
    #endregion ItemSpecForm 품목 별 규격 데이터 끝
}
