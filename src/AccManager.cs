/*
 * Edits a two-level list: accounts in the main grid and, for the focused account, its detail
 * entries (적요) in the detail grid. On Shown the form turns off multi-select and calls searchProc
 * to load accounts, and each focus change in the main grid calls ShowDetail to load the focused
 * account's details by ACC_CD. Adding or deleting an account and deleting a saved detail row go to
 * the server at once and then reload. New detail rows are only added locally and reach the server
 * through saveProc, which sends the main grid's rows and the detail grid's rows as two tables in
 * one call.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ClientLib;
using PublicLib;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace FENNEDOR
{
    public partial class AccManager : CommonMDI
    {
        public AccManager()
        {
            // Handlers are attached only after InitializeComponent, because the grids and buttons
            // they hook do not exist before it runs.
            InitializeComponent();

            // The R_NO column holds no stored value; its text is the 1-based position of the row
            // in the data source, so ListSourceRowIndex 0 shows "1" and 4 shows "5". Because the
            // index comes from the data source and not from the screen order, sorting by another
            // column can leave the numbers out of sequence on screen.
            bandedGridView_Main.CustomColumnDisplayText += delegate (Object sender, CustomColumnDisplayTextEventArgs e)
            {
                if (UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                {
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
            };
            // Same numbering for the detail grid's R_NO column.
            bandedGridView_Det.CustomColumnDisplayText += delegate (Object sender, CustomColumnDisplayTextEventArgs e)
            {
                if (UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                {
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
            };

            this.simpleButton_AccAdd.Click += new System.EventHandler(butAdd_Click);
            this.simpleButton_AccDelete.Click += new System.EventHandler(butDelete_Click);

            this.simpleButton_AddJukyo.Click += new System.EventHandler(butAddJukyo_Click);
            this.simpleButton_DeleteJukyo.Click += new System.EventHandler(butDeleteJukyo_Click);

            // Every change of focused account reloads the detail grid, so unsaved detail edits
            // made for the previous account are dropped when the user moves to another account.
            bandedGridView_Main.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_Main_FocusedRowChanged);
            // Loading on Shown, not in the constructor, runs the first query once the form is on
            // screen.
            this.Shown += new EventHandler(AccManager_Shown);
        }

        // 조회
        public override void searchProc()
        {
            // Server errors arrive as a flag on the result, not as exceptions; they are rethrown
            // so that the single catch resets the cursor and shows the message.
            try
            {
                // Both grids are cleared first, so a failed query leaves them empty rather than
                // showing old data; the detail grid is cleared too, because it belongs to the
                // previous account list.
                gridControl_Det.DataSource = null;
                gridControl_Main.DataSource = null;

                this.Cursor = Cursors.WaitCursor;

                ClientLib.CommonService.SerializedSqlParam[] psqlParam =
                    new ClientLib.CommonService.SerializedSqlParam[] {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",    SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0) };

                // AccManager_Get is filtered by company code and locale only, so it returns the
                // whole account list for that company.
                ClientLib.CommonService.ResultData queryResult = ClientLib.ClientClass.GetData("AccManager_Get", psqlParam);
                if (queryResult.isError)
                {
                    throw new System.Exception(queryResult.ResultValue);
                }
                gridControl_Main.DataSource = queryResult.TableData;

                this.Cursor = Cursors.Arrow;
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Arrow;

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        // 상세 조회
        private void ShowDetail()
        {
            try
            {
                // The detail grid is emptied before the focus check, so with no focused account
                // (for example an empty main grid) it stays unbound, and saveProc and
                // butAddJukyo_Click then do nothing.
                gridControl_Det.DataSource = null;

                DataRow currentRow = bandedGridView_Main.GetFocusedDataRow();
                if (currentRow == null) return;

                this.Cursor = Cursors.WaitCursor;

                ClientLib.CommonService.SerializedSqlParam[] psqlParam =
                    new ClientLib.CommonService.SerializedSqlParam[] {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("ACC_CD",    SqlDbType.NVarChar, currentRow["ACC_CD"], ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",    SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0) };

                ClientLib.CommonService.ResultData queryResult = ClientLib.ClientClass.GetData("AccManager_GetDetail", psqlParam);
                if (queryResult.isError)
                {
                    throw new System.Exception(queryResult.ResultValue);
                }
                gridControl_Det.DataSource = queryResult.TableData;

                this.Cursor = Cursors.Arrow;
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Arrow;

                MessageBox.Show(ex.Message);
            }
        }

        // 저장
        public override void saveProc()
        {
            // Both grids must be bound. The detail grid is bound only after ShowDetail succeeds
            // for a focused account, so saving with no account loaded does nothing.
            if (gridControl_Main.DataSource == null || gridControl_Det.DataSource == null) return;

            try
            {
                DataRow currentRow = bandedGridView_Main.GetFocusedDataRow();
                if (currentRow == null) return;

                this.Cursor = Cursors.WaitCursor;

                // PostEditor and UpdateCurrentRow push a cell still being edited into the
                // underlying DataTable; without them the last typed value would be missing from
                // the tables sent below.
                bandedGridView_Main.PostEditor();
                bandedGridView_Main.UpdateCurrentRow();
                bandedGridView_Det.PostEditor();
                bandedGridView_Det.UpdateCurrentRow();
                Application.DoEvents();

                DataTable dataTablePara = gridControl_Main.DataSource as DataTable;
                // Only the listed columns are copied into the table sent to the server, which is
                // named ADATA; every account row in the main grid goes into it, not only the
                // focused one.
                DataTable dtS = UtilClass.GetDataTable(dataTablePara, false, "ACC_CD", "ACC_NM", "PRNNO", "DEL_YN", "REMARK");
                dtS.TableName = "ADATA";

                // Any account row with an empty name aborts the whole save before any server call;
                // the message is shown by the catch.
                for (int i = 0; i < dtS.Rows.Count; i++)
                {
                    if (UtilClass.isNull(dtS.Rows[i]["ACC_NM"]))
                    {
                        throw new Exception("계정명이 입력되지 않은 데이터가 있습니다.");
                    }
                }

                // The detail rows are copied the same way into a table named BDATA, with a
                // different boolean argument than the main table.
                DataTable dtS2 = UtilClass.GetDataTable(gridControl_Det.DataSource as DataTable, true, "ACC_CD", "JUKYO_CD", "JUKYO_NM", "PRNNO", "DEL_YN", "REMARK");
                dtS2.TableName = "BDATA";

                // Any detail row with an empty name aborts the save in the same way.
                for (int i = 0; i < dtS2.Rows.Count; i++)
                {
                    if (UtilClass.isNull(dtS2.Rows[i]["JUKYO_NM"]))
                    {
                        throw new Exception("적요명이 입력되지 않은 데이터가 있습니다.");
                    }
                }

                ClientLib.CommonService.ResultData querySave = new ClientLib.CommonService.ResultData();
                querySave.TableData = dtS;
                ClientLib.CommonService.ResultData querySave2 = new ClientLib.CommonService.ResultData();
                querySave2.TableData = dtS2;
                // The order is main table first, then detail table; AccManager_Save receives both
                // along with the focused ACC_CD and the user id.
                ClientLib.CommonService.ResultData[] querySaves = new ClientLib.CommonService.ResultData[] { querySave, querySave2 };

                ClientLib.CommonService.SerializedSqlParam[] psqlParam =
                    new ClientLib.CommonService.SerializedSqlParam[] {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("REG_ID",    SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("ACC_CD",    SqlDbType.NVarChar, currentRow["ACC_CD"], ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",    SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0) };

                ClientLib.CommonService.ResultData queryResult = ClientLib.ClientClass.SetTableData("AccManager_Save", querySaves, psqlParam);
                if (queryResult.isError)
                {
                    throw new System.Exception(queryResult.ResultValue);
                }

                this.Cursor = Cursors.Arrow;

                // Only the main table's changes are accepted. The detail grid is rebuilt by
                // ShowDetail just after, so its row states are replaced by freshly loaded rows.
                dataTablePara.AcceptChanges();

                ShowDetail();
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Arrow;

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A new account is created on the server straight from the typed name, not as a local grid
        /// row. The reload by searchProc rebinds both grids, so unsaved edits in either grid are
        /// lost.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            string wACC_NM = "";

            // Nothing is sent unless the input box returns Yes.
            if (UtilClass.InputBox("계정 추가", "추가할 계정명을 입력하십시오.", ref wACC_NM) == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    ClientLib.CommonService.SerializedSqlParam[] psqlParam =
                        new ClientLib.CommonService.SerializedSqlParam[] {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("ACC_NM",    SqlDbType.NVarChar, wACC_NM, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("REG_ID",    SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",    SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0) };

                    ClientLib.CommonService.ResultData queryResult = ClientLib.ClientClass.SetData("AccManager_AddAcc", psqlParam);
                    if (queryResult.isError)
                    {
                        throw new System.Exception(queryResult.ResultValue);
                    }

                    this.Cursor = Cursors.Arrow;

                    searchProc();
                }
                catch (System.Exception ex)
                {
                    this.Cursor = Cursors.Arrow;

                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes the focused account through the shared AccManager_Delete procedure, with
        /// WORK_TYPE "ACC" and an empty JUKYO_CD.
        /// </summary>
        private void butDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow currentRow = bandedGridView_Main.GetFocusedDataRow();
                if (currentRow == null) return;

                DataTable dTable2 = gridControl_Det.DataSource as DataTable;
                // The detail grid holds the focused account's entries, so any loaded detail row
                // blocks deletion; the user is told to mark the account as not in use instead.
                if (dTable2 != null && dTable2.Rows.Count > 0)
                {
                    throw new Exception("적요가 등록된 계정은 삭제할 수가 없습니다. [사용안함] 으로 체크하십시오.");
                }

                if (MessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                ClientLib.CommonService.SerializedSqlParam[] psqlParam =
                        new ClientLib.CommonService.SerializedSqlParam[] {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("ACC_CD",    SqlDbType.NVarChar, currentRow["ACC_CD"], ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("JUKYO_CD",  SqlDbType.NVarChar, "", ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("WORK_TYPE", SqlDbType.NVarChar, "ACC", ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",    SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0) };

                ClientLib.CommonService.ResultData queryResult = ClientLib.ClientClass.SetData("AccManager_Delete", psqlParam);
                if (queryResult.isError)
                {
                    throw new System.Exception(queryResult.ResultValue);
                }

                this.Cursor = Cursors.Arrow;

                // The reload rebinds both grids, so any other unsaved edits are lost.
                searchProc();
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Arrow;

                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Adds an empty detail row locally for the focused account; it reaches the server only
        /// through saveProc.
        /// </summary>
        private void butAddJukyo_Click(object sender, EventArgs e) // 신규
        {
            if (gridControl_Det.DataSource == null) return;

            // main 
            DataRow currentRow = bandedGridView_Main.GetFocusedDataRow();
            // A main row that is Added or Detached has not been stored on the server, so details
            // are refused for it until it is saved.
            if (currentRow.RowState == DataRowState.Added || currentRow.RowState == DataRowState.Detached)
            {
                MessageBox.Show("신규 등록된 계정에 적요를 등록하려면 먼저 저장을 하십시오.");
                return;
            }

            // Pending edits in the detail grid are committed first, so the PRNNO scan below sees
            // the values as typed.
            bandedGridView_Det.PostEditor();
            bandedGridView_Det.UpdateCurrentRow();
            Application.DoEvents();

            // det 
            DataTable dtS = gridControl_Det.DataSource as DataTable;
            // The new row's order is one more than the highest PRNNO in the grid, with
            // unconvertible values counted as 0. For example, PRNNO 1, 3 and 2 give 4, and an
            // empty grid gives 1.
            int maxPRNNO = 0;
            for (int i = 0; i < dtS.Rows.Count; i++)
            {
                if (maxPRNNO < UtilClass.toInt(dtS.Rows[i]["PRNNO"], 0)) maxPRNNO = UtilClass.toInt(dtS.Rows[i]["PRNNO"], 0);
            }
            maxPRNNO++;

            // AddNewRow focuses the new row, which lets GetFocusedDataRow return it; setting
            // ACC_CD ties it to the focused account.
            bandedGridView_Det.AddNewRow();
            bandedGridView_Det.GetFocusedDataRow()["ACC_CD"] = currentRow["ACC_CD"];
            bandedGridView_Det.GetFocusedDataRow()["PRNNO"] = maxPRNNO;

            gridControl_Det.Focus();    // 포커스를 이동해야 focusedcolumn 이 적용됨
            bandedGridView_Det.Focus();
            bandedGridView_Det.FocusedColumn = bandedGridView_Det.Columns["JUKYO_NM"];
        }

        /// <summary>
        /// Deletes the focused detail row, through the same server procedure as account deletion
        /// but with WORK_TYPE "JUKYO".
        /// </summary>
        private void butDeleteJukyo_Click(object sender, EventArgs e)  // 삭제
        {
            try
            {
                DataRow currentRow = bandedGridView_Det.GetFocusedDataRow();
                if (currentRow == null) return;

                // A row never saved is removed from the grid only, with no confirmation and no
                // server call. This relies on MultiSelect being off, so DeleteSelectedRows removes
                // only the focused row.
                if (currentRow.RowState == DataRowState.Added || currentRow.RowState == DataRowState.Detached)
                {
                    bandedGridView_Det.DeleteSelectedRows();

                    return;
                }

                if (MessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                ClientLib.CommonService.SerializedSqlParam[] psqlParam =
                        new ClientLib.CommonService.SerializedSqlParam[] {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD",   SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("ACC_CD",    SqlDbType.NVarChar, currentRow["ACC_CD"], ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("JUKYO_CD",    SqlDbType.NVarChar, currentRow["JUKYO_CD"], ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("WORK_TYPE", SqlDbType.NVarChar, "JUKYO", ParameterDirection.Input, 0),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",    SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input, 0) };

                ClientLib.CommonService.ResultData queryResult = ClientLib.ClientClass.SetData("AccManager_Delete", psqlParam);
                if (queryResult.isError)
                {
                    throw new System.Exception(queryResult.ResultValue);
                }

                this.Cursor = Cursors.Arrow;

                // Reloading the details drops any other unsaved detail edits.
                ShowDetail();
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Arrow;

                MessageBox.Show(ex.Message);
            }
        }

        private void GridView_Main_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        private void AccManager_Shown(object sender, EventArgs e)
        {
            // Single selection keeps DeleteSelectedRows in butDeleteJukyo_Click limited to the
            // focused row.
            this.bandedGridView_Main.OptionsSelection.MultiSelect = false;
            this.bandedGridView_Det.OptionsSelection.MultiSelect = false;

            searchProc();
        }
    }
}
