/*
 * Keeps a company's bank account list in an editable grid: rows load through the BankManager_Get
 * call and go back through BankManager_Save. The constructor wires the grid and form events. The
 * bank lookup is filled when the form is first shown, before the first search, and Enter in the
 * search box runs the search again. newProc and saveProc both work on the DataTable that
 * searchProc binds to the grid, and each successful save reloads that table from the server.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using ClientLib;
using PublicLib;
using DevExpress.XtraEditors.Controls;

namespace FENNEDOR
{
    public partial class BankManager : PublicLib.CommonMDI
    {
        public BankManager()
        {
            InitializeComponent();

            // Enter arrives as '\r' in KeyPress, so the search box doesn't need a button.
            textEdit_Search.KeyPress += new KeyPressEventHandler((sender, e) => {
                if (e.KeyChar == '\r')
                    searchProc();
            });

            // The No. column shows the row's position in the bound list plus one, so the first
            // data row reads 1; the number follows the list, not the on-screen sort order.
            gridView_Main.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler((sender, e) => {
                if (e.Column.FieldName.isEqual("R_NO"))
                    e.DisplayText = (e.ListSourceRowIndex+1).ToString();
            });

            // While a BANK_CD cell is being edited, e.Value is the pending key; the matching
            // lookup row supplies NO_CD, which is copied into BANK_NO. If either the lookup row or
            // the data row is missing, nothing is written.
            gridView_Main.CellValueChanging += new CellValueChangedEventHandler((sender, e) => {
                if (e.Column.FieldName.isEqual("BANK_CD"))
                {
                    DataRow dataRow = gridView_Main.GetDataRow(e.RowHandle);
                    DataRowView lookupRow = repositoryItemLookUpEdit_BANK_NO.GetDataSourceRowByKeyValue(e.Value) as DataRowView;
                    if (lookupRow != null && dataRow != null)
                    {
                        dataRow["BANK_NO"] = lookupRow["NO_CD"];
                    }
                }
            });

            // Editors open in Hangul input mode for the lookup and the free-text name, owner and
            // remark columns, so Korean can be typed without switching.
            gridView_Main.ShownEditor += new EventHandler((sender, e) =>
            {
                if (gridView_Main.FocusedColumn != null)
                {
                    if (gridView_Main.FocusedColumn.FieldName.isEqual("BANK_CD"))
                    {
                        if (gridView_Main.ActiveEditor is LookUpEdit)
                        {
                            (gridView_Main.ActiveEditor as LookUpEdit).ImeMode = ImeMode.Hangul;
                        }
                    }
                    else if (gridView_Main.FocusedColumn.FieldName.isEqual("BANK_NM")
                           || gridView_Main.FocusedColumn.FieldName.isEqual("OWNER_NM")
                           || gridView_Main.FocusedColumn.FieldName.isEqual("REMARK"))
                    {
                        if (gridView_Main.ActiveEditor is TextEdit)
                        {
                            (gridView_Main.ActiveEditor as TextEdit).ImeMode = ImeMode.Hangul;
                        }
                    }
                }
            });

            this.Shown += new EventHandler((sender, e) =>
            {
                try
                {
                    // Setup runs on Shown rather than in the constructor, so a failure can show a
                    // message and close a form that already exists.
                    UtilClass.SetLookup(repositoryItemLookUpEdit_BANK_NO, "C", "C11", "NO_CD", "NO_CD", false, false, false, false);
                    LookUpColumnInfo lookUpColumn = new LookUpColumnInfo();
                    lookUpColumn.FieldName = "NO_CD_NM";
                    lookUpColumn.Caption = "은행";
                    repositoryItemLookUpEdit_BANK_NO.Columns.Add(lookUpColumn);

                    this.repositoryItemLookUpEdit_BANK_NO.AppearanceDropDownHeader.Options.UseTextOptions = true;
                    this.repositoryItemLookUpEdit_BANK_NO.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    // Widths are set by position, so they depend on the column order left by
                    // SetLookup and the Add above; with fewer than two columns the indexer throws
                    // and the catch below closes the form.
                    this.repositoryItemLookUpEdit_BANK_NO.Columns[0].Width = 50;
                    this.repositoryItemLookUpEdit_BANK_NO.Columns[1].Width = 150;

                    searchProc();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            });
        }

        public override void deleteProc()
        {
            this.gridView_Main.DeleteSelectedRows();
        }

        public override void searchProc()
        {
            try
            {
                // Clearing the data source first means a failed search leaves the grid empty, and
                // newProc then does nothing until a later search succeeds; unsaved edits in the
                // old table are dropped either way.
                gridControl_Main.DataSource = null;
                this.Cursor = Cursors.WaitCursor;

                CommonService.SerializedSqlParam[] sqlParams = new CommonService.SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD, System.Data.ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("SEARCH", System.Data.SqlDbType.NVarChar, textEdit_Search.Text, System.Data.ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE, System.Data.ParameterDirection.Input, 0)
                };

                CommonService.ResultData resultData = ClientClass.GetData("BankManager_Get", sqlParams);
                // A server-side error is turned into an exception so the catch below restores the
                // cursor and shows ResultValue.
                if (resultData.isError) throw new System.Exception(resultData.ResultValue);

                this.gridControl_Main.DataSource = resultData.TableData;
                this.Cursor = Cursors.Arrow;
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public override void excelProc()
        {
            ExportExcelGrid(gridControl_Main);
        }

        public override void newProc()
        {
            // Returns early while no table is bound, for example before the first search succeeds.
            if (gridControl_Main.DataSource == null) return;
            
            // Commits the cell being edited, so its PRNNO counts toward the maximum below.
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();
            Application.DoEvents();
            DataTable table = gridControl_Main.DataSource as DataTable;

            // The new order is the highest PRNNO plus one. For PRNNO values 3 and 7 plus a deleted
            // row holding 9, the result is 8; an empty table gives 1.
            int nProrder = 0;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // A row deleted before saving holds no current values.
                if (table.Rows[i].RowState == DataRowState.Deleted) continue;
                if (nProrder < UtilClass.toInt(table.Rows[i]["PRNNO"], 0))
                {
                    nProrder = UtilClass.toInt(table.Rows[i]["PRNNO"], 0);
                }
            }
            nProrder++;

            gridView_Main.AddNewRow();
            // AddNewRow focuses the new row, so the focused DataRow is the row that was just
            // added.
            gridView_Main.GetFocusedDataRow()["PRNNO"] = nProrder;
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();
            gridControl_Main.Focus();
            gridView_Main.Focus();
            // Opens the bank name editor right away, since saveProc rejects rows without a bank
            // name.
            gridView_Main.FocusedColumn = gridView_Main.Columns["BANK_NM"];
            gridView_Main.ShowEditor();
        }

        public override void saveProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Commits the pending cell edit first; otherwise the last value typed would not
                // reach the table copied below.
                gridView_Main.PostEditor();
                gridView_Main.UpdateCurrentRow();
                Application.DoEvents();

                string[] selectColumn = { "BANK_CD", "BANK_NO", "BANK_NM", "ACC_NO", "OWNER_NM", "PRNNO", "DEL_YN", "REMARK" };
                // The copy holds only the listed columns plus a RowStatus column, and DEL there
                // marks a deleted row.
                DataTable table = UtilClass.GetDataTable(gridControl_Main.DataSource as DataTable, true, selectColumn);

                if (table == null || table.Rows.Count < 1) throw new Exception("변경된 정보가 없습니다.");

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Deleted rows skip the name check; every other row needs a BANK_NM, or the
                    // whole save stops before anything is sent.
                    if (!table.Rows[i]["RowStatus"].isEqual("DEL"))
                    {
                        if (table.Rows[i]["BANK_NM"].isNull()) throw new Exception("은행명을 입력하지 않은 자료가 있습니다.");
                    }
                }

                table.TableName = "ADATA";
                CommonService.ResultData[] resultDatas = new CommonService.ResultData[]
                {
                    new CommonService.ResultData() { TableData = table }
                };

                CommonService.SerializedSqlParam[] sqlParams = new CommonService.SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, ConstClass._COMP_CD, System.Data.ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("REG_ID", System.Data.SqlDbType.NVarChar, ConstClass._USR_ID, System.Data.ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("LOCALE", System.Data.SqlDbType.NVarChar, ConstClass._LOCALE, System.Data.ParameterDirection.Input, 0)
                };

                ClientLib.CommonService.ResultData resultData = ClientClass.SetTableData("BankManager_Save", resultDatas, sqlParams);
                // Any non-empty ResultValue counts as failure even without isError, and the grid
                // then keeps its unsaved edits.
                if (resultData.isError || resultData.ResultValue.isNull() == false) throw new System.Exception(resultData.ResultValue);

                this.Cursor = Cursors.Arrow;
                // Reloading after a save brings back server-assigned values and clears the row
                // states of the saved edits.
                searchProc();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
