/*
 * Maintains item master data: the left grid lists items from the ItemManager_Get query, a side
 * panel shows price fields and a remark bound to the same table, and a small read-only grid lists
 * specifications for the focused item. searchProc reloads the item table and rebinds the side
 * editors to it. Moving focus in the item grid calls ShowDetail, which fetches that item's
 * specifications. newProc, saveProc and deleteProc handle the menu actions, and a successful save
 * or server-side delete ends by calling searchProc, so local state is rebuilt from the server. The
 * Shown handler fills the lookups and grade captions before the first search.
 */
using System;
using System.Data;

using DevExpress.XtraEditors;

using PublicLib;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;

namespace FENNEDOR
{
    /// <summary>
    /// Form of the CommonMDI family; the m_Repository editors, m_BarManager and ClearBinding it
    /// uses come from that base.
    /// </summary>
    public class ItemManager : CommonMDI
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Container whose editors get fresh data bindings on every search; it is the panel passed
        /// to ClearBinding.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl_Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ITEM_TYPE_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ITEM_UNIT_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_VAT_TYPE_CD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_ITEM_UNIT;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        /// <summary>
        /// Read-only list of specifications for the focused item, refilled by ShowDetail whenever
        /// focus moves.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Spec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Spec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_4;
        private DevExpress.XtraEditors.TextEdit textEdit_UNIT_COST_4;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_4;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_3;
        private DevExpress.XtraEditors.TextEdit textEdit_UNIT_COST_3;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_3;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_2;
        private DevExpress.XtraEditors.TextEdit textEdit_UNIT_COST_2;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_2;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_1;
        private DevExpress.XtraEditors.TextEdit textEdit_UNIT_COST_1;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_1;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        /// <summary>
        /// Edits FENNEDOR_UNIT_COST of the current row; the grid column gridColumn6 shows the same
        /// field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_FENNEDOR_UNIT_COST;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit memoEdit_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton simpleButton_UnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// When checked, the search sends DEL_YN = "Y" instead of "N".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_DEL_YN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_8;
        /// <summary>
        /// textEdit3 to textEdit6 sit in panels hidden in the designer and get no binding in
        /// searchProc.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_8;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_7;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_7;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_6;
        private DevExpress.XtraEditors.TextEdit textEdit_UNIT_COST_6;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_6;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_5;
        private DevExpress.XtraEditors.TextEdit textEdit_UNIT_COST_5;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_5;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_10;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_10;
        private DevExpress.XtraEditors.PanelControl panelControl_UNIT_COST_9;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl_UNIT_COST_9;

