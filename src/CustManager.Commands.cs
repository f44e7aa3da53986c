/*
 * Runs the customer maintenance screen's toolbar commands against server procedures reached
 * through ClientLib. Search loads the customer list for the current search type and text, binds
 * every detail editor to that same table, and remembers the search values. Excel export reruns
 * those remembered values through a separate procedure, so it needs a search to have run first.
 * New adds a grid row with default lookup values. Save sends the rows that the PublicLib helper
 * returns, checks required fields, reloads through search and refocuses the customer that was
 * selected.
 */
using System;

using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace FENNEDOR
{
    public partial class CustManager : PublicLib.CommonMDI
    {
        /// <summary>
        /// Reloads the grid and detail editors from the CustManager_Get procedure, passing the
        /// company, the chosen search type, the search text and the locale.
        /// </summary>
        public override void searchProc()
        {
            try
            {
                // Detaching the grid first means that on a failed call the grid stays empty rather
                // than showing rows that no longer match the search inputs.
                gridControl_Main.DataSource = null;
                this.Cursor = Cursors.WaitCursor;
                ClientLib.CommonService.SerializedSqlParam[] aparam = 
                {
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, PublicLib.ConstClass._COMP_CD, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("SEARCH_TYPE_CD", SqlDbType.NVarChar, lookUpEdit_SEARCH_TYPE_CD.EditValue, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, textEdit_Search.Text, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, PublicLib.ConstClass._LOCALE, ParameterDirection.Input, 0)
                };
                ClientLib.CommonService.ResultData rtData = ClientLib.ClientClass.GetData("CustManager_Get", aparam);
                // A server-side failure becomes an exception, so the catch below resets the cursor
                // and shows the message, and neither the bindings nor the saved search values
                // change.
                if (rtData.isError)
                    throw new Exception(rtData.ResultValue);

                // Runs before the Add calls below, because WinForms throws if a second binding is
                // added for the same property of a control that is already bound.
                ClearBinding(true);
                // Every editor binds EditValue to a column of the same returned table, so the
                // editors show and edit whichever row is current for that table in the form's
                // binding context, and edits write back into that row.
                textEdit_CUST_CD.DataBindings.Add("EditValue", rtData.TableData, "CUST_CD");
                textEdit_CUST_NM.DataBindings.Add("EditValue", rtData.TableData, "CUST_NM");
                textEdit_TYPE_CODE.DataBindings.Add("EditValue", rtData.TableData, "TYPE_CODE");
                textEdit_OWNER_NM.DataBindings.Add("EditValue", rtData.TableData, "OWNER_NM");
                textEdit_BIZ_NO.DataBindings.Add("EditValue", rtData.TableData, "BIZ_NO");
                textEdit_JONG_NO.DataBindings.Add("EditValue", rtData.TableData, "JONG_NO");
                textEdit_BIZ_TYPE.DataBindings.Add("EditValue", rtData.TableData, "BIZ_TYPE");
                textEdit_BIZ_ITEMS.DataBindings.Add("EditValue", rtData.TableData, "BIZ_ITEMS");
                lookUpEdit_BIZ_TYPE_CD.DataBindings.Add("EditValue", rtData.TableData, "BIZ_TYPE_CD");
                buttonEdit_POST_NO.DataBindings.Add("EditValue", rtData.TableData, "POST_NO");
                textEdit_ADDR1.DataBindings.Add("EditValue", rtData.TableData, "ADDR1");
                textEdit_ADDR2.DataBindings.Add("EditValue", rtData.TableData, "ADDR2");
                lookUpEdit_SEND_TYPE_CD.DataBindings.Add("EditValue", rtData.TableData, "SEND_TYPE_CD");
                textEdit_TEL_NO.DataBindings.Add("EditValue", rtData.TableData, "TEL_NO");
                textEdit_FAX_NO.DataBindings.Add("EditValue", rtData.TableData, "FAX_NO");
                textEdit_HP_NO.DataBindings.Add("EditValue", rtData.TableData, "HP_NO");
                textEdit_HP_NO_2.DataBindings.Add("EditValue", rtData.TableData, "HP_NO_2");
                textEdit_HP_NO_3.DataBindings.Add("EditValue", rtData.TableData, "HP_NO_3");
                // Date and check editors bind the same way, so column types must suit the editor,
                // for example the *_YN flags must hold values the check editors accept.
                dateEdit_BIRTH_DATE.DataBindings.Add("EditValue", rtData.TableData, "BIRTH_DATE");
                dateEdit_OPEN_DATE.DataBindings.Add("EditValue", rtData.TableData, "OPEN_DATE");
                textEdit_SALER_NM.DataBindings.Add("EditValue", rtData.TableData, "SALER_NM");
                checkEdit_CLOSE_YN.DataBindings.Add("EditValue", rtData.TableData, "CLOSE_YN");
                dateEdit_CLOSE_DATE.DataBindings.Add("EditValue", rtData.TableData, "CLOSE_DATE");
                textEdit_LAST_BIZ_DATE.DataBindings.Add("EditValue", rtData.TableData, "LAST_BIZ_DATE");
                textEdit_ARC_MONEY.DataBindings.Add("EditValue", rtData.TableData, "ARC_MONEY");
                textEdit_START_ARC_MONEY.DataBindings.Add("EditValue", rtData.TableData, "START_ARC_MONEY");
                lookUpEdit_EMP_ID.DataBindings.Add("EditValue", rtData.TableData, "EMP_ID");
                lookUpEdit_VAT_TYPE_CD.DataBindings.Add("EditValue", rtData.TableData, "VAT_TYPE_CD");
                textEdit_P_BOX_QTY.DataBindings.Add("EditValue", rtData.TableData, "P_BOX_QTY");
                lookUpEdit_APPLY_UNIT_COST_CD.DataBindings.Add("EditValue", rtData.TableData, "APPLY_UNIT_COST_CD");
                textEdit_SALE_RATE.DataBindings.Add("EditValue", rtData.TableData, "SALE_RATE");
                textEdit_LAST_CORRECT_DATE.DataBindings.Add("EditValue", rtData.TableData, "LAST_CORRECT_DATE");
                textEdit_EMAIL.DataBindings.Add("EditValue", rtData.TableData, "EMAIL");
                textEdit_LOGIN_ID.DataBindings.Add("EditValue", rtData.TableData, "LOGIN_ID");
                textEdit_LOGIN_PWD.DataBindings.Add("EditValue", rtData.TableData, "LOGIN_PWD");
                textEdit_TAX_EMAIL.DataBindings.Add("EditValue", rtData.TableData, "TAX_EMAIL");
                checkEdit_NO_IN_MONEY_PRINT_YN.DataBindings.Add("EditValue", rtData.TableData, "NO_IN_MONEY_PRINT_YN");
                checkEdit_UNIT_COST_PRINT_YN.DataBindings.Add("EditValue", rtData.TableData, "UNIT_COST_PRINT_YN");
                checkEdit_NO_AUTO_TAX_YN.DataBindings.Add("EditValue", rtData.TableData, "NO_AUTO_TAX_YN");
                checkEdit_TAX_SMS_YN.DataBindings.Add("EditValue", rtData.TableData, "TAX_SMS_YN");
                textEdit_TAX_MANAGER_NM.DataBindings.Add("EditValue", rtData.TableData, "TAX_MANAGER_NM");
                textEdit_TAX_HP_NO.DataBindings.Add("EditValue", rtData.TableData, "TAX_HP_NO");
                lookUpEdit_BANK_CD.DataBindings.Add("EditValue", rtData.TableData, "BANK_CD");
                textEdit_BANK_ACC_NO.DataBindings.Add("EditValue", rtData.TableData, "BANK_ACC_NO");
                textEdit_BANK_OWNER_NM.DataBindings.Add("EditValue", rtData.TableData, "BANK_OWNER_NM");
                textEdit_CREDIT_LIMIT.DataBindings.Add("EditValue", rtData.TableData, "CREDIT_LIMIT");
                textEdit_DEPOSIT_MONEY.DataBindings.Add("EditValue", rtData.TableData, "DEPOSIT_MONEY");
                textEdit_CAR_NO.DataBindings.Add("EditValue", rtData.TableData, "CAR_NO");
                lookUpEdit_CUST_TYPE_CD.DataBindings.Add("EditValue", rtData.TableData, "CUST_TYPE_CD");

                memoEdit_REMARK.DataBindings.Add("EditValue", rtData.TableData, "REMARK");
                textEdit_REG_DATE.DataBindings.Add("EditValue", rtData.TableData, "REG_DATE");

                // The grid is focused before it gets its data source, so it holds focus once rows
                // appear.
                gridControl_Main.Focus();
                gridControl_Main.DataSource = rtData.TableData;

                // Only saved after a successful load. excelProc exports with these values, so the
                // export matches the last search run even if the user has since edited the search
                // box.
                m_SEARCH = PublicLib.UtilClass.toStr(textEdit_Search.Text, "");
                m_SEARCH_TYPE_CD = PublicLib.UtilClass.toStr(lookUpEdit_SEARCH_TYPE_CD.EditValue, "");

                // The cursor is reset in both the success path and the catch block, since there is
                // no finally clause.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the full customer list for the last search through the hidden Excel grid, using
        /// CustManager_GetExcel rather than the main grid's data.
        /// </summary>
        public override void excelProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                gridControl_Excel.DataSource = null;
                // Columns from any earlier export are removed one at a time from index 0 and
                // disposed, so PopulateColumns below builds a column set that matches only the new
                // result.
                while (gridView_Excel.Columns.Count > 0)
                {
                    DevExpress.XtraGrid.Columns.GridColumn aColumn = gridView_Excel.Columns[0];
                    gridView_Excel.Columns.RemoveAt(0);
                    if (aColumn != null)
                        aColumn.Dispose();
                }
                ClientLib.CommonService.SerializedSqlParam[] aparam = 
                {
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, PublicLib.ConstClass._COMP_CD, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("SEARCH_TYPE_CD", SqlDbType.NVarChar, m_SEARCH_TYPE_CD, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, m_SEARCH, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, PublicLib.ConstClass._LOCALE, ParameterDirection.Input, 0)
                };
                ClientLib.CommonService.ResultData rtData = ClientLib.ClientClass.GetData("CustManager_GetExcel", aparam);
                if (rtData.isError)
                    throw new Exception(rtData.ResultValue);

                gridControl_Excel.DataSource = rtData.TableData;
                // Columns are generated from the returned table's schema and then sized to their
                // content before export.
                gridView_Excel.PopulateColumns();
                gridView_Excel.BestFitColumns();

                this.Cursor = Cursors.Arrow;

                // The cursor is restored before the base export runs, because that export can open
                // dialogs of its own.
                base.ExportExcelGrid(gridControl_Excel);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds a blank customer row and fills lookup defaults, only after a search has given the
        /// grid a table to add to.
        /// </summary>
        public override void newProc()
        {
            if (gridControl_Main.DataSource == null)
                return;

            // Commits any pending edit on the current row before a new row is added, so those
            // edits are not lost.
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();
            Application.DoEvents();

            gridControl_Main.Focus();
            gridView_Main.Focus();
            // After adding, the row is committed at once, so it exists in the table before R_NO is
            // computed from the row count.
            gridView_Main.AddNewRow();
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();
            gridView_Main.FocusedColumn = gridView_Main.Columns["CUST_NM"];
            // R_NO is one more than the table's row count at this point, for example 6 when the
            // table holds 5 rows.
            gridView_Main.GetFocusedDataRow()["R_NO"] = (gridControl_Main.DataSource as DataTable).Rows.Count + 1;

            // Each lookup default is set only when its list has rows, so an empty or missing list
            // leaves the field null instead of throwing. Because the lookups are bound to the
            // table, these settings write into the new row.
            if (lookUpEdit_SEND_TYPE_CD.Properties.DataSource != null && (lookUpEdit_SEND_TYPE_CD.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                lookUpEdit_SEND_TYPE_CD.ItemIndex = 0;
            }
            if (lookUpEdit_BIZ_TYPE_CD.Properties.DataSource != null && (lookUpEdit_BIZ_TYPE_CD.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                lookUpEdit_BIZ_TYPE_CD.ItemIndex = 0;
            }
            if (lookUpEdit_APPLY_UNIT_COST_CD.Properties.DataSource != null && (lookUpEdit_APPLY_UNIT_COST_CD.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                // The unit-cost lookup gets the fixed value "00" instead of its first item, and
                // only when its list has entries.
                lookUpEdit_APPLY_UNIT_COST_CD.EditValue = "00";
            }
            if (lookUpEdit_CUST_TYPE_CD.Properties.DataSource != null && (lookUpEdit_CUST_TYPE_CD.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                lookUpEdit_CUST_TYPE_CD.ItemIndex = 0;
            }
            if (lookUpEdit_VAT_TYPE_CD.Properties.DataSource != null && (lookUpEdit_VAT_TYPE_CD.Properties.DataSource as DataTable).Rows.Count > 0)
            {
                lookUpEdit_VAT_TYPE_CD.ItemIndex = 0;
            }

            // The bank code is cleared to an empty string rather than taking the first bank.
            lookUpEdit_BANK_CD.EditValue = "";

            // Commits the defaults set through the bound editors into the new row before the user
            // starts typing.
            gridView_Main.PostEditor();
            gridView_Main.UpdateCurrentRow();

            textEdit_CUST_NM.Focus();
        }

        /// <summary>
        /// Validates the grid's changed rows and sends them to CustManager_Save, then reloads and
        /// restores the selection.
        /// </summary>
        public override void saveProc()
        {
            try
            {
                // Taken before saving so the same customer can be found again after searchProc
                // rebuilds the table. New rows have no code yet, so no refocus is attempted for
                // them.
                String sCUST_CD = "";
                DataRow aRow = gridView_Main.GetFocusedDataRow();
                if (aRow != null)
                    sCUST_CD = PublicLib.UtilClass.toStr(aRow["CUST_CD"], "");

                this.Cursor = Cursors.WaitCursor;
                gridView_Main.PostEditor();
                gridView_Main.UpdateCurrentRow();
                Application.DoEvents();

                // The helper is given the grid table and the columns to send. Its result carries a
                // RowStatus column, which the loop below reads to skip rows marked DEL.
                DataTable tmpTable = PublicLib.UtilClass.GetDataTable(gridControl_Main.DataSource as DataTable, true, new String[] { "R_NO", "CUST_CD", "CUST_NM", "TYPE_CODE", "OWNER_NM", "BIZ_NO", "JONG_NO",
                    "BIZ_TYPE", "BIZ_ITEMS", "BIZ_TYPE_CD", "POST_NO", "ADDR1", "ADDR2", "LOGIN_ID", "LOGIN_PWD", "SEND_TYPE_CD", "TEL_NO", "FAX_NO", "HP_NO", "HP_NO_2", "HP_NO_3",
                    "BIRTH_DATE", "OPEN_DATE", "SALER_NM", "CLOSE_YN", "CLOSE_DATE", "EMP_ID", "VAT_TYPE_CD", "P_BOX_QTY", "APPLY_UNIT_COST_CD", "SALE_RATE", "EMAIL", "TAX_EMAIL", "NO_IN_MONEY_PRINT_YN",
                    "UNIT_COST_PRINT_YN", "NO_AUTO_TAX_YN", "TAX_SMS_YN", "TAX_MANAGER_NM", "TAX_HP_NO", "BANK_CD", "BANK_ACC_NO", "BANK_OWNER_NM", "CREDIT_LIMIT", "DEPOSIT_MONEY", "CAR_NO",
                    "CUST_TYPE_CD", "START_ARC_MONEY", "REMARK" 
                });
                // Saving with nothing changed is reported to the user as an error message.
                if (tmpTable == null || tmpTable.Rows.Count < 1)
                    throw new Exception("변경된 정보가 없습니다.");

                // Rows marked for deletion skip validation. For every other row the first missing
                // customer name, customer type or grade throws, and the whole save is abandoned
                // with nothing sent.
                for (int i = 0; i < tmpTable.Rows.Count; i++)
                {
                    if (!PublicLib.UtilClass.isEqual(tmpTable.Rows[i]["RowStatus"], "DEL"))
                    {
                        if (PublicLib.UtilClass.isNull(tmpTable.Rows[i]["CUST_NM"]))
                        {
                            throw new Exception("거래처명이 누락된 데이터가 있습니다.");
                        }
                        if (PublicLib.UtilClass.isNull(tmpTable.Rows[i]["BIZ_TYPE_CD"]))
                        {
                            // This message and the next one include the customer name so the user
                            // can find the bad row. The name check above runs first, so the name
                            // is present here.
                            throw new Exception(PublicLib.UtilClass.toStr(tmpTable.Rows[i]["CUST_NM"], "") + " 의 거래처 구분을 선택하십시오.");
                        }
                        if (PublicLib.UtilClass.isNull(tmpTable.Rows[i]["APPLY_UNIT_COST_CD"]))
                        {
                            throw new Exception(PublicLib.UtilClass.toStr(tmpTable.Rows[i]["CUST_NM"], "") + " 의 등급을 선택하십시오.");
                        }
                    }
                }

                // The table is sent to the server under this name inside a single ResultData.
                tmpTable.TableName = "ADATA";
                ClientLib.CommonService.ResultData rtSource = new ClientLib.CommonService.ResultData();
                rtSource.TableData = tmpTable;

                ClientLib.CommonService.ResultData[] rtData = { rtSource };
                ClientLib.CommonService.SerializedSqlParam[] aParam =
                {
                    ClientLib.ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, PublicLib.ConstClass._COMP_CD, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, PublicLib.ConstClass._USR_ID, ParameterDirection.Input, 0),
                    ClientLib.ClientClass.CreateSqlParameter("LOCALE", SqlDbType.NVarChar, PublicLib.ConstClass._LOCALE, ParameterDirection.Input, 0)
                 };

                ClientLib.CommonService.ResultData rtSaveData = ClientLib.ClientClass.SetTableData("CustManager_Save", rtData, aParam);
                // Any non-empty ResultValue counts as a failure even when isError is false, and
                // that value becomes the message shown.
                if (rtSaveData.isError || !PublicLib.UtilClass.isNull(rtSaveData.ResultValue))
                    throw new Exception(rtSaveData.ResultValue);

                this.Cursor = Cursors.Arrow;
                // Reloading replaces the table and rebuilds the bindings, so the earlier focused
                // row handle is no longer valid and has to be found again.
                searchProc();

                if (!PublicLib.UtilClass.isNull(sCUST_CD))
                {
                    gridView_Main.ClearSelection();
                    // Focus is first set to no row, so it stays unset if the saved code is not
                    // found in the reloaded list.
                    gridView_Main.FocusedRowHandle = -1;

                    // Scans visible row handles 0 to RowCount minus 1 and focuses the first row
                    // whose CUST_CD matches the saved code.
                    for (int i = 0; i < gridView_Main.RowCount; i++)
                    {
                        if (PublicLib.UtilClass.isEqual(gridView_Main.GetDataRow(i)["CUST_CD"], sCUST_CD))
                        {
                            gridView_Main.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                XtraMessageBox.Show(ex.Message);
            }        
        }

        /// <summary>
        /// Releases the designer's components container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
