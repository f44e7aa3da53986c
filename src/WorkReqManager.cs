/*
 * Lists card records in an editable grid and saves changes through server procedures. searchProc
 * sends company, search text and locale to "WorkReqManager_Get": table 0 fills the grid, and table
 * 1 feeds the bank lookup, whose chosen bank copies its account number and holder into the row.
 * newProc adds a row with the next order number, and saveProc sends the changed rows' listed
 * columns to "WorkReqManager_Save", then reloads. The first load runs when the form is first
 * shown, and searchProc, deleteProc, newProc, saveProc and excelProc override the CommonMDI base
 * methods.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PublicLib;
using ClientLib;
using ClientLib.CommonService;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace FENNEDOR {
    public partial class WorkReqManager : CommonMDI {
        public WorkReqManager() {
            InitializeComponent();
            // Only Enter (carriage return) in the search box starts a search; other keys are typed
            // normally.
            this.textEdit_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(delegate (object sender, System.Windows.Forms.KeyPressEventArgs e) {
                if(e.KeyChar == '\r') {
                    this.searchProc();
                }
            });

            // R_NO has no stored value, so its text is the data-source row index plus one. The
            // first source row shows 1, and numbers follow source order, not the visible order
            // after sorting on another column.
            this.gridView_Main.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(delegate (object sender, CustomColumnDisplayTextEventArgs e) {
                if(UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
            });
            // This handles CellValueChanged, so the account number and holder follow the bank once
            // it is committed, and an edit cancelled with Escape copies nothing.
            this.gridView_Main.CellValueChanged += new CellValueChangedEventHandler(delegate (object sender, CellValueChangedEventArgs e) {
                if(UtilClass.isEqual(e.Column.FieldName, "BANK_CD")) {
                    DataRow oDR = this.gridView_Main.GetDataRow(e.RowHandle);
                    // The lookup returns null when the new key is not in the bank table, and then
                    // the row's account fields are left unchanged.
                    DataRowView oRowView = this.repositoryItemLookUpEdit_BANK_CD.GetDataSourceRowByKeyValue(e.Value) as DataRowView;

                    if(oRowView != null && oDR != null) {
                        oDR["ACC_NO"] = oRowView["ACC_NO"];
                        oDR["OWNER_NM"] = oRowView["OWNER_NM"];
                    }
                }
            });
            // Bank lookups and the card name and remark text editors open in Hangul input mode;
            // other editors keep their default mode.
            this.gridView_Main.ShownEditor += delegate {
                if(this.gridView_Main.FocusedColumn == null)
                    return;
                if(UtilClass.isEqual(this.gridView_Main.FocusedColumn.FieldName, "BANK_CD")) {
                    if(this.gridView_Main.ActiveEditor is LookUpEdit)
                        (this.gridView_Main.ActiveEditor as LookUpEdit).ImeMode = ImeMode.Hangul;
                }
                else if(UtilClass.isEqual(this.gridView_Main.FocusedColumn.FieldName, "CARD_NM") || UtilClass.isEqual(this.gridView_Main.FocusedColumn.FieldName, "REMARK")) {
                    if(this.gridView_Main.ActiveEditor is TextEdit)
                        (this.gridView_Main.ActiveEditor as TextEdit).ImeMode = ImeMode.Hangul;
                }
            };

            // Loads once when the form first appears; any exception that escapes is shown and the
            // form closes.
            this.Shown += delegate {
                try {
                    this.searchProc();
                }
                catch(System.Exception ex) {
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            };
        }

        public override void deleteProc() {
            // With a DataTable source, deleted rows that were already loaded stay in the table
            // marked Deleted, which is why newProc skips Deleted rows.
            this.gridView_Main.DeleteSelectedRows();
        }
        public override void searchProc() {
            try {
                // Clearing the source first leaves the grid empty if the load fails, and newProc
                // does nothing while the source is null.
                this.gridControl_Main.DataSource = null;

                this.Cursor = Cursors.WaitCursor;

                SerializedSqlParam[] arParam = {
                                                    ClientClass.CreateSqlParameter("COMP_CD"    , SqlDbType.NVarChar, ConstClass._COMP_CD        , ParameterDirection.Input)
                                                ,   ClientClass.CreateSqlParameter("SEARCH"   , SqlDbType.NVarChar, this.textEdit_Search.Text    , ParameterDirection.Input)
                                                ,   ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE , ParameterDirection.Input)
                                               };

                // The result must hold two tables: index 0 for the grid rows and index 1 for the
                // banks.
                ResultData oRD = ClientClass.GetData("WorkReqManager_Get", arParam);

                // The exception reaches the catch below, which shows the message and leaves the
                // grid unbound.
                if(oRD.isError)
                    throw new Exception(oRD.ResultValue);

                UtilClass.SetLookup(this.repositoryItemLookUpEdit_BANK_CD, oRD.DataList.Tables[1], "BANK_CD", "BANK_NM", true, false, false, false);
                this.repositoryItemLookUpEdit_BANK_CD.Columns[0].Caption = "은행";
                // After SetLookup, the column at index 1 is removed and account number and holder
                // are appended, giving three popup columns.
                this.repositoryItemLookUpEdit_BANK_CD.Columns.RemoveAt(1);

                DevExpress.XtraEditors.Controls.LookUpColumnInfo info;

                info = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                info.FieldName = "ACC_NO";
                info.Caption = "계좌번호";
                this.repositoryItemLookUpEdit_BANK_CD.Columns.Add(info);

                info = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                info.FieldName = "OWNER_NM";
                info.Caption = "예금주";
                this.repositoryItemLookUpEdit_BANK_CD.Columns.Add(info);

                // 100 + 150 + 75 = 325, which matches the popup width set below.
                this.repositoryItemLookUpEdit_BANK_CD.Columns[0].Width = 100;
                this.repositoryItemLookUpEdit_BANK_CD.Columns[1].Width = 150;
                this.repositoryItemLookUpEdit_BANK_CD.Columns[2].Width = 75;
                this.repositoryItemLookUpEdit_BANK_CD.PopupWidth = 325;


                // The grid is bound only after the lookup is configured, so BANK_CD cells can show
                // bank names as soon as they display.
                this.gridControl_Main.DataSource = oRD.DataList.Tables[0];
                this.Cursor = Cursors.Arrow;
            }
            catch(Exception ex) {
                this.Cursor = Cursors.Arrow;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        public override void excelProc() {
            this.ExportExcelGrid(this.gridControl_Main);
        }
        public override void newProc() {
            // There is no table to add to until a search has succeeded.
            if(this.gridControl_Main.DataSource == null)
                return;

            // Commits the cell and row being edited, so an order number just typed counts toward
            // the maximum.
            this.gridView_Main.PostEditor();
            this.gridView_Main.UpdateCurrentRow();

            Application.DoEvents();

            DataTable oDT = this.gridControl_Main.DataSource as DataTable;

            // The new order number is the highest PRNNO plus one. For values 1, 3 and 2 it is 4,
            // and when there are no rows or none hold a number (toInt gives 0) it is 1.
            int iPRNNO = 0;
            for(int i = 0; i < oDT.Rows.Count; i++) {
                // A row deleted before saving holds no current values.
                if(oDT.Rows[i].RowState == DataRowState.Deleted)
                    continue;
                if(iPRNNO < UtilClass.toInt(oDT.Rows[i]["PRNNO"], 0))
                    iPRNNO = UtilClass.toInt(oDT.Rows[i]["PRNNO"], 0);
            }

            iPRNNO++;

            this.gridView_Main.AddNewRow();
            this.gridView_Main.GetFocusedDataRow()["PRNNO"] = iPRNNO;
            this.gridView_Main.PostEditor();
            this.gridView_Main.UpdateCurrentRow();

            this.gridControl_Main.Focus();
            this.gridView_Main.Focus();
            // Moves the focus to the card name cell and opens its editor, so typing can start at
            // once.
            this.gridView_Main.FocusedColumn = this.gridView_Main.Columns["CARD_NM"];
            this.gridView_Main.ShowEditor();
        }
        public override void saveProc() {
            try {
                this.Cursor = Cursors.WaitCursor;
                // Pending edits must be committed first, or the last typed value would be missing
                // from the table sent.
                this.gridView_Main.PostEditor();
                this.gridView_Main.UpdateCurrentRow();

                Application.DoEvents();

                // Only the listed columns are taken from the bound table, and each row returned
                // also carries a RowStatus column that is checked below. A null or empty result is
                // reported as no changes.
                DataTable oDT = UtilClass.GetDataTable(this.gridControl_Main.DataSource as DataTable, true, new string[] { "CARD_CD", "CARD_NM", "FEE_RATE", "BANK_CD", "PRNNO", "DEL_YN", "REMARK" });

                if(oDT == null || oDT.Rows.Count < 1)
                    throw new System.Exception("변경된 정보가 없습니다.");

                for(int i = 0; i < oDT.Rows.Count; i++) {
                    // Every row not marked DEL needs a card name; one blank name stops the whole
                    // save before any call to the server.
                    if(!UtilClass.isEqual(oDT.Rows[i]["RowStatus"], "DEL") && UtilClass.isNull(oDT.Rows[i]["CARD_NM"]))
                        throw new System.Exception("카드명을 입력하지 않은 자료가 있습니다.");
                }

                oDT.TableName = "ADATA";

                ResultData[] arrRD = new ResultData[] { new ResultData() };
                arrRD[0].TableData = oDT;
                SerializedSqlParam[] arParam = {
                                                     ClientClass.CreateSqlParameter("COMP_CD" , SqlDbType.NVarChar , ConstClass._COMP_CD , ParameterDirection.Input)
                                                   , ClientClass.CreateSqlParameter("REG_ID"  , SqlDbType.NVarChar , ConstClass._USR_ID  , ParameterDirection.Input)
                                                   , ClientClass.CreateSqlParameter("LOCALE"  , SqlDbType.NVarChar , ConstClass._LOCALE   , ParameterDirection.Input)
                                               };

                ResultData oRD = ClientClass.SetTableData("WorkReqManager_Save", arrRD, arParam);

                // A non-empty ResultValue counts as a failure even when isError is false, and its
                // text becomes the message shown.
                if(oRD.isError || !UtilClass.isNull(oRD.ResultValue))
                    throw new Exception(oRD.ResultValue);

                this.Cursor = Cursors.Arrow;
                // The table is reloaded only after a successful save; on failure the edits stay in
                // the grid so they can be corrected.
                this.searchProc();
            }
            catch(Exception ex) {
                this.Cursor = Cursors.Arrow;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