        public ItemManager()
        {
            InitializeComponent();

            // 조회 조건 처리.
            #region [ 조회 조건 처리 ] 
            textEdit_Search.KeyPress += delegate (object sender, System.Windows.Forms.KeyPressEventArgs e)
            {
                // The box also has EnterMoveNextControl set, so Enter moves focus on as well.
                if (e.KeyChar == (char)System.Windows.Forms.Keys.Return)
                {
                    // Enter runs a search with whatever text is in the box, so an empty box
                    // searches with an empty string.
                    searchProc();
                }
            };
            #endregion
            // 자동 행 번호
            #region [ 자동 행 번호 ] 
            gridView_Main.CustomColumnDisplayText += delegate (object sender, CustomColumnDisplayTextEventArgs e)
            {
                // The displayed number comes from the row's position in the data source, not from
                // the stored R_NO value. Data row index 0 shows "1", and after sorting the numbers
                // follow source order rather than screen order.
                if (UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                {

                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
            };
            // Same numbering for the specification grid, which also has an R_NO column.
            gridView_Spec.CustomColumnDisplayText += delegate (object sender, CustomColumnDisplayTextEventArgs e)
            {
                if (UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                {

                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
            };
            #endregion

            #region [ FocusedRowChanged Event  ] 
            gridView_Main.FocusedRowChanged += delegate (object sender, FocusedRowChangedEventArgs e)
            {
                // Fires on every focus change, including changes caused by loading or adding rows,
                // so each move costs one server query.
                ShowDetail();
            };

            #endregion

            // 규격 관리
            repositoryItemButtonEdit_ITEM_UNIT.ButtonClick += delegate (object sender, ButtonPressedEventArgs e)
            {
                // Uses the focused row, which is the row whose button cell was clicked, since
                // clicking a cell focuses it.
                DataRow drFocus = gridView_Main.GetFocusedDataRow();
                if (drFocus == null) return;
                
                // The specification dialog works on one item code; a row with a null code passes
                // an empty string.
                ItemSpecForm objForm = new ItemSpecForm(UtilClass.toStr(drFocus["ITEM_CD"], ""));
                if (objForm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    // Only a Yes result reloads the specification list; any other result leaves
                    // the current list as it is.
                    ShowDetail();
                }
            };

            // 단가표
            simpleButton_UnitCost.Click += delegate (object sender, EventArgs e)
            {
                // An empty filter opens the price table without narrowing it to an item.
                callUnitCost("");
            };

            // 행 더블 클릭 시, 해당 품목명 기준으로 단가표 호출.
            gridView_Main.DoubleClick += delegate (object sender, EventArgs e)
            {
                // The hit test separates clicks on data cells from clicks on headers or empty
                // space, so only a click on a row opens the price table.
                System.Drawing.Point pt = gridControl_Main.PointToClient(System.Windows.Forms.Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_Main.CalcHitInfo(pt);
                if (hitInfo.InRowCell)
                {
                    DataRow drFocus = gridView_Main.GetFocusedDataRow();
                    if (drFocus != null)
                    {
                        // The item name, not the code, becomes the filter passed to the price
                        // table form.
                        callUnitCost(UtilClass.toStr(drFocus["ITEM_NM"], ""));
                    }
                }
            };

            // Setup runs once the form is visible, so any failure here can report itself and close
            // the form.
            this.Shown += delegate (object sender, EventArgs e)
            {
                try
                {
                    // Multi Selection 안되도록 조정.
                    gridView_Main.OptionsSelection.MultiSelect = false;
                    // Together with MultiSelect off, this highlights exactly one row and cell, the
                    // ones the detail panel and the handlers act on.
                    gridView_Main.OptionsSelection.EnableAppearanceFocusedCell = true;
                    gridView_Main.OptionsSelection.EnableAppearanceFocusedRow = true;

                    // Combo Lookup 연결
                    UtilClass.SetLookup(this.repositoryItemLookUpEdit_ITEM_TYPE_CD, "C", "C08", "NO_CD", "NO_CD_NM", false, false, false, false);
                    // Lookups read common code groups C08, C10 and C07 for item type, unit and VAT
                    // type, showing NO_CD_NM for each NO_CD.
                    UtilClass.SetLookup(this.repositoryItemLookUpEdit_ITEM_UNIT_CD, "C", "C10", "NO_CD", "NO_CD_NM", false, false, false, false);
                    UtilClass.SetLookup(this.repositoryItemLookUpEdit_VAT_TYPE_CD, "C", "C07", "NO_CD", "NO_CD_NM", false, false, false, false);
                    // The C02 common code group names the price grades; its first six rows caption
                    // the six visible grade labels in order.
                    DataView dv_C02 = UtilClass.getCommonCode("C", "C02");
                    // Needs at least six C02 rows. With fewer, the indexer throws, and the catch
                    // below shows the message and closes the form.
                    labelControl_UNIT_COST_1.Text = UtilClass.toStr(dv_C02[0]["NO_CD_NM"], "") + " 등급";
                    labelControl_UNIT_COST_2.Text = UtilClass.toStr(dv_C02[1]["NO_CD_NM"], "") + " 등급";
                    labelControl_UNIT_COST_3.Text = UtilClass.toStr(dv_C02[2]["NO_CD_NM"], "") + " 등급";
                    labelControl_UNIT_COST_4.Text = UtilClass.toStr(dv_C02[3]["NO_CD_NM"], "") + " 등급";
                    labelControl_UNIT_COST_5.Text = UtilClass.toStr(dv_C02[4]["NO_CD_NM"], "") + " 등급";
                    labelControl_UNIT_COST_6.Text = UtilClass.toStr(dv_C02[5]["NO_CD_NM"], "") + " 등급";

                    #region [ Search 처리 - 공통 사용 ] 

                    // The first load happens only here, so grids stay empty until the form has
                    // been shown.
                    searchProc();

                    #endregion
                }
                catch (Exception ex)
                {
                    // Any setup failure leaves the form unusable, so it is closed after the
                    // message.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    this.Close();
                }
            };

        }
        #region [ Control 사용 ] 
        /// <summary>
        /// F9 is caught at form level so the shortcut works whichever control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (System.Windows.Forms.Keys.F9 == keyData)
            {
                callUnitCost("");
                // Returning true consumes the key so it is not passed on to the focused control.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private void callUnitCost(string str)
        {
            // Asks the main window to open ItemCostManager from the IN_OUT group with a single
            // argument, the filter string.
            ConstClass._MAIN.runWorkForm("IN_OUT", "ItemCostManager", new string[] { str });
        }

        #region [ Menu Button ]

        #region [ 삭제 ] 
        public override void deleteProc()
        {
            try
            {
                DataRow drFocus = gridView_Main.GetFocusedDataRow();
                // With no focused row there is nothing to delete and no prompt is shown.
                if (drFocus == null) return;

                // Declining the prompt returns before any change.
                if (System.Windows.Forms.MessageBox.Show(UtilClass.toStr(drFocus["ITEM_NM"], "") + " 을(를) 삭제하시겠습니까?", "삭제", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

                // A row that never reached the server (added, or a new row not yet committed and
                // so detached) is only dropped from the grid; no query runs and no reload follows.
                if (drFocus.RowState == DataRowState.Added || drFocus.RowState == DataRowState.Detached)
                {
                    gridView_Main.DeleteRow(gridView_Main.FocusedRowHandle);
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ClientLib.CommonService.SerializedSqlParam[] _Params =
                    {
                        ClientLib.ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                        ClientLib.ClientClass.CreateSqlParameter("ITEM_CD",  drFocus["ITEM_CD"]),
                        ClientLib.ClientClass.CreateSqlParameter("LOCALE",ConstClass._LOCALE),
                    };
                    string strSQL_QUERY = "ItemManager_Delete";

                    ClientLib.CommonService.ResultData _Result = ClientLib.ClientClass.SetData(strSQL_QUERY, _Params);
                    // The error text from the service becomes the exception message shown by the
                    // catch.
                    if (_Result.isError) throw new Exception(_Result.ResultValue);

                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    System.Windows.Forms.MessageBox.Show("삭제 완료.");
                    // Reloading after a delete refreshes both the list and the detail bindings
                    // from the server.
                    searchProc();
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because a failure skips the reset in the try
                // block.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region [ 조회 ] 
        /// <summary>
        /// Clears and reloads the whole item list for the search text and the DEL_YN flag, then
        /// rebinds the side panel editors to the new table.
        /// </summary>
        public override void searchProc()
        {
            try
            {

                // Detaching the old table first means a failed query leaves the grid empty instead
                // of showing stale rows.
                gridControl_Main.DataSource = null;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ClientLib.CommonService.SerializedSqlParam[] _Params =
                {
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                    ClientLib.ClientClass.CreateSqlParameter("SEARCH",  textEdit_Search.Text),
                    ClientLib.ClientClass.CreateSqlParameter("DEL_YN",  checkEdit_DEL_YN.Checked ? "Y" : "N"),
                    ClientLib.ClientClass.CreateSqlParameter("LOCALE",ConstClass._LOCALE),
                };


                string strSQL_QUERY = "ItemManager_Get";

                ClientLib.CommonService.ResultData _Result = ClientLib.ClientClass.GetData(strSQL_QUERY, _Params);
                if (_Result.isError) throw new Exception(_Result.ResultValue);

                // Old bindings must go before new ones are added, since WinForms rejects a second
                // binding to the same EditValue property.
                base.ClearBinding(true, panelControl_Data);
                textEdit_FENNEDOR_UNIT_COST.DataBindings.Add("EditValue", _Result.TableData, "FENNEDOR_UNIT_COST");
                // The mapping from editor to column does not follow the suffixes: editors 1 to 6
                // show UNIT_COST_1, 5, 2, 6, 3 and 4. Label n takes C02 row n-1, so a change to
                // either side must keep the two orders in step.
                textEdit_UNIT_COST_1.DataBindings.Add("EditValue", _Result.TableData, "UNIT_COST_1");
                textEdit_UNIT_COST_2.DataBindings.Add("EditValue", _Result.TableData, "UNIT_COST_5");
                textEdit_UNIT_COST_3.DataBindings.Add("EditValue", _Result.TableData, "UNIT_COST_2");
                textEdit_UNIT_COST_4.DataBindings.Add("EditValue", _Result.TableData, "UNIT_COST_6");
                textEdit_UNIT_COST_5.DataBindings.Add("EditValue", _Result.TableData, "UNIT_COST_3");
                textEdit_UNIT_COST_6.DataBindings.Add("EditValue", _Result.TableData, "UNIT_COST_4");
                // The editors and the grid share one table, so what is typed in the side panel
                // changes the same rows the grid shows and saveProc sends.
                memoEdit_REMARK.DataBindings.Add("EditValue", _Result.TableData, "REMARK");

                // The grid gets its data after the bindings are set, so the side panel already
                // points at this table when the grid shows it.
                gridControl_Main.DataSource = _Result.TableData;

                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the specifications for the focused item into the lower grid; the list stays
        /// empty when no row is focused.
        /// </summary>
        private void ShowDetail()
        {
            try
            {
                gridControl_Spec.DataSource = null;
                DataRow drFocus = gridView_Main.GetFocusedDataRow();
                // The early return happens before the wait cursor is set, so the cursor is never
                // left in the waiting state.
                if (drFocus == null) return;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ClientLib.CommonService.SerializedSqlParam[] _Params =
                {
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                    ClientLib.ClientClass.CreateSqlParameter("ITEM_CD",  drFocus["ITEM_CD"]),
                    ClientLib.ClientClass.CreateSqlParameter("LOCALE",ConstClass._LOCALE),
                };


                string strSQL_QUERY = "ItemManager_GetSpec";

                ClientLib.CommonService.ResultData _Result = ClientLib.ClientClass.GetData(strSQL_QUERY, _Params);
                if (_Result.isError) throw new Exception(_Result.ResultValue);

                gridControl_Spec.DataSource = _Result.TableData;
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region [ 엑셀 ] 
        public override void excelProc()
        {
            try
            {
                // Exports what the item grid holds through the base-class helper; failures only
                // show a message.
                this.ExportExcelGrid(gridControl_Main);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region [ 신규 ]
        public override void newProc()
        {

            // Adding needs a bound table, so nothing happens before the first successful search.
            if (gridControl_Main.DataSource == null) return;

            gridView_Main.PostEditor();
            // Commits any pending edit in the current row before a new row takes focus, so that
            // edit is not lost.
            gridView_Main.UpdateCurrentRow();

            // Lets queued UI messages run so the grid is settled before the new row is added.
            System.Windows.Forms.Application.DoEvents();

            gridView_Main.AddNewRow();
            // The stored number is the table's row count plus one: with 10 rows loaded it writes
            // 11. The grid shows its own positional number instead.
            gridView_Main.GetFocusedDataRow()["R_NO"] = ((DataTable)gridControl_Main.DataSource).Rows.Count + 1;
            gridView_Main.GetFocusedDataRow()["ITEM_TYPE_CD"] = "01"; // 제품
            gridView_Main.GetFocusedDataRow()["ITEM_UNIT_CD"] = "KG";
            gridView_Main.GetFocusedDataRow()["VAT_TYPE_CD"] = "N"; // 부가세적용
            gridView_Main.GetFocusedDataRow()["ITEM_STAT_CD"] = "01"; // 입고가능
            // Price fields start at zero rather than null, so the side panel's numeric editors
            // show 0 for the new row.
            gridView_Main.GetFocusedDataRow()["FENNEDOR_UNIT_COST"] = 0;
            gridView_Main.GetFocusedDataRow()["ADD_UNIT_COST"] = 0;
            gridView_Main.GetFocusedDataRow()["UNIT_COST_0_YN"] = "N";

            gridView_Main.PostEditor();
            // Commits the defaults so they are in the row before the user starts typing.
            gridView_Main.UpdateCurrentRow();
            // Focus moves to the name column, the one field the save check requires.
            gridView_Main.FocusedColumn = gridView_Main.Columns["ITEM_NM"];
        }
        #endregion

        #region [ 저장!] 
        /// <summary>
        /// Sends changed rows to ItemManager_Save in one call, after checking that every
        /// non-deleted row has a name, then reloads.
        /// </summary>
        public override void saveProc()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                gridView_Main.PostEditor();
                // Commits the cell being edited so that change is counted among the changed rows.
                gridView_Main.UpdateCurrentRow();

                System.Windows.Forms.Application.DoEvents();

                DataTable dtOrg = (DataTable)gridControl_Main.DataSource;
                // Only the listed columns are sent; STOCK_QTY, shown read-only in the grid, is not
                // among them.
                DataTable dt = UtilClass.GetDataTable(dtOrg, true, new string[] { "R_NO", "ITEM_CD", "ITEM_NM", "ITEM_TYPE_CD", "BARCODE",
                    "ITEM_UNIT_CD", "VAT_TYPE_CD", "FENNEDOR_UNIT_COST", "ADD_UNIT_COST","UNIT_COST_1","UNIT_COST_2","UNIT_COST_3",
                    "UNIT_COST_4","UNIT_COST_5","UNIT_COST_6","UNIT_COST_7","UNIT_COST_8",
                    "UNIT_COST_9","UNIT_COST_10", "ITEM_STAT_CD","ORIGIN","UNIT_COST_0_YN",
                    "DEL_YN","REMARK" });
                // A null or empty change set stops the save with a message; the catch restores the
                // cursor.
                if (dt == null || dt.Rows.Count < 1) throw new Exception("변경된 정보가 없습니다.");

                //Check
                for (int ix = 0; ix < dt.Rows.Count; ix++)
                {
                    // Rows marked DEL in RowStatus skip the name check, so deleting a row without
                    // a name is still allowed.
                    if (!UtilClass.isEqual(dt.Rows[ix]["RowStatus"], "DEL"))
                    {
                        // One nameless row stops the whole save before anything is sent.
                        if (UtilClass.isNull(dt.Rows[ix]["ITEM_NM"])) throw new Exception("품목명이 누락된 데이터가 있습니다."); // 품목명이 누락된 데이터가 있습니다.
                    }
                }

                // The table is named before it is sent, so the server receives it under the name
                // ADATA.
                dt.TableName = "ADATA";

                // 쿼리 정보를 설정.
                ClientLib.CommonService.ResultData[] _ResultArray = { new ClientLib.CommonService.ResultData { TableData = dt } };

                ClientLib.CommonService.SerializedSqlParam[] _Params =
                {
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", ConstClass._COMP_CD),
                    ClientLib.ClientClass.CreateSqlParameter("REG_ID", ConstClass._USR_ID),
                    ClientLib.ClientClass.CreateSqlParameter("LOCALE",ConstClass._LOCALE),
                };
                string strSQL_QUERY = "ItemManager_Save";

                ClientLib.CommonService.ResultData _Result = ClientLib.ClientClass.SetTableData(strSQL_QUERY, _ResultArray, _Params);
                // A save counts as failed both on an error flag and on any non-empty ResultValue,
                // whose text becomes the message.
                if (_Result.isError || UtilClass.isNull(_Result.ResultValue) == false) throw new Exception(_Result.ResultValue);

                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                // Reloading replaces the local rows, so unsaved flags and row states are rebuilt
                // from the server.
                searchProc();
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components only when called from Dispose rather than from the
        /// finalizer, then lets the base class clean up its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the item grid docked left, a search bar on top, and a right-hand
        /// panel with grade price editors, a remark box and the specification grid. Panels for
        /// grades 7 to 10 are hidden, and the VAT and zero-price-sale grid columns are not visible.
        /// The number-mask and check editors come from the base form's shared repository.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemManager));
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ITEM_TYPE_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ITEM_UNIT_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_VAT_TYPE_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit_ITEM_UNIT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_DEL_YN = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_UnitCost = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Data = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Spec = new DevExpress.XtraGrid.GridControl();
            this.gridView_Spec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_UNIT_COST_10 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_8 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_4 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_UNIT_COST_4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_9 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_7 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_3 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_UNIT_COST_3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_6 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_UNIT_COST_6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_UNIT_COST_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_5 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_UNIT_COST_5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_UNIT_COST_1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_UNIT_COST_1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_UNIT_COST_1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_FENNEDOR_UNIT_COST = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ITEM_TYPE_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ITEM_UNIT_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_VAT_TYPE_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_ITEM_UNIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DEL_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Data)).BeginInit();
            this.panelControl_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Spec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_10)).BeginInit();
            this.panelControl_UNIT_COST_10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_8)).BeginInit();
            this.panelControl_UNIT_COST_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_4)).BeginInit();
            this.panelControl_UNIT_COST_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_9)).BeginInit();
            this.panelControl_UNIT_COST_9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_7)).BeginInit();
            this.panelControl_UNIT_COST_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_3)).BeginInit();
            this.panelControl_UNIT_COST_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_6)).BeginInit();
            this.panelControl_UNIT_COST_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_2)).BeginInit();
            this.panelControl_UNIT_COST_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_5)).BeginInit();
            this.panelControl_UNIT_COST_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_1)).BeginInit();
            this.panelControl_UNIT_COST_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FENNEDOR_UNIT_COST.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Repository
            // 
            this.m_Repository.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_Repository_N0,
            this.m_Repository_N1,
            this.m_Repository_N2,
            this.m_Repository_N3,
            this.m_Repository_N4,
            this.m_Repository_DT,
            this.m_Repository_CheckYN});
            // 
            // m_Repository_N0
            // 
            this.m_Repository_N0.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N0.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N0.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N0.Mask.EditMask = "n0";
            this.m_Repository_N0.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N1
            // 
            this.m_Repository_N1.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N1.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N1.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N1.Mask.EditMask = "n1";
            this.m_Repository_N1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N2
            // 
            this.m_Repository_N2.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N2.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N2.Mask.EditMask = "n2";
            this.m_Repository_N2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N3
            // 
            this.m_Repository_N3.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N3.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N3.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N3.Mask.EditMask = "n3";
            this.m_Repository_N3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_N4
            // 
            this.m_Repository_N4.Appearance.Options.UseTextOptions = true;
            this.m_Repository_N4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N4.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_N4.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_Repository_N4.Mask.EditMask = "n4";
            this.m_Repository_N4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // m_Repository_DT
            // 
            this.m_Repository_DT.AppearanceDropDown.Options.UseTextOptions = true;
            this.m_Repository_DT.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_DT.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_DT.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_DT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            // 
            // m_Repository_CheckYN
            // 
            this.m_Repository_CheckYN.Appearance.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_Repository_CheckYN.AppearanceFocused.Options.UseTextOptions = true;
            this.m_Repository_CheckYN.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl_Main.ExternalRepository = this.m_Repository;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 62);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_ITEM_TYPE_CD,
            this.repositoryItemLookUpEdit_ITEM_UNIT_CD,
            this.repositoryItemLookUpEdit_VAT_TYPE_CD,
            this.repositoryItemButtonEdit_ITEM_UNIT});
            this.gridControl_Main.Size = new System.Drawing.Size(985, 657);
            this.gridControl_Main.TabIndex = 2;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Main});
            // 
            // gridView_Main
            // 
            this.gridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Main.Appearance.Row.Options.UseFont = true;
            this.gridView_Main.ColumnPanelRowHeight = 23;
            this.gridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn8,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn24,
            this.gridColumn4});
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.OptionsView.ShowIndicator = false;
            this.gridView_Main.RowHeight = 23;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "No.";
            this.gridColumn20.FieldName = "R_NO";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 40;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "코드";
            this.gridColumn9.FieldName = "ITEM_CD";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "제품명";
            this.gridColumn2.FieldName = "ITEM_NM";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 97;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "제품구분";
            this.gridColumn1.ColumnEdit = this.repositoryItemLookUpEdit_ITEM_TYPE_CD;
            this.gridColumn1.FieldName = "ITEM_TYPE_CD";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit_ITEM_TYPE_CD
            // 
            this.repositoryItemLookUpEdit_ITEM_TYPE_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_ITEM_TYPE_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ITEM_TYPE_CD.Name = "repositoryItemLookUpEdit_ITEM_TYPE_CD";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "단위";
            this.gridColumn8.ColumnEdit = this.repositoryItemLookUpEdit_ITEM_UNIT_CD;
            this.gridColumn8.FieldName = "ITEM_UNIT_CD";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEdit_ITEM_UNIT_CD
            // 
            this.repositoryItemLookUpEdit_ITEM_UNIT_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_ITEM_UNIT_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ITEM_UNIT_CD.Name = "repositoryItemLookUpEdit_ITEM_UNIT_CD";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "부가세";
            this.gridColumn7.ColumnEdit = this.repositoryItemLookUpEdit_VAT_TYPE_CD;
            this.gridColumn7.FieldName = "VAT_TYPE_CD";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemLookUpEdit_VAT_TYPE_CD
            // 
            this.repositoryItemLookUpEdit_VAT_TYPE_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_VAT_TYPE_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_VAT_TYPE_CD.Name = "repositoryItemLookUpEdit_VAT_TYPE_CD";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.Caption = "표준단가";
            this.gridColumn6.ColumnEdit = this.m_Repository_N0;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "FENNEDOR_UNIT_COST";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.Caption = "현재고";
            this.gridColumn5.DisplayFormat.FormatString = "n3";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "STOCK_QTY";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsColumn.TabStop = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn11.Caption = "할증단가";
            this.gridColumn11.ColumnEdit = this.m_Repository_N0;
            this.gridColumn11.DisplayFormat.FormatString = "n0";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "ADD_UNIT_COST";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "원산지";
            this.gridColumn12.FieldName = "ORIGIN";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "단가 0 판매";
            this.gridColumn13.ColumnEdit = this.m_Repository_CheckYN;
            this.gridColumn13.FieldName = "UNIT_COST_0_YN";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Width = 95;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.Caption = "사용안함";
            this.gridColumn24.ColumnEdit = this.m_Repository_CheckYN;
            this.gridColumn24.FieldName = "DEL_YN";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.FixedWidth = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 9;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "규격관리";
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit_ITEM_UNIT;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            // 
            // repositoryItemButtonEdit_ITEM_UNIT
            // 
            this.repositoryItemButtonEdit_ITEM_UNIT.AutoHeight = false;
            this.repositoryItemButtonEdit_ITEM_UNIT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_ITEM_UNIT.Name = "repositoryItemButtonEdit_ITEM_UNIT";
            this.repositoryItemButtonEdit_ITEM_UNIT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit_DEL_YN);
            this.panelControl1.Controls.Add(this.simpleButton_UnitCost);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1350, 39);
            this.panelControl1.TabIndex = 4;
            // 
            // checkEdit_DEL_YN
            // 
            this.checkEdit_DEL_YN.Location = new System.Drawing.Point(545, 10);
            this.checkEdit_DEL_YN.MenuManager = this.m_BarManager;
            this.checkEdit_DEL_YN.Name = "checkEdit_DEL_YN";
            this.checkEdit_DEL_YN.Properties.AllowFocused = false;
            this.checkEdit_DEL_YN.Properties.AutoWidth = true;
            this.checkEdit_DEL_YN.Properties.Caption = "사용안함 품목 조회";
            this.checkEdit_DEL_YN.Size = new System.Drawing.Size(131, 20);
            this.checkEdit_DEL_YN.TabIndex = 8;
            // 
            // simpleButton_UnitCost
            // 
            this.simpleButton_UnitCost.AllowFocus = false;
            this.simpleButton_UnitCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_UnitCost.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_UnitCost.ImageOptions.Image")));
            this.simpleButton_UnitCost.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_UnitCost.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_UnitCost.Location = new System.Drawing.Point(1226, 4);
            this.simpleButton_UnitCost.Name = "simpleButton_UnitCost";
            this.simpleButton_UnitCost.Size = new System.Drawing.Size(112, 31);
            this.simpleButton_UnitCost.TabIndex = 7;
            this.simpleButton_UnitCost.TabStop = false;
            this.simpleButton_UnitCost.Text = "단가표(F9)";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_Search);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Location = new System.Drawing.Point(12, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(527, 31);
            this.panelControl2.TabIndex = 3;
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Search.EditValue = "";
            this.textEdit_Search.EnterMoveNextControl = true;
            this.textEdit_Search.Location = new System.Drawing.Point(80, 2);
            this.textEdit_Search.MenuManager = this.m_BarManager;
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.NullValuePrompt = "품목코드,품목명으로 조회";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(445, 27);
            this.textEdit_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl1.Size = new System.Drawing.Size(78, 27);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "검색";
            // 
            // panelControl_Data
            // 
            this.panelControl_Data.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Data.Controls.Add(this.panelControl3);
            this.panelControl_Data.Controls.Add(this.panelControl4);
            this.panelControl_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Data.Location = new System.Drawing.Point(985, 62);
            this.panelControl_Data.Name = "panelControl_Data";
            this.panelControl_Data.Size = new System.Drawing.Size(365, 657);
            this.panelControl_Data.TabIndex = 5;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.memoEdit_REMARK);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(183, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl3.Size = new System.Drawing.Size(182, 657);
            this.panelControl3.TabIndex = 3;
            // 
            // memoEdit_REMARK
            // 
            this.memoEdit_REMARK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_REMARK.Location = new System.Drawing.Point(5, 5);
            this.memoEdit_REMARK.MenuManager = this.m_BarManager;
            this.memoEdit_REMARK.Name = "memoEdit_REMARK";
            this.memoEdit_REMARK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit_REMARK.Size = new System.Drawing.Size(172, 647);
            this.memoEdit_REMARK.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panelControl9);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(183, 657);
            this.panelControl4.TabIndex = 2;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.gridControl_Spec);
            this.panelControl9.Controls.Add(this.labelControl11);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 291);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(183, 366);
            this.panelControl9.TabIndex = 3;
            // 
            // gridControl_Spec
            // 
            this.gridControl_Spec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Spec.ExternalRepository = this.m_Repository;
            this.gridControl_Spec.Location = new System.Drawing.Point(2, 26);
            this.gridControl_Spec.MainView = this.gridView_Spec;
            this.gridControl_Spec.Name = "gridControl_Spec";
            this.gridControl_Spec.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.gridControl_Spec.Size = new System.Drawing.Size(179, 338);
            this.gridControl_Spec.TabIndex = 3;
            this.gridControl_Spec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Spec});
            // 
            // gridView_Spec
            // 
            this.gridView_Spec.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Spec.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Spec.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Spec.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Spec.Appearance.Row.Options.UseFont = true;
            this.gridView_Spec.ColumnPanelRowHeight = 23;
            this.gridView_Spec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn10});
            this.gridView_Spec.FooterPanelHeight = 23;
            this.gridView_Spec.GridControl = this.gridControl_Spec;
            this.gridView_Spec.Name = "gridView_Spec";
            this.gridView_Spec.OptionsBehavior.Editable = false;
            this.gridView_Spec.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Spec.OptionsView.ShowGroupPanel = false;
            this.gridView_Spec.OptionsView.ShowIndicator = false;
            this.gridView_Spec.RowHeight = 23;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "No.";
            this.gridColumn3.FieldName = "R_NO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 40;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "규격";
            this.gridColumn10.FieldName = "SPEC_NM";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl11.Location = new System.Drawing.Point(2, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(179, 24);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "규격 목록";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_10);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_8);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_4);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_9);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_7);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_3);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_6);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_2);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_5);
            this.panelControl5.Controls.Add(this.panelControl_UNIT_COST_1);
            this.panelControl5.Controls.Add(this.panelControl11);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(183, 291);
            this.panelControl5.TabIndex = 2;
            // 
            // panelControl_UNIT_COST_10
            // 
            this.panelControl_UNIT_COST_10.Controls.Add(this.textEdit6);
            this.panelControl_UNIT_COST_10.Controls.Add(this.labelControl_UNIT_COST_10);
            this.panelControl_UNIT_COST_10.Location = new System.Drawing.Point(6, 402);
            this.panelControl_UNIT_COST_10.Name = "panelControl_UNIT_COST_10";
            this.panelControl_UNIT_COST_10.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_10.TabIndex = 4;
            this.panelControl_UNIT_COST_10.Visible = false;
            // 
            // textEdit6
            // 
            this.textEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit6.EditValue = "";
            this.textEdit6.EnterMoveNextControl = true;
            this.textEdit6.Location = new System.Drawing.Point(67, 2);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.AutoHeight = false;
            this.textEdit6.Properties.Mask.EditMask = "n0";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(102, 27);
            this.textEdit6.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_10
            // 
            this.labelControl_UNIT_COST_10.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_10.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_10.Name = "labelControl_UNIT_COST_10";
            this.labelControl_UNIT_COST_10.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_10.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_10.TabIndex = 0;
            this.labelControl_UNIT_COST_10.Text = "10 등급";
            // 
            // panelControl_UNIT_COST_8
            // 
            this.panelControl_UNIT_COST_8.Controls.Add(this.textEdit4);
            this.panelControl_UNIT_COST_8.Controls.Add(this.labelControl_UNIT_COST_8);
            this.panelControl_UNIT_COST_8.Location = new System.Drawing.Point(6, 328);
            this.panelControl_UNIT_COST_8.Name = "panelControl_UNIT_COST_8";
            this.panelControl_UNIT_COST_8.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_8.TabIndex = 4;
            this.panelControl_UNIT_COST_8.Visible = false;
            // 
            // textEdit4
            // 
            this.textEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit4.EditValue = "";
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new System.Drawing.Point(67, 2);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.AutoHeight = false;
            this.textEdit4.Properties.Mask.EditMask = "n0";
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit4.Size = new System.Drawing.Size(102, 27);
            this.textEdit4.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_8
            // 
            this.labelControl_UNIT_COST_8.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_8.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_8.Name = "labelControl_UNIT_COST_8";
            this.labelControl_UNIT_COST_8.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_8.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_8.TabIndex = 0;
            this.labelControl_UNIT_COST_8.Text = "8 등급";
            // 
            // panelControl_UNIT_COST_4
            // 
            this.panelControl_UNIT_COST_4.Controls.Add(this.textEdit_UNIT_COST_4);
            this.panelControl_UNIT_COST_4.Controls.Add(this.labelControl_UNIT_COST_4);
            this.panelControl_UNIT_COST_4.Location = new System.Drawing.Point(6, 180);
            this.panelControl_UNIT_COST_4.Name = "panelControl_UNIT_COST_4";
            this.panelControl_UNIT_COST_4.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_4.TabIndex = 4;
            // 
            // textEdit_UNIT_COST_4
            // 
            this.textEdit_UNIT_COST_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UNIT_COST_4.EditValue = "";
            this.textEdit_UNIT_COST_4.EnterMoveNextControl = true;
            this.textEdit_UNIT_COST_4.Location = new System.Drawing.Point(67, 2);
            this.textEdit_UNIT_COST_4.Name = "textEdit_UNIT_COST_4";
            this.textEdit_UNIT_COST_4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_UNIT_COST_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_UNIT_COST_4.Properties.AutoHeight = false;
            this.textEdit_UNIT_COST_4.Properties.Mask.EditMask = "n0";
            this.textEdit_UNIT_COST_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UNIT_COST_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UNIT_COST_4.Size = new System.Drawing.Size(102, 27);
            this.textEdit_UNIT_COST_4.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_4
            // 
            this.labelControl_UNIT_COST_4.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_4.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_4.Name = "labelControl_UNIT_COST_4";
            this.labelControl_UNIT_COST_4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_4.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_4.TabIndex = 0;
            this.labelControl_UNIT_COST_4.Text = "4 등급";
            // 
            // panelControl_UNIT_COST_9
            // 
            this.panelControl_UNIT_COST_9.Controls.Add(this.textEdit5);
            this.panelControl_UNIT_COST_9.Controls.Add(this.labelControl_UNIT_COST_9);
            this.panelControl_UNIT_COST_9.Location = new System.Drawing.Point(6, 365);
            this.panelControl_UNIT_COST_9.Name = "panelControl_UNIT_COST_9";
            this.panelControl_UNIT_COST_9.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_9.TabIndex = 3;
            this.panelControl_UNIT_COST_9.Visible = false;
            // 
            // textEdit5
            // 
            this.textEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit5.EditValue = "";
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(67, 2);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit5.Properties.AutoHeight = false;
            this.textEdit5.Properties.Mask.EditMask = "n0";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Size = new System.Drawing.Size(102, 27);
            this.textEdit5.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_9
            // 
            this.labelControl_UNIT_COST_9.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_9.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_9.Name = "labelControl_UNIT_COST_9";
            this.labelControl_UNIT_COST_9.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_9.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_9.TabIndex = 0;
            this.labelControl_UNIT_COST_9.Text = "9 등급";
            // 
            // panelControl_UNIT_COST_7
            // 
            this.panelControl_UNIT_COST_7.Controls.Add(this.textEdit3);
            this.panelControl_UNIT_COST_7.Controls.Add(this.labelControl_UNIT_COST_7);
            this.panelControl_UNIT_COST_7.Location = new System.Drawing.Point(6, 291);
            this.panelControl_UNIT_COST_7.Name = "panelControl_UNIT_COST_7";
            this.panelControl_UNIT_COST_7.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_7.TabIndex = 3;
            this.panelControl_UNIT_COST_7.Visible = false;
            // 
            // textEdit3
            // 
            this.textEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit3.EditValue = "";
            this.textEdit3.EnterMoveNextControl = true;
            this.textEdit3.Location = new System.Drawing.Point(67, 2);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.AutoHeight = false;
            this.textEdit3.Properties.Mask.EditMask = "n0";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Size = new System.Drawing.Size(102, 27);
            this.textEdit3.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_7
            // 
            this.labelControl_UNIT_COST_7.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_7.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_7.Name = "labelControl_UNIT_COST_7";
            this.labelControl_UNIT_COST_7.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_7.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_7.TabIndex = 0;
            this.labelControl_UNIT_COST_7.Text = "7 등급";
            // 
            // panelControl_UNIT_COST_3
            // 
            this.panelControl_UNIT_COST_3.Controls.Add(this.textEdit_UNIT_COST_3);
            this.panelControl_UNIT_COST_3.Controls.Add(this.labelControl_UNIT_COST_3);
            this.panelControl_UNIT_COST_3.Location = new System.Drawing.Point(6, 143);
            this.panelControl_UNIT_COST_3.Name = "panelControl_UNIT_COST_3";
            this.panelControl_UNIT_COST_3.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_3.TabIndex = 3;
            // 
            // textEdit_UNIT_COST_3
            // 
            this.textEdit_UNIT_COST_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UNIT_COST_3.EditValue = "";
            this.textEdit_UNIT_COST_3.EnterMoveNextControl = true;
            this.textEdit_UNIT_COST_3.Location = new System.Drawing.Point(67, 2);
            this.textEdit_UNIT_COST_3.Name = "textEdit_UNIT_COST_3";
            this.textEdit_UNIT_COST_3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_UNIT_COST_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_UNIT_COST_3.Properties.AutoHeight = false;
            this.textEdit_UNIT_COST_3.Properties.Mask.EditMask = "n0";
            this.textEdit_UNIT_COST_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UNIT_COST_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UNIT_COST_3.Size = new System.Drawing.Size(102, 27);
            this.textEdit_UNIT_COST_3.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_3
            // 
            this.labelControl_UNIT_COST_3.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_3.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_3.Name = "labelControl_UNIT_COST_3";
            this.labelControl_UNIT_COST_3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_3.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_3.TabIndex = 0;
            this.labelControl_UNIT_COST_3.Text = "3 등급";
            // 
            // panelControl_UNIT_COST_6
            // 
            this.panelControl_UNIT_COST_6.Controls.Add(this.textEdit_UNIT_COST_6);
            this.panelControl_UNIT_COST_6.Controls.Add(this.labelControl_UNIT_COST_6);
            this.panelControl_UNIT_COST_6.Location = new System.Drawing.Point(6, 254);
            this.panelControl_UNIT_COST_6.Name = "panelControl_UNIT_COST_6";
            this.panelControl_UNIT_COST_6.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_6.TabIndex = 6;
            // 
            // textEdit_UNIT_COST_6
            // 
            this.textEdit_UNIT_COST_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UNIT_COST_6.EditValue = "";
            this.textEdit_UNIT_COST_6.EnterMoveNextControl = true;
            this.textEdit_UNIT_COST_6.Location = new System.Drawing.Point(67, 2);
            this.textEdit_UNIT_COST_6.Name = "textEdit_UNIT_COST_6";
            this.textEdit_UNIT_COST_6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_UNIT_COST_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_UNIT_COST_6.Properties.AutoHeight = false;
            this.textEdit_UNIT_COST_6.Properties.Mask.EditMask = "n0";
            this.textEdit_UNIT_COST_6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UNIT_COST_6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UNIT_COST_6.Size = new System.Drawing.Size(102, 27);
            this.textEdit_UNIT_COST_6.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_6
            // 
            this.labelControl_UNIT_COST_6.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_6.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_6.Name = "labelControl_UNIT_COST_6";
            this.labelControl_UNIT_COST_6.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_6.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_6.TabIndex = 0;
            this.labelControl_UNIT_COST_6.Text = "6 등급";
            // 
            // panelControl_UNIT_COST_2
            // 
            this.panelControl_UNIT_COST_2.Controls.Add(this.textEdit_UNIT_COST_2);
            this.panelControl_UNIT_COST_2.Controls.Add(this.labelControl_UNIT_COST_2);
            this.panelControl_UNIT_COST_2.Location = new System.Drawing.Point(6, 106);
            this.panelControl_UNIT_COST_2.Name = "panelControl_UNIT_COST_2";
            this.panelControl_UNIT_COST_2.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_2.TabIndex = 2;
            // 
            // textEdit_UNIT_COST_2
            // 
            this.textEdit_UNIT_COST_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UNIT_COST_2.EditValue = "";
            this.textEdit_UNIT_COST_2.EnterMoveNextControl = true;
            this.textEdit_UNIT_COST_2.Location = new System.Drawing.Point(67, 2);
            this.textEdit_UNIT_COST_2.Name = "textEdit_UNIT_COST_2";
            this.textEdit_UNIT_COST_2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_UNIT_COST_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_UNIT_COST_2.Properties.AutoHeight = false;
            this.textEdit_UNIT_COST_2.Properties.Mask.EditMask = "n0";
            this.textEdit_UNIT_COST_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UNIT_COST_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UNIT_COST_2.Size = new System.Drawing.Size(102, 27);
            this.textEdit_UNIT_COST_2.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_2
            // 
            this.labelControl_UNIT_COST_2.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_2.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_2.Name = "labelControl_UNIT_COST_2";
            this.labelControl_UNIT_COST_2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_2.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_2.TabIndex = 0;
            this.labelControl_UNIT_COST_2.Text = "2 등급";
            // 
            // panelControl_UNIT_COST_5
            // 
            this.panelControl_UNIT_COST_5.Controls.Add(this.textEdit_UNIT_COST_5);
            this.panelControl_UNIT_COST_5.Controls.Add(this.labelControl_UNIT_COST_5);
            this.panelControl_UNIT_COST_5.Location = new System.Drawing.Point(6, 217);
            this.panelControl_UNIT_COST_5.Name = "panelControl_UNIT_COST_5";
            this.panelControl_UNIT_COST_5.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_5.TabIndex = 5;
            // 
            // textEdit_UNIT_COST_5
            // 
            this.textEdit_UNIT_COST_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UNIT_COST_5.EditValue = "";
            this.textEdit_UNIT_COST_5.EnterMoveNextControl = true;
            this.textEdit_UNIT_COST_5.Location = new System.Drawing.Point(67, 2);
            this.textEdit_UNIT_COST_5.Name = "textEdit_UNIT_COST_5";
            this.textEdit_UNIT_COST_5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_UNIT_COST_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_UNIT_COST_5.Properties.AutoHeight = false;
            this.textEdit_UNIT_COST_5.Properties.Mask.EditMask = "n0";
            this.textEdit_UNIT_COST_5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UNIT_COST_5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UNIT_COST_5.Size = new System.Drawing.Size(102, 27);
            this.textEdit_UNIT_COST_5.TabIndex = 5;
            // 
            // labelControl_UNIT_COST_5
            // 
            this.labelControl_UNIT_COST_5.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_5.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_5.Name = "labelControl_UNIT_COST_5";
            this.labelControl_UNIT_COST_5.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_5.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_5.TabIndex = 0;
            this.labelControl_UNIT_COST_5.Text = "5 등급";
            // 
            // panelControl_UNIT_COST_1
            // 
            this.panelControl_UNIT_COST_1.Controls.Add(this.textEdit_UNIT_COST_1);
            this.panelControl_UNIT_COST_1.Controls.Add(this.labelControl_UNIT_COST_1);
            this.panelControl_UNIT_COST_1.Location = new System.Drawing.Point(6, 69);
            this.panelControl_UNIT_COST_1.Name = "panelControl_UNIT_COST_1";
            this.panelControl_UNIT_COST_1.Size = new System.Drawing.Size(171, 31);
            this.panelControl_UNIT_COST_1.TabIndex = 1;
            // 
            // textEdit_UNIT_COST_1
            // 
            this.textEdit_UNIT_COST_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UNIT_COST_1.EditValue = "";
            this.textEdit_UNIT_COST_1.EnterMoveNextControl = true;
            this.textEdit_UNIT_COST_1.Location = new System.Drawing.Point(67, 2);
            this.textEdit_UNIT_COST_1.Name = "textEdit_UNIT_COST_1";
            this.textEdit_UNIT_COST_1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_UNIT_COST_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_UNIT_COST_1.Properties.AutoHeight = false;
            this.textEdit_UNIT_COST_1.Properties.Mask.EditMask = "n0";
            this.textEdit_UNIT_COST_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_UNIT_COST_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_UNIT_COST_1.Size = new System.Drawing.Size(102, 27);
            this.textEdit_UNIT_COST_1.TabIndex = 1;
            // 
            // labelControl_UNIT_COST_1
            // 
            this.labelControl_UNIT_COST_1.Appearance.Options.UseTextOptions = true;
            this.labelControl_UNIT_COST_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_UNIT_COST_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_UNIT_COST_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_UNIT_COST_1.Location = new System.Drawing.Point(2, 2);
            this.labelControl_UNIT_COST_1.Name = "labelControl_UNIT_COST_1";
            this.labelControl_UNIT_COST_1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl_UNIT_COST_1.Size = new System.Drawing.Size(65, 27);
            this.labelControl_UNIT_COST_1.TabIndex = 0;
            this.labelControl_UNIT_COST_1.Text = "1 등급";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.textEdit_FENNEDOR_UNIT_COST);
            this.panelControl11.Controls.Add(this.labelControl3);
            this.panelControl11.Location = new System.Drawing.Point(6, 32);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(171, 31);
            this.panelControl11.TabIndex = 0;
            // 
            // textEdit_FENNEDOR_UNIT_COST
            // 
            this.textEdit_FENNEDOR_UNIT_COST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_FENNEDOR_UNIT_COST.EditValue = "";
            this.textEdit_FENNEDOR_UNIT_COST.EnterMoveNextControl = true;
            this.textEdit_FENNEDOR_UNIT_COST.Location = new System.Drawing.Point(67, 2);
            this.textEdit_FENNEDOR_UNIT_COST.Name = "textEdit_FENNEDOR_UNIT_COST";
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_FENNEDOR_UNIT_COST.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit_FENNEDOR_UNIT_COST.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit_FENNEDOR_UNIT_COST.Properties.AutoHeight = false;
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Mask.EditMask = "n0";
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_FENNEDOR_UNIT_COST.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_FENNEDOR_UNIT_COST.Size = new System.Drawing.Size(102, 27);
            this.textEdit_FENNEDOR_UNIT_COST.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl3.Size = new System.Drawing.Size(65, 27);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "표준단가";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(179, 24);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "등급별 단가";
            // 
            // ItemManager
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1350, 719);
            this.Controls.Add(this.panelControl_Data);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl1);
            this.Name = "ItemManager";
            this.Text = "품목정보";
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ITEM_TYPE_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ITEM_UNIT_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_VAT_TYPE_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_ITEM_UNIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DEL_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Data)).EndInit();
            this.panelControl_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Spec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_10)).EndInit();
            this.panelControl_UNIT_COST_10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_8)).EndInit();
            this.panelControl_UNIT_COST_8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_4)).EndInit();
            this.panelControl_UNIT_COST_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_9)).EndInit();
            this.panelControl_UNIT_COST_9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_7)).EndInit();
            this.panelControl_UNIT_COST_7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_3)).EndInit();
            this.panelControl_UNIT_COST_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_6)).EndInit();
            this.panelControl_UNIT_COST_6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_2)).EndInit();
            this.panelControl_UNIT_COST_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_5)).EndInit();
            this.panelControl_UNIT_COST_5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_UNIT_COST_1)).EndInit();
            this.panelControl_UNIT_COST_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UNIT_COST_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FENNEDOR_UNIT_COST.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
