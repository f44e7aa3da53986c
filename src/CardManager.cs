/*
 * Lists card records in a grid, lets the user edit them, and saves the changed rows back through
 * one server procedure. The constructor wires events for the search box and the grid. The
 * overrides of the base class's search, new, save, delete and excel hooks do the data work.
 * searchProc rebuilds the bank lookup and rebinds the grid on every run, and saveProc runs it
 * again after a successful save. Picking a bank in a row copies that bank's account number and
 * holder into the same row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ClientLib;
using DevExpress.XtraEditors.Controls;
using PublicLib;

namespace FENNEDOR
{
    public partial class CardManager : PublicLib.CommonMDI
    {
        public CardManager()
        {
            InitializeComponent();

            // Pressing Enter in the search box reruns the query with the box's current text.
            textEdit_Search.KeyPress += (sender, e) =>
            {
                if (e.KeyChar == '\r') searchProc();
            };
            // R_NO is not read from the data. The shown number is the row's index in the data
            // source plus one, so it follows the source order rather than the on-screen order.
            gridView_Main.CustomColumnDisplayText += (sender, e) =>
            {                
                if (e.Column.FieldName.isEqual("R_NO"))
                {
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
            };

            gridView_Main.CellValueChanged += (sender, e) =>
            {
                if (e.Column.FieldName.isEqual("BANK_CD"))
                {
                    var dr = gridView_Main.GetDataRow(e.RowHandle);
                    // CellValueChanged passes the new key in e.Value once it is committed, so an
                    // edit cancelled with Escape copies nothing. The account number and holder
                    // columns are read-only, so this copy is their only way to change. An unknown
                    // key leaves both as they were.
                    var drv = repositoryItemLookUpEdit_BANK_CD.GetDataSourceRowByKeyValue(e.Value) as DataRowView;
                    if (drv != null && dr != null)
                    {
                        dr["ACC_NO"] = drv["ACC_NO"];
                        dr["OWNER_NM"] = drv["OWNER_NM"];
                    }
                }
            };

            // After an editor opens on the bank, card name or remark column, its input mode
            // switches to Hangul.
            gridView_Main.ShownEditor += (sender, e) =>
            {
                // No focused column means there is no column name to test.
                if (gridView_Main.FocusedColumn == null) return;

                if (gridView_Main.FocusedColumn.FieldName.isEqual("BANK_CD"))
                {
                    if (gridView_Main.ActiveEditor is LookUpEdit)
                    {
                        (gridView_Main.ActiveEditor as LookUpEdit).ImeMode = ImeMode.Hangul;
                    }
                }
                else if (gridView_Main.FocusedColumn.FieldName.isEqual("CARD_NM")
                    || gridView_Main.FocusedColumn.FieldName.isEqual("REMARK"))
                {
                    if (gridView_Main.ActiveEditor is TextEdit)
                    {
                        (gridView_Main.ActiveEditor as TextEdit).ImeMode = ImeMode.Hangul;
                    }
                }
            };

            // The first load runs once the form is on screen. If that load throws out of
            // searchProc, the form shows the message and closes.
            this.Shown += (sender, e) =>
            {
                try
                {
                    searchProc();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    Close();
                }
            };
        }

        public override void deleteProc()
        {
            // With a DataTable source, rows that were already loaded become Deleted and stay in
            // the table until saved. That is why newProc skips Deleted rows.
            gridView_Main.DeleteSelectedRows();
        }
        public override void searchProc()
        {
            try
            {
                // Unbinding first means a failed query leaves the grid empty instead of showing
                // stale rows.
                gridControl_Main.DataSource = null;
                Cursor = Cursors.WaitCursor;

                CommonService.SerializedSqlParam[] sp = {
                     ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input)
                    ,ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, textEdit_Search.Text, ParameterDirection.Input)
                    ,ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input)
                };

                // Tables[0] holds the card rows for the grid. Tables[1] holds the bank list the
                // lookup reads BANK_CD, BANK_NM, ACC_NO and OWNER_NM from.
                CommonService.ResultData rd = ClientClass.GetData("CardManager_Get", sp);
                if (rd.isError) throw new Exception(rd.ResultValue);

                // The steps that follow assume this leaves at least two lookup columns. They
                // rename the first, drop the second, and add account and holder columns. That
                // gives three popup columns of 100 + 150 + 75 = 325, which matches PopupWidth.
                UtilClass.SetLookup(repositoryItemLookUpEdit_BANK_CD, rd.DataList.Tables[1], "BANK_CD", "BANK_NM", true);
                repositoryItemLookUpEdit_BANK_CD.Columns[0].Caption = "은행";
                repositoryItemLookUpEdit_BANK_CD.Columns.RemoveAt(1);
                var column = new LookUpColumnInfo();
                column.FieldName = "ACC_NO";
                column.Caption = "계좌번호";
                repositoryItemLookUpEdit_BANK_CD.Columns.Add(column);
                column = new LookUpColumnInfo();
                column.FieldName = "OWNER_NM";
                column.Caption = "예금주";
                repositoryItemLookUpEdit_BANK_CD.Columns.Add(column);
                repositoryItemLookUpEdit_BANK_CD.Columns[0].Width = 100;
                repositoryItemLookUpEdit_BANK_CD.Columns[1].Width = 150;
                repositoryItemLookUpEdit_BANK_CD.Columns[2].Width = 75;
                repositoryItemLookUpEdit_BANK_CD.PopupWidth = 325;

                // Binding after the lookup is ready lets BANK_CD cells show names from the fresh
                // bank list.
                gridControl_Main.DataSource = rd.DataList.Tables[0];

                Cursor = Cursors.Arrow;
            }
            catch (Exception ee)
            {
                Cursor = Cursors.Arrow;

                XtraMessageBox.Show(ee.Message);
            }
        }
        public override void excelProc()
        {
            ExportExcelGrid(gridControl_Main);
        }
        public override void newProc()
        {
            // Before the first successful search no table is bound, so there is nothing to add a
            // row to.
            if (gridControl_Main.DataSource == null) return;

            // Committing the open editor first makes a PRNNO value still being typed count in the
            // maximum below.
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();
            Application.DoEvents();

            DataTable dt = gridControl_Main.DataSource as DataTable;
            // The new row's order is one more than the highest existing value, and a blank counts
            // as 0. For values 1, 3 and blank, the maximum is 3 and the new row gets 4; an empty
            // table gives 1.
            int prnno = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A row deleted before saving holds no current values.
                if (dt.Rows[i].RowState == DataRowState.Deleted) continue;
                if (prnno < UtilClass.toInt(dt.Rows[i]["PRNNO"], 0))
                {
                    prnno = UtilClass.toInt(dt.Rows[i]["PRNNO"], 0);
                }
            }
            prnno++;

            // After adding, focus moves to the card name cell and its editor opens, so typing
            // starts there.
            gridView_Main.AddNewRow();
            gridView_Main.GetFocusedDataRow()["PRNNO"] = prnno;
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();
            gridControl_Main.Focus();
            gridView_Main.Focus();
            gridView_Main.FocusedColumn = gridView_Main.Columns["CARD_NM"];
            gridView_Main.ShowEditor();
        }
        public override void saveProc()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Pending cell edits are committed so the table read below includes them.
                gridView_Main.PostEditor();
                gridView_Main.UpdateCurrentRow();
                Application.DoEvents();

                // A null or empty result stops the save as nothing changed. The check below reads
                // RowStatus, where DEL marks a deleted row.
                DataTable dt = UtilClass.GetDataTable(
                    gridControl_Main.DataSource as DataTable
                    , true
                    , "CARD_CD", "CARD_NM", "FEE_RATE", "BANK_CD", "PRNNO", "DEL_YN", "REMARK"
                    );

                if (dt == null || dt.Rows.Count < 1) throw new Exception("변경된 정보가 없습니다.");

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Every row not marked DEL must have a card name. A single blank name aborts
                    // the whole save before anything is sent.
                    if (!UtilClass.isEqual(dt.Rows[i]["RowStatus"], "DEL")
                        && UtilClass.isNull(dt.Rows[i]["CARD_NM"])) throw new Exception("카드명을 입력하지 않은 자료가 있습니다.");
                }

                // The rows go to the server as a table named ADATA, with company, user and locale
                // sent as parameters.
                dt.TableName = "ADATA";

                CommonService.ResultData rd = new CommonService.ResultData { TableData = dt };
                CommonService.ResultData[] tableData = { rd };

                CommonService.SerializedSqlParam[] sqlParams = {
                    ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input)
                   ,ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input)
                   ,ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, ConstClass._LOCALE, ParameterDirection.Input)
                };

                CommonService.ResultData rd2 = ClientClass.SetTableData("CardManager_Save", tableData, sqlParams);
                // A non-empty ResultValue counts as failure even when isError is false, and its
                // text becomes the message shown.
                if (rd2.isError || !rd2.ResultValue.isNull()) throw new Exception(rd2.ResultValue);

                Cursor = Cursors.Arrow;
                // Reloading replaces the edited table with a fresh one from the server, so no row
                // still carries pending changes.
                searchProc();
            }
            catch (Exception ee)
            {
                // On failure the edited grid is left as it was, so the user can correct it and
                // save again.
                Cursor = Cursors.Arrow;

                XtraMessageBox.Show(ee.Message);
            }
        }
    }
}
