/*
 * Runs the customer management screen: it wires the search box, postcode lookup, close-date
 * toggle, grid numbering, change-log, batch level change and business-document upload and view
 * handlers to their controls. The constructor only attaches handlers, and the Shown handler does
 * the server-dependent setup, loading lookups and then calling searchProc. Most server calls build
 * a SerializedSqlParam array with the company code and locale and call a named procedure through
 * ClientClass. Each handler that calls the server sets a wait cursor, throws on a result whose
 * isError is set, and in its catch restores the arrow cursor and shows the message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientLib;

namespace FENNEDOR
{
    public partial class CustManager : PublicLib.CommonMDI
    {
        public CustManager()
            : base()
        {
            InitializeComponent();

            // Search state starts as empty strings rather than null before any search runs.
            m_SEARCH = "";
            m_SEARCH_TYPE_CD = "";

            textEdit_Search.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // Only Enter triggers a search, so typing in the box does not query the server on
                // each key.
                if (e.KeyChar == (char)Keys.Return)
                {
                    searchProc();
                }
            };

            buttonEdit_POST_NO.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                // With no focused row there is no record to receive an address, so the postcode
                // popup is not opened.
                if (gridView_Main.GetFocusedDataRow() == null) return;

                if (e.KeyChar == (char)Keys.Return)
                {
                    PublicLib.PostNoForm frm = new PublicLib.PostNoForm();

                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        // Only the postcode and first address line come from the popup; focus
                        // moves to the second line so the user can type the rest of the address.
                        buttonEdit_POST_NO.Text = PublicLib.UtilClass.toStr(frm.ResultRow["POST_NO"], "");
                        textEdit_ADDR1.Text = PublicLib.UtilClass.toStr(frm.ResultRow["ADDR1"], "");
                        textEdit_ADDR2.Focus();
                    }
                }
            };

            // The button click does the same as pressing Enter in the postcode editor, including
            // the guard for a missing focused row.
            buttonEdit_POST_NO.ButtonClick += (object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) =>
            {
                if (gridView_Main.GetFocusedDataRow() == null) return;

                PublicLib.PostNoForm frm = new PublicLib.PostNoForm();

                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    buttonEdit_POST_NO.Text = PublicLib.UtilClass.toStr(frm.ResultRow["POST_NO"], "");
                    textEdit_ADDR1.Text = PublicLib.UtilClass.toStr(frm.ResultRow["ADDR1"], "");
                    textEdit_ADDR2.Focus();
                }
            };

            checkEdit_CLOSE_YN.CheckedChanged += (object sender, EventArgs e) =>
            {
                // Checking the box stamps the close date with the current time, and unchecking
                // clears it, so the date is set only while the box is checked.
                if (checkEdit_CLOSE_YN.Checked)
                {
                    dateEdit_CLOSE_DATE.EditValue = DateTime.Now;
                }
                else
                {
                    dateEdit_CLOSE_DATE.EditValue = null;
                }
            };

            gridView_Main.CustomColumnDisplayText += (object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) =>
            {
                // R_NO is not read from the data; its text is computed here. ListSourceRowIndex 0
                // shows "1", and 4 shows "5". The number follows position in the data source, not
                // the on-screen order.
                if (PublicLib.UtilClass.isEqual(e.Column.FieldName, "R_NO"))
                {
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
            };

            simpleButton_CorrectPlan.Click += (object sender, EventArgs e) =>
            {
                // An empty name opens the plan screen without selecting a customer.
                callCorrectPlan("");
            };

            gridView_Main.DoubleClick += (object sender, EventArgs e) =>
            {
                // Mouse coordinates are converted to grid-control space so the hit test can tell a
                // data cell from a header, the indicator or empty space.
                Point pt = gridControl_Main.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_Main.CalcHitInfo(pt);

                if (info.InRowCell)
                {
                    DataRow dr = gridView_Main.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // The customer name passed here is the single argument that
                        // callCorrectPlan forwards to the plan screen.
                        callCorrectPlan(PublicLib.UtilClass.toStr(dr["CUST_NM"], ""));
                    }
                }
            };

            simpleButton_ChangeLog.Click += (object sender, EventArgs e) =>
            {
                DataRow dr = gridView_Main.GetFocusedDataRow();

                // New or detached rows have no saved history, so the log is not opened for them.
                if (dr == null || dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Detached)
                    return;

                // Only the three listed user IDs may open the log. This repeats the check used for
                // the button's visibility, so a click is refused even when the button is showing.
                if (!PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "user01") &&
                    !PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "admin") &&
                    !PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "user02"))
                    return;

                CustInfoChangeLogForm frm = new CustInfoChangeLogForm(PublicLib.UtilClass.toStr(dr["CUST_CD"], ""));
                frm.ShowDialog();
            };

            gridView_Main.FocusedRowChanged += (object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) =>
            {
                DataRow dr = gridView_Main.GetFocusedDataRow();

                // The log button appears only for a saved row whose CHG_YN is "Y" and for one of
                // the three listed user IDs.
                simpleButton_ChangeLog.Visible =
                    dr != null && dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached &&
                    PublicLib.UtilClass.isEqual(dr["CHG_YN"], "Y") &&
                    (PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "user01") ||
                    PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "admin") ||
                    PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "user02"));

                // Upload and view are offered only for saved rows, because both use the row's
                // CUST_CD on the server.
                simpleButton_BIZ_DOC_Upload.Visible = simpleButton_BIZ_DOC_View.Visible =
                    dr != null && dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached;
            };

            simpleButton_BatchChangeLevel.Click += (object sender, EventArgs e) =>
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // GetSelectedRows returns row handles for the checkbox-selected rows, which
                    // Shown enables with CheckBoxRowSelect.
                    int[] rows = gridView_Main.GetSelectedRows();

                    // Throwing here sends the message through the catch below, which also restores
                    // the cursor.
                    if (rows == null || rows.Length < 1) throw new Exception("등급을 변경할 거래처를 선택하십시오.");

                    DataRow dr;
                    // A one-column table named ADATA holds one CUST_CD per selected row. Selecting
                    // three rows gives a three-row table sent as one batch.
                    DataTable dtData = new DataTable();
                    dtData.Columns.Add("CUST_CD", typeof(string));
                    dtData.TableName = "ADATA";

                    for (int i = 0; i < rows.Length; i++)
                    {
                        dr = dtData.NewRow();
                        // Each handle is mapped back to its DataRow to read the customer code.
                        dr["CUST_CD"] = gridView_Main.GetDataRow(rows[i])["CUST_CD"];
                        dtData.Rows.Add(dr);
                    }

                    CommonService.ResultData rstDetailData = new CommonService.ResultData();
                    rstDetailData.TableData = dtData;

                    CommonService.ResultData[] rstDatas = new CommonService.ResultData[]
                    {
                        rstDetailData
                    };

                    CommonService.SerializedSqlParam[] list = new CommonService.SerializedSqlParam[]
                    {
                        ClientClass.CreateSqlParameter("COMP_CD"             , SqlDbType.NVarChar ,       PublicLib.ConstClass._COMP_CD     , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("APPLY_UNIT_COST_CD"  , SqlDbType.NVarChar ,       lookUpEdit_LEVEL.EditValue        , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("REG_ID"              , SqlDbType.NVarChar ,       PublicLib.ConstClass._USR_ID      , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("LOCALE"              , SqlDbType.NVarChar ,       PublicLib.ConstClass._LOCALE      , ParameterDirection.Input)
                    };

                    // The level chosen in lookUpEdit_LEVEL is applied to every customer in the
                    // table in a single procedure call.
                    CommonService.ResultData rst = ClientClass.SetTableData("CustManager_BatchChangeCustLevel", rstDatas, list);

                    if (rst.isError) throw new Exception(rst.ResultValue);

                    this.Cursor = Cursors.Arrow;
                    // A fresh search reloads the grid so the changed levels show up.
                    searchProc();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(ex.Message);
                }
            };

            textEdit_START_ARC_MONEY.ReadOnly = DateTime.Now.Year > 2023 || (DateTime.Now.Year == 2023 && DateTime.Now.Month > 11);

            simpleButton_BIZ_DOC_Upload.Click += (object sender, EventArgs e) =>
            {
                try
                {
                    DataRow dr = gridView_Main.GetFocusedDataRow();
                    // Uploading needs a saved customer code, so new and detached rows are ignored.
                    if (dr == null || dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Detached)
                        return;

                    System.Windows.Forms.OpenFileDialog dlg = new OpenFileDialog();
                    dlg.Title = "사업자 등록증";
                    dlg.Filter = "등록증 이미지|*.jpg;*.png;*.jpeg";

                    if (dlg.ShowDialog() != DialogResult.OK) return;

                    this.Cursor = Cursors.WaitCursor;

                    // The upload endpoint is built from the default URL, with query flags for the
                    // user data type, a new file, no thumbnail and the BIZ_DOC subfolder.
                    String strUrl = PublicLib.ConstClass._DEFAULT_URL + "/FileUploadService.aspx?DATA_TYPE=" + PublicLib.ConstClass._USER + "&NEW_FILE=Y&THUMB_YN=N&SUB_PATH=BIZ_DOC";

                    Byte[] daResult = ClientClass._WEB_CLIENT.UploadFile(strUrl, dlg.FileName);

                    // The server reply is the stored file path, decoded from bytes with the system
                    // default encoding.
                    String strServerFilepath = System.Text.Encoding.Default.GetString(daResult);

                    // The focused grid row is updated with the path using forward slashes, so View
                    // can use it without another search.
                    dr["BIZ_DOC_PATH"] = strServerFilepath.Replace("\\", "/");

                    CommonService.SerializedSqlParam[] list = new ClientLib.CommonService.SerializedSqlParam[]
                    {
                        ClientClass.CreateSqlParameter("COMP_CD"             , SqlDbType.NVarChar ,       PublicLib.ConstClass._COMP_CD     , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("CUST_CD"             , SqlDbType.NVarChar ,       dr["CUST_CD"]                     , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("BIZ_DOC_PATH"        , SqlDbType.NVarChar ,       strServerFilepath                 , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("LOCALE"              , SqlDbType.NVarChar ,       PublicLib.ConstClass._LOCALE      , ParameterDirection.Input)
                    };

                    // The path is saved to the customer record after the file upload succeeds; if
                    // the upload throws, nothing is saved.
                    CommonService.ResultData rst = ClientClass.SetData("CustManager_SaveBizDoc", list);

                    if (rst.isError) throw new Exception(rst.ResultValue);

                    this.Cursor = Cursors.Arrow;

                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(ex.Message);
                }
            };

            simpleButton_BIZ_DOC_View.Click += (object sender, EventArgs e) =>
            {
                try
                {
                    DataRow dr = gridView_Main.GetFocusedDataRow();

                    // A missing row or empty BIZ_DOC_PATH is reported through the catch, as for
                    // other errors.
                    if (dr == null || PublicLib.UtilClass.isNull(dr["BIZ_DOC_PATH"])) throw new Exception("등록된 사업자등록증이 없습니다.");

                    this.Cursor = Cursors.WaitCursor;

                    String strFilePath = PublicLib.UtilClass.toStr(dr["BIZ_DOC_PATH"], "");
                    // The local copy is named after the customer code, with the server file's
                    // extension. For example, CUST_CD "C001" and a path ending in ".png" give the
                    // temp path plus "C001.png", so viewing the same customer again overwrites the
                    // earlier copy.
                    String localFilePath = PublicLib.ConstClass._TEMP_PATH + PublicLib.UtilClass.toStr(dr["CUST_CD"], "") + System.IO.Path.GetExtension(strFilePath);

                    ClientClass._WEB_CLIENT.DownloadFile(PublicLib.ConstClass._FILE_URL + strFilePath, localFilePath);

                    // Process.Start opens the downloaded image in the program that Windows
                    // associates with its extension.
                    System.Diagnostics.Process.Start(localFilePath);

                    this.Cursor = Cursors.Arrow;

                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(ex.Message);
                }
            };

            this.Shown += (object sender, System.EventArgs e) =>
            {
                try
                {
                    // Checkbox row selection is what lets the batch level change read several
                    // selected rows.
                    gridView_Main.OptionsSelection.MultiSelect = true;
                    gridView_Main.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                    gridView_Main.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

                    // This first setting depends only on the user ID; FocusedRowChanged later
                    // narrows it by the focused row.
                    simpleButton_ChangeLog.Visible =
                        PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "user01") ||
                        PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "admin") ||
                        PublicLib.UtilClass.isEqual(PublicLib.ConstClass._USR_ID, "user02");

                    System.Windows.Forms.Padding padding = memoEdit_REMARK.Properties.MaskBoxPadding;
                    // Left and right padding are kept and the top and bottom are set to 5.
                    memoEdit_REMARK.Properties.MaskBoxPadding = new System.Windows.Forms.Padding(padding.Left, 5, padding.Right, 5);

                    CommonService.SerializedSqlParam[] list = new CommonService.SerializedSqlParam[]
                    {
                        ClientClass.CreateSqlParameter("COMP_CD"        , SqlDbType.NVarChar  , PublicLib.ConstClass._COMP_CD       , ParameterDirection.Input),
                        ClientClass.CreateSqlParameter("LOCALE"         , SqlDbType.NVarChar  , PublicLib.ConstClass._LOCALE        , ParameterDirection.Input)
                    };

                    // CustManager_Init returns the employee table that fills the EMP_ID lookup.
                    CommonService.ResultData ds = ClientClass.GetData("CustManager_Init", list);

                    if (ds.isError) throw new Exception(ds.ResultValue);

                    PublicLib.UtilClass.SetLookup(lookUpEdit_EMP_ID, ds.TableData, "USR_ID", "USR_NM", true, false, false, false);
                    // The second column that SetLookup created is dropped and replaced with
                    // DEPT_NM, leaving name at index 0 and department at index 1. Their widths of
                    // 75 and 150 add up to the popup width of 225.
                    lookUpEdit_EMP_ID.Properties.Columns.RemoveAt(1);
                    lookUpEdit_EMP_ID.Properties.PopupWidth = 225;
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo col = new DevExpress.XtraEditors.Controls.LookUpColumnInfo();
                    col.FieldName = "DEPT_NM";
                    col.Caption = "부서";
                    lookUpEdit_EMP_ID.Properties.Columns.Add(col);
                    lookUpEdit_EMP_ID.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
                    lookUpEdit_EMP_ID.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    lookUpEdit_EMP_ID.Properties.Columns[0].Caption = "성명";
                    lookUpEdit_EMP_ID.Properties.Columns[0].Width = 75;
                    lookUpEdit_EMP_ID.Properties.Columns[1].Width = 150;

                    PublicLib.UtilClass.SetLookup(lookUpEdit_SEARCH_TYPE_CD, "C", "C05", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(lookUpEdit_SEND_TYPE_CD, "C", "C01", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(lookUpEdit_BIZ_TYPE_CD, "C", "C15", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(lookUpEdit_CUST_TYPE_CD, "C", "C04", "NO_CD", "NO_CD_NM", false, false, false, false);
                    // Code group C02 feeds three editors: the detail field, the batch level
                    // selector and the grid's in-place editor.
                    PublicLib.UtilClass.SetLookup(lookUpEdit_APPLY_UNIT_COST_CD, "C", "C02", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(lookUpEdit_LEVEL, "C", "C02", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(repositoryItemLookUpEdit_APPLY_UNIT_COST_CD, "C", "C02", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(lookUpEdit_VAT_TYPE_CD, "C", "C03", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(lookUpEdit_BANK_CD, "C", "C11", "NO_CD", "NO_CD_NM", false, false, false, false);

                    // The first search runs only after every lookup is bound.
                    searchProc();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // If setup fails the form closes, because its lookups would be incomplete.
                    this.Close();
                }
            };
        }

        /// <summary>
        /// F11 opens the collection plan screen from anywhere on the form; returning true marks the
        /// key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F11)
            {
                callCorrectPlan("");
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// The single string is wrapped in an array and passed to the main window's runWorkForm. It
        /// is an empty string from the button or F11, and the customer name from a double-click.
        /// </summary>
        private void callCorrectPlan(string str)
        {
            string[] arrWorkProcess = new string[] { str };
            PublicLib.ConstClass._MAIN.runWorkForm("FENNEDOR", "CollectMoneyPlanManager", arrWorkProcess);
        }

        public override void deleteProc()
        {
            try
            {
                DataRow dr = gridView_Main.GetFocusedDataRow();

                if (dr == null) return;
                
                // The user must confirm the deletion by name before anything is removed.
                if (MessageBox.Show(PublicLib.UtilClass.toStr(dr["CUST_NM"], "") + " 을(를) 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // A row that was never saved is only removed from the grid, with no server call.
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Detached)
                {
                    gridView_Main.DeleteRow(gridView_Main.FocusedRowHandle);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;

                CommonService.SerializedSqlParam[] list = new CommonService.SerializedSqlParam[]
                {
                    ClientClass.CreateSqlParameter("COMP_CD"        , SqlDbType.NVarChar    , PublicLib.ConstClass._COMP_CD     , ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("CUST_CD"        , SqlDbType.NVarChar    , dr["CUST_CD"]                     , ParameterDirection.Input),
                    ClientClass.CreateSqlParameter("LOCALE"         , SqlDbType.NVarChar    , PublicLib.ConstClass._LOCALE      , ParameterDirection.Input)
                };

                // A saved customer is deleted on the server by company and customer code, and the
                // grid is then reloaded by searchProc.
                CommonService.ResultData rst = ClientClass.SetData("CustManager_Delete", list);

                if (rst.isError) throw new Exception(rst.ResultValue);

                this.Cursor = Cursors.Arrow;
                MessageBox.Show("삭제 완료.");
                searchProc();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
