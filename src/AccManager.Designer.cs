namespace FENNEDOR
{
    partial class AccManager
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccManager));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView_Main = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_AccAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AccDelete = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Det = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView_Det = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_AddJukyo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_DeleteJukyo = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Det)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Det)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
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
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridControl_Main);
            this.panelControl1.Controls.Add(this.panelControl7);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(559, 665);
            this.panelControl1.TabIndex = 5;
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.ExternalRepository = this.m_Repository;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 38);
            this.gridControl_Main.MainView = this.bandedGridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.Size = new System.Drawing.Size(559, 627);
            this.gridControl_Main.TabIndex = 5;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView_Main});
            // 
            // bandedGridView_Main
            // 
            this.bandedGridView_Main.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView_Main.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.bandedGridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView_Main.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView_Main.ColumnPanelRowHeight = 23;
            this.bandedGridView_Main.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn5,
            this.gridColumn2,
            this.gridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn6});
            this.bandedGridView_Main.FooterPanelHeight = 23;
            this.bandedGridView_Main.GridControl = this.gridControl_Main;
            this.bandedGridView_Main.Name = "bandedGridView_Main";
            this.bandedGridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView_Main.OptionsView.ShowFooter = true;
            this.bandedGridView_Main.OptionsView.ShowGroupPanel = false;
            this.bandedGridView_Main.OptionsView.ShowIndicator = false;
            this.bandedGridView_Main.RowHeight = 23;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "계정과목";
            this.gridBand1.Columns.Add(this.bandedGridColumn5);
            this.gridBand1.Columns.Add(this.gridColumn2);
            this.gridBand1.Columns.Add(this.gridColumn3);
            this.gridBand1.Columns.Add(this.bandedGridColumn4);
            this.gridBand1.Columns.Add(this.bandedGridColumn6);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 492;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.Caption = "No.";
            this.bandedGridColumn5.FieldName = "R_NO";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.OptionsColumn.AllowMove = false;
            this.bandedGridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn5.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn5.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 45;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "계정명";
            this.gridColumn2.FieldName = "ACC_NM";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "nm_sawon", "{0:#,##0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.Caption = "순서";
            this.gridColumn3.FieldName = "PRNNO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.Width = 50;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "비고";
            this.bandedGridColumn4.FieldName = "REMARK";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "REMARK", "{0:n0} 건")});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 202;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn6.Caption = "사용안함";
            this.bandedGridColumn6.ColumnEdit = this.m_Repository_CheckYN;
            this.bandedGridColumn6.FieldName = "DEL_YN";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn6.Visible = true;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.simpleButton_AccAdd);
            this.panelControl7.Controls.Add(this.simpleButton_AccDelete);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(559, 38);
            this.panelControl7.TabIndex = 4;
            // 
            // simpleButton_AccAdd
            // 
            this.simpleButton_AccAdd.AllowFocus = false;
            this.simpleButton_AccAdd.Appearance.Options.UseFont = true;
            this.simpleButton_AccAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AccAdd.ImageOptions.Image")));
            this.simpleButton_AccAdd.Location = new System.Drawing.Point(10, 4);
            this.simpleButton_AccAdd.Name = "simpleButton_AccAdd";
            this.simpleButton_AccAdd.Size = new System.Drawing.Size(87, 30);
            this.simpleButton_AccAdd.TabIndex = 2;
            this.simpleButton_AccAdd.Text = "신규";
            // 
            // simpleButton_AccDelete
            // 
            this.simpleButton_AccDelete.AllowFocus = false;
            this.simpleButton_AccDelete.Appearance.Options.UseFont = true;
            this.simpleButton_AccDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AccDelete.ImageOptions.Image")));
            this.simpleButton_AccDelete.Location = new System.Drawing.Point(103, 4);
            this.simpleButton_AccDelete.Name = "simpleButton_AccDelete";
            this.simpleButton_AccDelete.Size = new System.Drawing.Size(87, 30);
            this.simpleButton_AccDelete.TabIndex = 2;
            this.simpleButton_AccDelete.Text = "삭제";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.panelControl4);
            this.panelControl11.Controls.Add(this.splitterControl1);
            this.panelControl11.Controls.Add(this.panelControl1);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(0, 23);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1360, 669);
            this.panelControl11.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.gridControl_Det);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(571, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(787, 665);
            this.panelControl4.TabIndex = 7;
            // 
            // gridControl_Det
            // 
            this.gridControl_Det.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl_Det.ExternalRepository = this.m_Repository;
            this.gridControl_Det.Location = new System.Drawing.Point(0, 38);
            this.gridControl_Det.MainView = this.bandedGridView_Det;
            this.gridControl_Det.Name = "gridControl_Det";
            this.gridControl_Det.Size = new System.Drawing.Size(541, 627);
            this.gridControl_Det.TabIndex = 7;
            this.gridControl_Det.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView_Det});
            // 
            // bandedGridView_Det
            // 
            this.bandedGridView_Det.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView_Det.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView_Det.Appearance.FooterPanel.Options.UseFont = true;
            this.bandedGridView_Det.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView_Det.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView_Det.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3});
            this.bandedGridView_Det.ColumnPanelRowHeight = 23;
            this.bandedGridView_Det.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn3,
            this.gridColumn8,
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.gridColumn9});
            this.bandedGridView_Det.FooterPanelHeight = 23;
            this.bandedGridView_Det.GridControl = this.gridControl_Det;
            this.bandedGridView_Det.Name = "bandedGridView_Det";
            this.bandedGridView_Det.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView_Det.OptionsView.ShowFooter = true;
            this.bandedGridView_Det.OptionsView.ShowGroupPanel = false;
            this.bandedGridView_Det.OptionsView.ShowIndicator = false;
            this.bandedGridView_Det.RowHeight = 23;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "적요";
            this.gridBand3.Columns.Add(this.bandedGridColumn3);
            this.gridBand3.Columns.Add(this.gridColumn8);
            this.gridBand3.Columns.Add(this.gridColumn9);
            this.gridBand3.Columns.Add(this.bandedGridColumn2);
            this.gridBand3.Columns.Add(this.bandedGridColumn1);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 549;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.Caption = "No.";
            this.bandedGridColumn3.FieldName = "R_NO";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.OptionsColumn.AllowMove = false;
            this.bandedGridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn3.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn3.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 45;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "적요명";
            this.gridColumn8.FieldName = "JUKYO_NM";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "nm_sawon", "{0:#,##0}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.Width = 120;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn9.Caption = "순서";
            this.gridColumn9.FieldName = "PRNNO";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.Width = 50;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "비고";
            this.bandedGridColumn2.FieldName = "REMARK";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "REMARK", "{0:n0} 건")});
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 259;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "사용안함";
            this.bandedGridColumn1.ColumnEdit = this.m_Repository_CheckYN;
            this.bandedGridColumn1.FieldName = "DEL_YN";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.FixedWidth = true;
            this.bandedGridColumn1.Visible = true;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.simpleButton_AddJukyo);
            this.panelControl5.Controls.Add(this.simpleButton_DeleteJukyo);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(787, 38);
            this.panelControl5.TabIndex = 6;
            // 
            // simpleButton_AddJukyo
            // 
            this.simpleButton_AddJukyo.AllowFocus = false;
            this.simpleButton_AddJukyo.Appearance.Options.UseFont = true;
            this.simpleButton_AddJukyo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AddJukyo.ImageOptions.Image")));
            this.simpleButton_AddJukyo.Location = new System.Drawing.Point(6, 4);
            this.simpleButton_AddJukyo.Name = "simpleButton_AddJukyo";
            this.simpleButton_AddJukyo.Size = new System.Drawing.Size(87, 30);
            this.simpleButton_AddJukyo.TabIndex = 2;
            this.simpleButton_AddJukyo.Text = "신규";
            // 
            // simpleButton_DeleteJukyo
            // 
            this.simpleButton_DeleteJukyo.AllowFocus = false;
            this.simpleButton_DeleteJukyo.Appearance.Options.UseFont = true;
            this.simpleButton_DeleteJukyo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_DeleteJukyo.ImageOptions.Image")));
            this.simpleButton_DeleteJukyo.Location = new System.Drawing.Point(99, 4);
            this.simpleButton_DeleteJukyo.Name = "simpleButton_DeleteJukyo";
            this.simpleButton_DeleteJukyo.Size = new System.Drawing.Size(87, 30);
            this.simpleButton_DeleteJukyo.TabIndex = 2;
            this.simpleButton_DeleteJukyo.Text = "삭제";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(561, 2);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(10, 665);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // AccManager
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1360, 692);
            this.Controls.Add(this.panelControl11);
            this.Name = "AccManager";
            this.Text = "계정과목 관리";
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Det)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView_Det)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView_Main;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AccAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AccDelete;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl_Det;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView_Det;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn9;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddJukyo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeleteJukyo;
    }
}
