/*
 * Shows one editable grid of rows with a customer, an outstanding amount and collection-schedule
 * fields. Users edit those fields, and the edits are validated and saved through the ClientLib
 * data service. The grid's DataTable is the shared state: searchProc replaces it, the event
 * handlers edit its rows and toggle column editability, and saveProc copies, checks and sends it.
 * When the form is Shown, it first loads the two lookup editors and the highlight rules, then runs
 * either runCommand with the menu's argument or a plain search. The ARC_CD value of a row decides
 * which of the day, weekday or planned-date columns may be edited, validated and kept.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using PublicLib;

namespace FENNEDOR
{
    /// <summary>
    /// Overrides the searchProc, saveProc, excelProc and runCommand members declared by CommonMDI;
    /// everything else here is private wiring.
    /// </summary>
    public class CollectMoneyPlanManager : PublicLib.CommonMDI
    {
        #region - 생성자 및 Member Variable...
        /// <summary>
        /// 생성자
        /// </summary>
        public CollectMoneyPlanManager()
        {
            // Must run before the subscriptions below, because every control they attach to is
            // created inside InitializeComponent.
            InitializeComponent();

            #region - 필수 이벤트 핸들러 선언...
            gridView_Main.CustomColumnDisplayText += (sender, e) =>
            {

                if (e.Column.FieldName.isEqual("R_NO"))
                {
                    // Shows the row's position in the data source plus one, so the first DataTable
                    // row reads "1". Because it uses the list-source index rather than the visible
                    // index, sorting the grid moves numbers along with their rows.
                    e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                }
                else if (e.Column.FieldName.isEqual("ARC_DAY_1") || e.Column.FieldName.isEqual("ARC_DAY_2"))
                {
                    // A stored 15 shows as "15일". Zero or a negative value shows blank, which is
                    // why days reset to 0 by the ARC_CD handler appear empty.
                    e.DisplayText = e.Value.toInt() > 0 ? e.Value.toStr() + "일" : "";
                }
            };

            // The Search button and Enter in the search box both run the same searchProc, so both
            // send the same parameters.
            simpleButton_Search.Click += (sender, e) =>
            {
                this.searchProc();
            };
            simpleButton_CustBizList.Click += (sender, e) =>
            {
                this.callCustBizList();
            };
            textEdit_Search.KeyPress += (sender, e) =>
            {
                if (e.KeyChar == '\r')
                {
                    this.searchProc();
                }
            };
            // DoubleClick fires for any spot on the grid; the hit test below limits opening the
            // transaction list to data cells, not headers or empty space.
            gridView_Main.DoubleClick += (sender, e) =>
            {
                // Control.MousePosition is in screen coordinates, and CalcHitInfo needs
                // grid-client coordinates.
                Point gridPoint = gridControl_Main.PointToClient(Control.MousePosition);

                GridHitInfo hitInfo = gridView_Main.CalcHitInfo(gridPoint);

                if (hitInfo.InRowCell)
                {
                    this.callCustBizList();
                }
            };

            gridView_Main.ShownEditor += (sender, e) =>
            {
                // FocusedColumn can be null when no column has focus, so the check guards the
                // FieldName access.
                if (gridView_Main.FocusedColumn == null)
                {
                    return;
                }
                // Switches input to Hangul only for a ButtonEdit open on CUST_NM; editors on other
                // columns keep their IME mode.
                if (gridView_Main.FocusedColumn.FieldName.isEqual("CUST_NM") && gridView_Main.ActiveEditor is ButtonEdit)
                {
                    (gridView_Main.ActiveEditor as ButtonEdit).ImeMode = ImeMode.Hangul;
                }
            };

            // Changing the schedule kind clears all dependent fields so values from the old kind
            // are not saved. For example, switching from MM with day 15 to FX sets ARC_DAY_1 to 0,
            // which displays blank, and enables only ARC_PLAN_DATE.
            gridView_Main.CellValueChanged += (sender, e) =>
            {
                if (e.Column.FieldName.isEqual("ARC_CD"))
                {
                    DataRow row = gridView_Main.GetDataRow(e.RowHandle);
                    // GetDataRow returns null for handles that have no DataRow behind them, so the
                    // reset is skipped there.
                    if (row != null)
                    {
                        row["ARC_DAY_1"] = 0;
                        row["ARC_DAY_2"] = 0;
                        row["ARC_WEEK_CD"] = "";
                        row["ARC_PLAN_DATE"] = DBNull.Value;
                    }

                    // e.Value is the newly chosen code, so the editable columns follow it
                    // immediately without waiting for a focus change.
                    this.gridEditorEnable(e.Value.toStr());
                }
            };
            // AllowEdit is set per column, not per cell, so it has to be recomputed whenever focus
            // moves to a row with a different ARC_CD. With no focused row, ARC_CD and every
            // dependent column are locked.
            gridView_Main.FocusedRowChanged += (sender, e) =>
            {
                DataRow row = gridView_Main.GetFocusedDataRow();
                if (row == null)
                {
                    this.gridEditorEnable("");
                    gridView_Main.Columns["ARC_CD"].OptionsColumn.AllowEdit = false;
                    return;
                }
                else
                {
                    gridView_Main.Columns["ARC_CD"].OptionsColumn.AllowEdit = true;
                    this.gridEditorEnable(row["ARC_CD"].toStr());
                }
            };

            this.Shown += (sender, e) =>
            {
                try
                {
                    // Binds both lookup editors to NO_CD as the stored value and NO_CD_NM as the
                    // shown text, before any data is loaded.
                    PublicLib.UtilClass.SetLookup(this.repositoryItemLookUpEdit_ARC_CD, "C", "C22", "NO_CD", "NO_CD_NM", false, false, false, false);
                    PublicLib.UtilClass.SetLookup(this.repositoryItemLookUpEdit_ARC_WEEK_CD, "C", "C23", "NO_CD", "NO_CD_NM", false, false, false, false);

                    //조건부 서식 추가
                    this.gridView_Main.FormatConditions.Clear();
                    // Highlight rules are rebuilt from scratch here after the Clear call above, so
                    // a second Shown cannot stack duplicate conditions.
                    StyleFormatCondition styleFormat = new StyleFormatCondition(FormatConditionEnum.Expression);
                    styleFormat.Column = this.gridView_Main.Columns["ARC_PLAN_DATE"];
                    // The current month is embedded as two digits, e.g. "'03'" in March.
                    // ARC_PLAN_DATE text turns red when ARC_MONEY is positive and
                    // LAST_CORRECT_MONTH differs from that month; only the month is compared, not
                    // the year.
                    styleFormat.Expression = "[ARC_MONEY] > 0 && [LAST_CORRECT_MONTH] != '" + DateTime.Now.ToString("MM") + "'";

                    styleFormat.Appearance.ForeColor = Color.Red;
                    this.gridView_Main.FormatConditions.Add(styleFormat);

                    styleFormat = new StyleFormatCondition(FormatConditionEnum.Expression);
                    styleFormat.Column = this.gridView_Main.Columns["LAST_CORRECT_DATE"];
                    // Paints LAST_CORRECT_DATE red when money is outstanding and the date compares
                    // below the literal '2000-01-01'.
                    styleFormat.Expression = "[ARC_MONEY] > 0 && [LAST_CORRECT_DATE] < '2000-01-01'";
                    styleFormat.Appearance.BackColor = Color.Red;
                    this.gridView_Main.FormatConditions.Add(styleFormat);
                    
                    #region 메뉴에서 더블 클릭으로 전달 받은 메시지가 있으면
                    // Exactly one menu argument goes through runCommand, which loads it into the
                    // search box and then searches. Any other argument count falls back to an
                    // unfiltered search, so both paths end in searchProc.
                    if (this.m_Args != null && this.m_Args.Length == 1)
                    {
                        this.runCommand(this.m_Args);
                    }
                    else
                    {
                        this.searchProc();
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure while loading lookups or searching closes the form after showing
                    // the message, so it never stays open half-initialised.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    this.Close();
                    return;
                }
            };
            #endregion
        }
        #endregion

        #region ○ 거래내역서 호출...
        /// <summary>
        /// Opens the CustBizList form from the RPT group through the main window, passing the
        /// focused row's CUST_NM as the only argument. Nothing happens when no row is focused.
        /// </summary>
        private void callCustBizList()
        {
            DataRow drow = this.gridView_Main.GetFocusedDataRow();
            if (drow != null)
            {
                string[] args = new string[] { drow["CUST_NM"].toStr() };

                PublicLib.ConstClass._MAIN.runWorkForm("RPT", "CustBizList", args);
            }
        }
        #endregion

        #region ○ runCommand(검색시 넘어온 값 체크)...
        /// <summary>
        /// runCommand(검색시 넘어온 값 체크)
        /// </summary>
        /// <param name="args"></param>
        public override void runCommand(object[] args)
        {
            // Ignores null or multi-value arguments without searching, matching the one-argument
            // check done in Shown.
            if (args == null || args.Length != 1)
            {
                return;
            }

            // The value goes into the text box because searchProc reads its SEARCH parameter from
            // there; this also shows the user the active filter.
            this.textEdit_Search.Text = args[0].toStr();
            this.searchProc();
        }
        #endregion

        #region 입력값 Enable...
        /// <summary>
        /// Sets AllowEdit and TabStop together, so a column that cannot be edited is also skipped
        /// by Tab or Enter navigation. Each code enables at most one group: "MM" enables both day
        /// columns, "WW" enables ARC_WEEK_CD, and "FX" enables ARC_PLAN_DATE. An empty or unlisted
        /// code locks all three groups. These lists mirror the branches in saveProc and have to be
        /// kept in step with them.
        /// </summary>
        private void gridEditorEnable(string arc_cd)
        {
            this.gridView_Main.Columns["ARC_DAY_1"].OptionsColumn.AllowEdit = 
            this.gridView_Main.Columns["ARC_DAY_2"].OptionsColumn.AllowEdit =
            this.gridView_Main.Columns["ARC_DAY_1"].OptionsColumn.TabStop = 
            this.gridView_Main.Columns["ARC_DAY_2"].OptionsColumn.TabStop = arc_cd.isEqual("MM") || arc_cd.isEqual("NT");

            this.gridView_Main.Columns["ARC_WEEK_CD"].OptionsColumn.AllowEdit =
            this.gridView_Main.Columns["ARC_WEEK_CD"].OptionsColumn.TabStop = arc_cd.isEqual("01") || arc_cd.isEqual("02") || arc_cd.isEqual("03") || arc_cd.isEqual("04")
                                           || arc_cd.isEqual("05") || arc_cd.isEqual("13") || arc_cd.isEqual("24") || arc_cd.isEqual("WW");

            this.gridView_Main.Columns["ARC_PLAN_DATE"].OptionsColumn.AllowEdit =
            this.gridView_Main.Columns["ARC_PLAN_DATE"].OptionsColumn.TabStop = arc_cd.isEqual("FX");

        }
        #endregion

        #region ○ searchProc(자료검색)...
        /// <summary>
        /// 자료검색 처리
        /// </summary>
        public override void searchProc()
        {
            try
            {
                // Clearing the source first means a failed query leaves an empty grid rather than
                // stale rows. It also lets saveProc detect that nothing is loaded.
                this.gridControl_Main.DataSource = null;
                this.Cursor = Cursors.WaitCursor;

                ClientLib.CommonService.SerializedSqlParam[] sqlParams = 
                {
                     ClientLib.ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, PublicLib.ConstClass._COMP_CD)
                    ,ClientLib.ClientClass.CreateSqlParameter("SEARCH", System.Data.SqlDbType.NVarChar, this.textEdit_Search.Text)
                    ,ClientLib.ClientClass.CreateSqlParameter("LOCALE", System.Data.SqlDbType.NVarChar, PublicLib.ConstClass._LOCALE)
                };

                // The service reports errors through isError and ResultValue instead of throwing;
                // converting them into an exception routes them to the single catch below.
                ClientLib.CommonService.ResultData resultData = ClientLib.ClientClass.GetData("CollectMoneyPlanManager_Get", sqlParams);
                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                this.gridControl_Main.DataSource = resultData.TableData;
                
                this.gridControl_Main.Focus();
                this.gridView_Main.Focus();
                // Focus ends on ARC_CD with its editor open, so the user can pick a schedule kind
                // at once without clicking.
                this.gridView_Main.FocusedColumn = this.gridView_Main.Columns["ARC_CD"];
                this.gridView_Main.ShowEditor();

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                // The cursor is reset in both the success and the error path, because there is no
                // finally block.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region ○ excelProc(엑셀 파일로 변환 처리)...
        /// <summary>
        /// 엑셀 파일로 변환 처리
        /// </summary>
        public override void excelProc()
        {
            this.ExportExcelGrid(this.gridControl_Main);
        }
        #endregion

        #region ○ saveProc(저장)...
        /// <summary>
        /// 자료 저장
        /// </summary>
        public override void saveProc()
        {
            try
            {
                // A null source means no successful search has run yet, so there is nothing to
                // save.
                if(this.gridControl_Main.DataSource == null)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // PostEditor and UpdateCurrentRow commit the cell still being edited into its
                // DataRow. Without them the last typed value would be missing from the copy made
                // below.
                this.gridView_Main.PostEditor();
                this.gridView_Main.UpdateCurrentRow();
                Application.DoEvents();

                // Builds the table sent to the server from just these columns. CUST_NM is included
                // only so validation messages can name the row, and it is dropped at the next
                // step.
                DataTable dataTable = PublicLib.UtilClass.GetDataTable(this.gridControl_Main.DataSource as DataTable, false, new string[] { "CUST_CD", "CUST_NM", "ARC_CD", "ARC_DAY_1", "ARC_DAY_2", "ARC_WEEK_CD", "ARC_PLAN_DATE", "ARC_REMARK" });
                dataTable.TableName = "ADATA";


                #region - 필수 체크 : 월/주 구분, 일자, 요일, 예정일 ...

                // The first invalid row throws, showing its customer name, and nothing is sent. MM
                // and NT need ARC_DAY_1 between 1 and 31 and ARC_DAY_2 between 0 and 31, so days
                // 15 and 0 pass but day 0 then 10 fails. The weekly codes need ARC_WEEK_CD, FX
                // needs ARC_PLAN_DATE, and any other non-null code gets no extra check.
                int i = 0;
                for (i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["ARC_CD"].isNull())
                        throw new Exception(dataTable.Rows[i]["CUST_NM"].toStr() + " 의 월/주 구분을 선택하십시오.");

                    if (dataTable.Rows[i]["ARC_CD"].isEqual("MM") || dataTable.Rows[i]["ARC_CD"].isEqual("NT"))
                    {
                        if (dataTable.Rows[i]["ARC_DAY_1"].toInt() < 1)
                        {
                            throw new Exception(dataTable.Rows[i]["CUST_NM"].toStr() + " 의 수금일자(매월#1)를 입력하십시오.");
                        }

                        if (dataTable.Rows[i]["ARC_DAY_1"].toInt() > 31)
                        {
                            throw new Exception(dataTable.Rows[i]["CUST_NM"].toStr() + " 의 정상적인 날짜를 입력하십시오.");
                        }

                        if (dataTable.Rows[i]["ARC_DAY_2"].toInt() < 0 || dataTable.Rows[i]["ARC_DAY_2"].toInt() > 31)
                        {
                            throw new Exception(dataTable.Rows[i]["CUST_NM"].toStr() + " 의 정상적인 날짜를 입력하십시오.");
                        }
                    }
                    else if (dataTable.Rows[i]["ARC_CD"].isEqual("WW") || dataTable.Rows[i]["ARC_CD"].isEqual("13") || dataTable.Rows[i]["ARC_CD"].isEqual("24") ||
                             dataTable.Rows[i]["ARC_CD"].isEqual("01") || dataTable.Rows[i]["ARC_CD"].isEqual("02") || dataTable.Rows[i]["ARC_CD"].isEqual("03") || 
                             dataTable.Rows[i]["ARC_CD"].isEqual("04") || dataTable.Rows[i]["ARC_CD"].isEqual("05"))
                    {
                        if (dataTable.Rows[i]["ARC_WEEK_CD"].isNull())
                            throw new Exception(dataTable.Rows[i]["CUST_NM"].toStr() + " 의 요일을 선택하십시오.");
                    }
                    else if (dataTable.Rows[i]["ARC_CD"].isEqual("FX"))
                    {
                        if (dataTable.Rows[i]["ARC_PLAN_DATE"].isNull())
                            throw new Exception(dataTable.Rows[i]["CUST_NM"].toStr() + " 의 예정일을 입력하십시오.");
                    }
                }
                #endregion

                // Removed after validation because the save call receives only the listed data
                // columns, keyed by CUST_CD.
                dataTable.Columns.Remove("CUST_NM");

                ClientLib.CommonService.ResultData data = new ClientLib.CommonService.ResultData();
                data.TableData = dataTable;

                // SetTableData takes an array of ResultData, so the single table is wrapped in a
                // one-element array.
                ClientLib.CommonService.ResultData[] datas = { data };
                
                ClientLib.CommonService.SerializedSqlParam[] sqlParams = 
                {
                     ClientLib.ClientClass.CreateSqlParameter("COMP_CD", System.Data.SqlDbType.NVarChar, PublicLib.ConstClass._COMP_CD)
                    ,ClientLib.ClientClass.CreateSqlParameter("REG_ID", System.Data.SqlDbType.NVarChar, PublicLib.ConstClass._USR_ID)
                    ,ClientLib.ClientClass.CreateSqlParameter("LOCALE", System.Data.SqlDbType.NVarChar, PublicLib.ConstClass._LOCALE)
                };

                ClientLib.CommonService.ResultData resultData = ClientLib.ClientClass.SetTableData("CollectMoneyPlanManager_Save", datas, sqlParams);
                if (resultData.isError)
                {
                    throw new Exception(resultData.ResultValue);
                }

                this.Cursor = Cursors.Arrow;
                // Reloads from the server after a successful save, so the grid shows stored values
                // and focus returns to ARC_CD.
                this.searchProc();
            }
            catch (Exception ex)
            {
                // On failure there is no reload, so the user's unsaved edits stay in the grid to
                // be corrected.
                this.Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 소멸자...
        /// <summary>
        /// 소멸자
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the base class handles
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region - Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ARC_WEEK_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ARC_CD;
        /// <summary>
        /// Numeric "#0" mask shared by both ARC_DAY columns; the mask does not enforce the range,
        /// which saveProc checks.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DAY;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CustBizList;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectMoneyPlanManager));
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ARC_WEEK_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_DAY = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ARC_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_CustBizList = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ARC_WEEK_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DAY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ARC_CD)).BeginInit();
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
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "예정일";
            this.gridColumn9.ColumnEdit = this.m_Repository_DT;
            this.gridColumn9.FieldName = "ARC_PLAN_DATE";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 85;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumn14.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn14.Caption = "미수금";
            this.gridColumn14.DisplayFormat.FormatString = "n0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "ARC_MONEY";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.OptionsColumn.TabStop = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 90;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_CustBizList);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1350, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.textEdit_Search);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Location = new System.Drawing.Point(12, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(347, 31);
            this.panelControl5.TabIndex = 2;
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Search.EnterMoveNextControl = true;
            this.textEdit_Search.Location = new System.Drawing.Point(57, 2);
            this.textEdit_Search.MenuManager = this.m_BarManager;
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.NullValuePrompt = "거래처명으로 검색";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(288, 27);
            this.textEdit_Search.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl4.Size = new System.Drawing.Size(55, 27);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "검색";
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.ExternalRepository = this.m_Repository;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 62);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_ARC_WEEK_CD,
            this.repositoryItemLookUpEdit_ARC_CD,
            this.repositoryItemTextEdit_DAY});
            this.gridControl_Main.Size = new System.Drawing.Size(1350, 628);
            this.gridControl_Main.TabIndex = 1;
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
            this.gridView_Main.ColumnPanelRowHeight = 35;
            this.gridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn2,
            this.gridColumn13,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn14,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn10});
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Main.OptionsView.ShowFooter = true;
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
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn20.OptionsFilter.AllowFilter = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 45;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "요일";
            this.gridColumn2.ColumnEdit = this.repositoryItemLookUpEdit_ARC_WEEK_CD;
            this.gridColumn2.FieldName = "ARC_WEEK_CD";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit_ARC_WEEK_CD
            // 
            this.repositoryItemLookUpEdit_ARC_WEEK_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_ARC_WEEK_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ARC_WEEK_CD.Name = "repositoryItemLookUpEdit_ARC_WEEK_CD";
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "매월#1";
            this.gridColumn13.ColumnEdit = this.repositoryItemTextEdit_DAY;
            this.gridColumn13.FieldName = "ARC_DAY_1";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 65;
            // 
            // repositoryItemTextEdit_DAY
            // 
            this.repositoryItemTextEdit_DAY.AutoHeight = false;
            this.repositoryItemTextEdit_DAY.Mask.EditMask = "#0";
            this.repositoryItemTextEdit_DAY.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_DAY.Name = "repositoryItemTextEdit_DAY";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "거래처";
            this.gridColumn5.FieldName = "CUST_NM";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 180;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "매월#2";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit_DAY;
            this.gridColumn6.FieldName = "ARC_DAY_2";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 65;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "월/주 구분";
            this.gridColumn1.ColumnEdit = this.repositoryItemLookUpEdit_ARC_CD;
            this.gridColumn1.FieldName = "ARC_CD";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 85;
            // 
            // repositoryItemLookUpEdit_ARC_CD
            // 
            this.repositoryItemLookUpEdit_ARC_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_ARC_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ARC_CD.Name = "repositoryItemLookUpEdit_ARC_CD";
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "마지막\n수금일";
            this.gridColumn11.FieldName = "LAST_CORRECT_DATE";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "비고";
            this.gridColumn8.FieldName = "ARC_REMARK";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            this.gridColumn8.Width = 273;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "담당자";
            this.gridColumn3.FieldName = "EMP_NM";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.TabStop = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 10;
            this.gridColumn3.Width = 65;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "대표";
            this.gridColumn4.FieldName = "OWNER_NM";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.TabStop = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            this.gridColumn4.Width = 65;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "전화";
            this.gridColumn7.FieldName = "TEL_NO";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.OptionsColumn.TabStop = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn7.Width = 90;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "휴대폰";
            this.gridColumn10.FieldName = "HP_NO";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.TabStop = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 13;
            this.gridColumn10.Width = 90;
            // 
            // simpleButton_CustBizList
            // 
            this.simpleButton_CustBizList.AllowFocus = false;
            this.simpleButton_CustBizList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton_CustBizList.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_CustBizList.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_CustBizList.Location = new System.Drawing.Point(446, 4);
            this.simpleButton_CustBizList.Name = "simpleButton_CustBizList";
            this.simpleButton_CustBizList.Size = new System.Drawing.Size(90, 31);
            this.simpleButton_CustBizList.TabIndex = 4;
            this.simpleButton_CustBizList.TabStop = false;
            this.simpleButton_CustBizList.Text = "거래내역";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.AllowFocus = false;
            this.simpleButton_Search.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Search.ImageOptions.Image")));
            this.simpleButton_Search.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Search.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_Search.Location = new System.Drawing.Point(365, 4);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(75, 31);
            this.simpleButton_Search.TabIndex = 5;
            this.simpleButton_Search.TabStop = false;
            this.simpleButton_Search.Text = "조회";
            // 
            // CollectMoneyPlanManager
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1350, 690);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl1);
            this.Name = "CollectMoneyPlanManager";
            this.Text = "수금 일정 관리";
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ARC_WEEK_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DAY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ARC_CD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
