namespace FENNEDOR {
    public partial class CustManager {

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustManager));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_UNIT_COST_PRINT_YN = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_ChangeLog = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_CorrectPlan = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_NO_IN_MONEY_PRINT_YN = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl41 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_SEARCH_TYPE_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_NO_AUTO_TAX_YN = new DevExpress.XtraEditors.CheckEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl35 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_TAX_SMS_YN = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_BIZ_DOC_View = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_BIZ_DOC_Upload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl38 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_BANK_OWNER_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl37 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_BANK_ACC_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl48 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TAX_HP_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl40 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CAR_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl25 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CREDIT_LIMIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl39 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_DEPOSIT_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl36 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_BANK_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl42 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TAX_MANAGER_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl22 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl28 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_REG_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl29 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_LAST_CORRECT_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl44 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_EMP_ID = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl31 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_VAT_TYPE_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl27 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_APPLY_UNIT_COST_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl34 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TAX_EMAIL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl53 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_LOGIN_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_LOGIN_PWD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl33 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_EMAIL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl52 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_START_ARC_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl26 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ARC_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl47 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit_OPEN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_FAX_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_LAST_BIZ_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit_CLOSE_DATE = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_CLOSE_YN = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl46 = new DevExpress.XtraEditors.PanelControl();
            this.dateEdit_BIRTH_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TEL_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl45 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_HP_NO_3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl43 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_HP_NO_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_HP_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_CUST_TYPE_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_SALER_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl21 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_ADDR2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ADDR1 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit_POST_NO = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl30 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_SEND_TYPE_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CUST_CD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_JONG_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_BIZ_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_OWNER_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_TYPE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl24 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_BIZ_TYPE_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_BIZ_ITEMS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_BIZ_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl23 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_SALE_RATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl32 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_P_BOX_QTY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl49 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Excel = new DevExpress.XtraGrid.GridControl();
            this.gridView_Excel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl50 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_BatchChangeLevel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl51 = new DevExpress.XtraEditors.PanelControl();
            this.lookUpEdit_LEVEL = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UNIT_COST_PRINT_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl41)).BeginInit();
            this.panelControl41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SEARCH_TYPE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NO_AUTO_TAX_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl35)).BeginInit();
            this.panelControl35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TAX_SMS_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl38)).BeginInit();
            this.panelControl38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BANK_OWNER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl37)).BeginInit();
            this.panelControl37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BANK_ACC_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl48)).BeginInit();
            this.panelControl48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAX_HP_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl40)).BeginInit();
            this.panelControl40.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CAR_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CREDIT_LIMIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl39)).BeginInit();
            this.panelControl39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DEPOSIT_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl36)).BeginInit();
            this.panelControl36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BANK_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl42)).BeginInit();
            this.panelControl42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAX_MANAGER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).BeginInit();
            this.panelControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).BeginInit();
            this.panelControl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_REG_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).BeginInit();
            this.panelControl29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LAST_CORRECT_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl44)).BeginInit();
            this.panelControl44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EMP_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl31)).BeginInit();
            this.panelControl31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VAT_TYPE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).BeginInit();
            this.panelControl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_APPLY_UNIT_COST_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl34)).BeginInit();
            this.panelControl34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAX_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl53)).BeginInit();
            this.panelControl53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LOGIN_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LOGIN_PWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl33)).BeginInit();
            this.panelControl33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl52)).BeginInit();
            this.panelControl52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_START_ARC_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).BeginInit();
            this.panelControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ARC_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl47)).BeginInit();
            this.panelControl47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_OPEN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_OPEN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FAX_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LAST_BIZ_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CLOSE_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CLOSE_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CLOSE_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl46)).BeginInit();
            this.panelControl46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BIRTH_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BIRTH_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TEL_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl45)).BeginInit();
            this.panelControl45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP_NO_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl43)).BeginInit();
            this.panelControl43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP_NO_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CUST_TYPE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SALER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).BeginInit();
            this.panelControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_POST_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl30)).BeginInit();
            this.panelControl30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SEND_TYPE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_JONG_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OWNER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TYPE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).BeginInit();
            this.panelControl24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BIZ_TYPE_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_ITEMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).BeginInit();
            this.panelControl23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SALE_RATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl32)).BeginInit();
            this.panelControl32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_P_BOX_QTY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl49)).BeginInit();
            this.panelControl49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl50)).BeginInit();
            this.panelControl50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl51)).BeginInit();
            this.panelControl51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_LEVEL.Properties)).BeginInit();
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit_UNIT_COST_PRINT_YN);
            this.panelControl1.Controls.Add(this.simpleButton_ChangeLog);
            this.panelControl1.Controls.Add(this.simpleButton_CorrectPlan);
            this.panelControl1.Controls.Add(this.checkEdit_NO_IN_MONEY_PRINT_YN);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panelControl41);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1435, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // checkEdit_UNIT_COST_PRINT_YN
            // 
            this.checkEdit_UNIT_COST_PRINT_YN.Location = new System.Drawing.Point(956, 9);
            this.checkEdit_UNIT_COST_PRINT_YN.Name = "checkEdit_UNIT_COST_PRINT_YN";
            this.checkEdit_UNIT_COST_PRINT_YN.Properties.AutoWidth = true;
            this.checkEdit_UNIT_COST_PRINT_YN.Properties.Caption = "거래명세표 단가란 인쇄";
            this.checkEdit_UNIT_COST_PRINT_YN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.checkEdit_UNIT_COST_PRINT_YN.Properties.ValueChecked = "Y";
            this.checkEdit_UNIT_COST_PRINT_YN.Properties.ValueGrayed = "";
            this.checkEdit_UNIT_COST_PRINT_YN.Properties.ValueUnchecked = "N";
            this.checkEdit_UNIT_COST_PRINT_YN.Size = new System.Drawing.Size(155, 20);
            this.checkEdit_UNIT_COST_PRINT_YN.TabIndex = 22;
            this.checkEdit_UNIT_COST_PRINT_YN.Visible = false;
            // 
            // simpleButton_ChangeLog
            // 
            this.simpleButton_ChangeLog.AllowFocus = false;
            this.simpleButton_ChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ChangeLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ChangeLog.ImageOptions.Image")));
            this.simpleButton_ChangeLog.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_ChangeLog.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_ChangeLog.Location = new System.Drawing.Point(1182, 4);
            this.simpleButton_ChangeLog.Name = "simpleButton_ChangeLog";
            this.simpleButton_ChangeLog.Size = new System.Drawing.Size(123, 31);
            this.simpleButton_ChangeLog.TabIndex = 14;
            this.simpleButton_ChangeLog.TabStop = false;
            this.simpleButton_ChangeLog.Text = "변경 이력(F12)";
            // 
            // simpleButton_CorrectPlan
            // 
            this.simpleButton_CorrectPlan.AllowFocus = false;
            this.simpleButton_CorrectPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_CorrectPlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CorrectPlan.ImageOptions.Image")));
            this.simpleButton_CorrectPlan.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_CorrectPlan.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_CorrectPlan.Location = new System.Drawing.Point(1311, 4);
            this.simpleButton_CorrectPlan.Name = "simpleButton_CorrectPlan";
            this.simpleButton_CorrectPlan.Size = new System.Drawing.Size(112, 31);
            this.simpleButton_CorrectPlan.TabIndex = 14;
            this.simpleButton_CorrectPlan.TabStop = false;
            this.simpleButton_CorrectPlan.Text = "수금일정(F11)";
            // 
            // checkEdit_NO_IN_MONEY_PRINT_YN
            // 
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Location = new System.Drawing.Point(791, 9);
            this.checkEdit_NO_IN_MONEY_PRINT_YN.MenuManager = this.m_BarManager;
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Name = "checkEdit_NO_IN_MONEY_PRINT_YN";
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties.AutoWidth = true;
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties.Caption = "거래명세표 미수금 인쇄";
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties.ValueChecked = "Y";
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties.ValueGrayed = "";
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties.ValueUnchecked = "N";
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Size = new System.Drawing.Size(155, 20);
            this.checkEdit_NO_IN_MONEY_PRINT_YN.TabIndex = 21;
            this.checkEdit_NO_IN_MONEY_PRINT_YN.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit_Search);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Location = new System.Drawing.Point(260, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(527, 31);
            this.panelControl2.TabIndex = 0;
            // 
            // textEdit_Search
            // 
            this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Search.EditValue = "";
            this.textEdit_Search.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.textEdit_Search.Location = new System.Drawing.Point(80, 2);
            this.textEdit_Search.MenuManager = this.m_BarManager;
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.NullValuePrompt = "번호/업체명/대표자명/사업자번호/전화번호/핸드폰";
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
            // panelControl41
            // 
            this.panelControl41.Controls.Add(this.lookUpEdit_SEARCH_TYPE_CD);
            this.panelControl41.Controls.Add(this.labelControl37);
            this.panelControl41.Location = new System.Drawing.Point(12, 4);
            this.panelControl41.Name = "panelControl41";
            this.panelControl41.Size = new System.Drawing.Size(244, 31);
            this.panelControl41.TabIndex = 1;
            // 
            // lookUpEdit_SEARCH_TYPE_CD
            // 
            this.lookUpEdit_SEARCH_TYPE_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_SEARCH_TYPE_CD.EnterMoveNextControl = true;
            this.lookUpEdit_SEARCH_TYPE_CD.Location = new System.Drawing.Point(80, 2);
            this.lookUpEdit_SEARCH_TYPE_CD.Name = "lookUpEdit_SEARCH_TYPE_CD";
            this.lookUpEdit_SEARCH_TYPE_CD.Properties.AutoHeight = false;
            this.lookUpEdit_SEARCH_TYPE_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SEARCH_TYPE_CD.Size = new System.Drawing.Size(162, 27);
            this.lookUpEdit_SEARCH_TYPE_CD.TabIndex = 1;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl37.Location = new System.Drawing.Point(2, 2);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl37.Size = new System.Drawing.Size(78, 27);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "검색옵션";
            // 
            // checkEdit_NO_AUTO_TAX_YN
            // 
            this.checkEdit_NO_AUTO_TAX_YN.EnterMoveNextControl = true;
            this.checkEdit_NO_AUTO_TAX_YN.Location = new System.Drawing.Point(10, 88);
            this.checkEdit_NO_AUTO_TAX_YN.Name = "checkEdit_NO_AUTO_TAX_YN";
            this.checkEdit_NO_AUTO_TAX_YN.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit_NO_AUTO_TAX_YN.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit_NO_AUTO_TAX_YN.Properties.AutoWidth = true;
            this.checkEdit_NO_AUTO_TAX_YN.Properties.Caption = "계산서 자동발행시 제외";
            this.checkEdit_NO_AUTO_TAX_YN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.checkEdit_NO_AUTO_TAX_YN.Properties.ValueChecked = "Y";
            this.checkEdit_NO_AUTO_TAX_YN.Properties.ValueGrayed = "";
            this.checkEdit_NO_AUTO_TAX_YN.Properties.ValueUnchecked = "N";
            this.checkEdit_NO_AUTO_TAX_YN.Size = new System.Drawing.Size(155, 20);
            this.checkEdit_NO_AUTO_TAX_YN.TabIndex = 23;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(431, 62);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(10, 666);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.memoEdit_REMARK);
            this.panelControl3.Controls.Add(this.panelControl35);
            this.panelControl3.Controls.Add(this.panelControl22);
            this.panelControl3.Controls.Add(this.panelControl13);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.panelControl23);
            this.panelControl3.Controls.Add(this.panelControl32);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(441, 62);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(994, 666);
            this.panelControl3.TabIndex = 2;
            // 
            // memoEdit_REMARK
            // 
            this.memoEdit_REMARK.Location = new System.Drawing.Point(6, 550);
            this.memoEdit_REMARK.MenuManager = this.m_BarManager;
            this.memoEdit_REMARK.Name = "memoEdit_REMARK";
            this.memoEdit_REMARK.Size = new System.Drawing.Size(924, 104);
            this.memoEdit_REMARK.TabIndex = 4;
            // 
            // panelControl35
            // 
            this.panelControl35.Controls.Add(this.checkEdit_TAX_SMS_YN);
            this.panelControl35.Controls.Add(this.simpleButton_BIZ_DOC_View);
            this.panelControl35.Controls.Add(this.simpleButton_BIZ_DOC_Upload);
            this.panelControl35.Controls.Add(this.labelControl38);
            this.panelControl35.Controls.Add(this.labelControl33);
            this.panelControl35.Controls.Add(this.labelControl29);
            this.panelControl35.Controls.Add(this.labelControl40);
            this.panelControl35.Controls.Add(this.panelControl38);
            this.panelControl35.Controls.Add(this.panelControl37);
            this.panelControl35.Controls.Add(this.panelControl48);
            this.panelControl35.Controls.Add(this.panelControl40);
            this.panelControl35.Controls.Add(this.panelControl25);
            this.panelControl35.Controls.Add(this.panelControl39);
            this.panelControl35.Controls.Add(this.panelControl36);
            this.panelControl35.Controls.Add(this.panelControl42);
            this.panelControl35.Location = new System.Drawing.Point(6, 386);
            this.panelControl35.Name = "panelControl35";
            this.panelControl35.Size = new System.Drawing.Size(924, 158);
            this.panelControl35.TabIndex = 3;
            // 
            // checkEdit_TAX_SMS_YN
            // 
            this.checkEdit_TAX_SMS_YN.Location = new System.Drawing.Point(554, 13);
            this.checkEdit_TAX_SMS_YN.Name = "checkEdit_TAX_SMS_YN";
            this.checkEdit_TAX_SMS_YN.Properties.AutoWidth = true;
            this.checkEdit_TAX_SMS_YN.Properties.Caption = "전자계산서 전송후 문자전송";
            this.checkEdit_TAX_SMS_YN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.checkEdit_TAX_SMS_YN.Properties.ValueChecked = "Y";
            this.checkEdit_TAX_SMS_YN.Properties.ValueGrayed = "";
            this.checkEdit_TAX_SMS_YN.Properties.ValueUnchecked = "N";
            this.checkEdit_TAX_SMS_YN.Size = new System.Drawing.Size(179, 20);
            this.checkEdit_TAX_SMS_YN.TabIndex = 2;
            this.checkEdit_TAX_SMS_YN.Visible = false;
            // 
            // simpleButton_BIZ_DOC_View
            // 
            this.simpleButton_BIZ_DOC_View.AllowFocus = false;
            this.simpleButton_BIZ_DOC_View.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_BIZ_DOC_View.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BIZ_DOC_View.ImageOptions.Image")));
            this.simpleButton_BIZ_DOC_View.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_BIZ_DOC_View.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_BIZ_DOC_View.Location = new System.Drawing.Point(469, 119);
            this.simpleButton_BIZ_DOC_View.Name = "simpleButton_BIZ_DOC_View";
            this.simpleButton_BIZ_DOC_View.Size = new System.Drawing.Size(104, 31);
            this.simpleButton_BIZ_DOC_View.TabIndex = 14;
            this.simpleButton_BIZ_DOC_View.TabStop = false;
            this.simpleButton_BIZ_DOC_View.Text = "등록증 보기";
            // 
            // simpleButton_BIZ_DOC_Upload
            // 
            this.simpleButton_BIZ_DOC_Upload.AllowFocus = false;
            this.simpleButton_BIZ_DOC_Upload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_BIZ_DOC_Upload.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BIZ_DOC_Upload.ImageOptions.Image")));
            this.simpleButton_BIZ_DOC_Upload.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_BIZ_DOC_Upload.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_BIZ_DOC_Upload.Location = new System.Drawing.Point(340, 119);
            this.simpleButton_BIZ_DOC_Upload.Name = "simpleButton_BIZ_DOC_Upload";
            this.simpleButton_BIZ_DOC_Upload.Size = new System.Drawing.Size(123, 31);
            this.simpleButton_BIZ_DOC_Upload.TabIndex = 14;
            this.simpleButton_BIZ_DOC_Upload.TabStop = false;
            this.simpleButton_BIZ_DOC_Upload.Text = "등록증 업로드";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(9, 129);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl38.Size = new System.Drawing.Size(45, 12);
            this.labelControl38.TabIndex = 13;
            this.labelControl38.Text = "4. 관리";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(9, 92);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl33.Size = new System.Drawing.Size(45, 12);
            this.labelControl33.TabIndex = 13;
            this.labelControl33.Text = "3. 차입";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(9, 55);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl29.Size = new System.Drawing.Size(69, 12);
            this.labelControl29.TabIndex = 13;
            this.labelControl29.Text = "2. 계좌번호";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(9, 19);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl40.Size = new System.Drawing.Size(111, 12);
            this.labelControl40.TabIndex = 13;
            this.labelControl40.Text = "1. 전자 세금계산서";
            // 
            // panelControl38
            // 
            this.panelControl38.Controls.Add(this.textEdit_BANK_OWNER_NM);
            this.panelControl38.Controls.Add(this.labelControl32);
            this.panelControl38.Location = new System.Drawing.Point(707, 45);
            this.panelControl38.Name = "panelControl38";
            this.panelControl38.Size = new System.Drawing.Size(208, 31);
            this.panelControl38.TabIndex = 5;
            // 
            // textEdit_BANK_OWNER_NM
            // 
            this.textEdit_BANK_OWNER_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_BANK_OWNER_NM.EditValue = "";
            this.textEdit_BANK_OWNER_NM.EnterMoveNextControl = true;
            this.textEdit_BANK_OWNER_NM.Location = new System.Drawing.Point(80, 2);
            this.textEdit_BANK_OWNER_NM.Name = "textEdit_BANK_OWNER_NM";
            this.textEdit_BANK_OWNER_NM.Properties.AutoHeight = false;
            this.textEdit_BANK_OWNER_NM.Size = new System.Drawing.Size(126, 27);
            this.textEdit_BANK_OWNER_NM.TabIndex = 1;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl32.Location = new System.Drawing.Point(2, 2);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl32.Size = new System.Drawing.Size(78, 27);
            this.labelControl32.TabIndex = 0;
            this.labelControl32.Text = "예금주";
            // 
            // panelControl37
            // 
            this.panelControl37.Controls.Add(this.textEdit_BANK_ACC_NO);
            this.panelControl37.Controls.Add(this.labelControl31);
            this.panelControl37.Location = new System.Drawing.Point(399, 45);
            this.panelControl37.Name = "panelControl37";
            this.panelControl37.Size = new System.Drawing.Size(302, 31);
            this.panelControl37.TabIndex = 4;
            // 
            // textEdit_BANK_ACC_NO
            // 
            this.textEdit_BANK_ACC_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_BANK_ACC_NO.EditValue = "";
            this.textEdit_BANK_ACC_NO.EnterMoveNextControl = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
