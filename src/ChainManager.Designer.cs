namespace FENNEDOR
{
	partial class ChainManager
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChainManager));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_UnReg = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Reg = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
			this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit_BANK_CD = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.gridControl_Det = new DevExpress.XtraGrid.GridControl();
			this.gridView_Det = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_BANK_CD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Det)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Det)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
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
			this.m_Repository_N0.ReadOnly = true;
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
			this.panelControl1.Controls.Add(this.simpleButton_Delete);
			this.panelControl1.Controls.Add(this.simpleButton_Edit);
			this.panelControl1.Controls.Add(this.simpleButton_UnReg);
			this.panelControl1.Controls.Add(this.simpleButton_Reg);
			this.panelControl1.Controls.Add(this.simpleButton_Add);
			this.panelControl1.Controls.Add(this.simpleButton_Search);
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 23);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1298, 39);
			this.panelControl1.TabIndex = 4;
			// 
			// simpleButton_Delete
			// 
			this.simpleButton_Delete.AllowFocus = false;
			this.simpleButton_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Delete.ImageOptions.Image")));
			this.simpleButton_Delete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_Delete.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_Delete.Location = new System.Drawing.Point(701, 4);
			this.simpleButton_Delete.Name = "simpleButton_Delete";
			this.simpleButton_Delete.Size = new System.Drawing.Size(118, 31);
			this.simpleButton_Delete.TabIndex = 4;
			this.simpleButton_Delete.TabStop = false;
			this.simpleButton_Delete.Text = "체인본점 삭제";
			// 
			// simpleButton_Edit
			// 
			this.simpleButton_Edit.AllowFocus = false;
			this.simpleButton_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Edit.ImageOptions.Image")));
			this.simpleButton_Edit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_Edit.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_Edit.Location = new System.Drawing.Point(577, 4);
			this.simpleButton_Edit.Name = "simpleButton_Edit";
			this.simpleButton_Edit.Size = new System.Drawing.Size(118, 31);
			this.simpleButton_Edit.TabIndex = 4;
			this.simpleButton_Edit.TabStop = false;
			this.simpleButton_Edit.Text = "체인본점 수정";
			// 
			// simpleButton_UnReg
			// 
			this.simpleButton_UnReg.AllowFocus = false;
			this.simpleButton_UnReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_UnReg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_UnReg.ImageOptions.Image")));
			this.simpleButton_UnReg.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_UnReg.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_UnReg.Location = new System.Drawing.Point(1188, 4);
			this.simpleButton_UnReg.Name = "simpleButton_UnReg";
			this.simpleButton_UnReg.Size = new System.Drawing.Size(104, 31);
			this.simpleButton_UnReg.TabIndex = 4;
			this.simpleButton_UnReg.TabStop = false;
			this.simpleButton_UnReg.Text = "체인점 말소";
			// 
			// simpleButton_Reg
			// 
			this.simpleButton_Reg.AllowFocus = false;
			this.simpleButton_Reg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_Reg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Reg.ImageOptions.Image")));
			this.simpleButton_Reg.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_Reg.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_Reg.Location = new System.Drawing.Point(1078, 4);
			this.simpleButton_Reg.Name = "simpleButton_Reg";
			this.simpleButton_Reg.Size = new System.Drawing.Size(104, 31);
			this.simpleButton_Reg.TabIndex = 4;
			this.simpleButton_Reg.TabStop = false;
			this.simpleButton_Reg.Text = "체인점 등록";
			// 
			// simpleButton_Add
			// 
			this.simpleButton_Add.AllowFocus = false;
			this.simpleButton_Add.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Add.ImageOptions.Image")));
			this.simpleButton_Add.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_Add.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_Add.Location = new System.Drawing.Point(453, 4);
			this.simpleButton_Add.Name = "simpleButton_Add";
			this.simpleButton_Add.Size = new System.Drawing.Size(118, 31);
			this.simpleButton_Add.TabIndex = 4;
			this.simpleButton_Add.TabStop = false;
			this.simpleButton_Add.Text = "체인본점 추가";
			// 
			// simpleButton_Search
			// 
			this.simpleButton_Search.AllowFocus = false;
			this.simpleButton_Search.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.simpleButton_Search.ImageOptions.ImageToTextIndent = 3;
			this.simpleButton_Search.Location = new System.Drawing.Point(372, 4);
			this.simpleButton_Search.Name = "simpleButton_Search";
			this.simpleButton_Search.Size = new System.Drawing.Size(75, 31);
			this.simpleButton_Search.TabIndex = 4;
			this.simpleButton_Search.TabStop = false;
			this.simpleButton_Search.Text = "조회";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.textEdit_Search);
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Location = new System.Drawing.Point(12, 4);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(354, 31);
			this.panelControl2.TabIndex = 3;
			// 
			// textEdit_Search
			// 
			this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEdit_Search.EditValue = "";
			this.textEdit_Search.Location = new System.Drawing.Point(80, 2);
			this.textEdit_Search.MenuManager = this.m_BarManager;
			this.textEdit_Search.Name = "textEdit_Search";
			this.textEdit_Search.Properties.AutoHeight = false;
			this.textEdit_Search.Properties.NullValuePrompt = "체인본점명으로 조회";
			this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
			this.textEdit_Search.Size = new System.Drawing.Size(272, 27);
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
			// gridControl_Main
			// 
			this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Left;
			this.gridControl_Main.ExternalRepository = this.m_Repository;
			this.gridControl_Main.Location = new System.Drawing.Point(0, 62);
			this.gridControl_Main.MainView = this.gridView_Main;
			this.gridControl_Main.Name = "gridControl_Main";
			this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEdit_BANK_CD});
			this.gridControl_Main.Size = new System.Drawing.Size(1008, 590);
			this.gridControl_Main.TabIndex = 5;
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
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn1,
			this.gridColumn5,
			this.gridColumn4,
			this.gridColumn24,
			this.gridColumn6});
			this.gridView_Main.FooterPanelHeight = 23;
			this.gridView_Main.GridControl = this.gridControl_Main;
			this.gridView_Main.Name = "gridView_Main";
			this.gridView_Main.OptionsBehavior.Editable = false;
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
			this.gridColumn20.OptionsColumn.TabStop = false;
			this.gridColumn20.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn20.OptionsFilter.AllowFilter = false;
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 0;
			this.gridColumn20.Width = 40;
			// 
			// gridColumn2
			// 
			this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridColumn2.Caption = "체인본점명";
			this.gridColumn2.FieldName = "CH_NM";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.FixedWidth = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 188;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "체인점주";
			this.gridColumn3.FieldName = "OWNER_NM";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.FixedWidth = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 90;
			// 
			// gridColumn1
			// 
			this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn1.Caption = "연락처";
			this.gridColumn1.FieldName = "HP_NO";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.FixedWidth = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 3;
			this.gridColumn1.Width = 120;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "로그인 아이디";
			this.gridColumn5.FieldName = "LOGIN_ID";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.FixedWidth = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 120;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "비밀번호";
			this.gridColumn4.FieldName = "LOGIN_PWD";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.FixedWidth = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 5;
			this.gridColumn4.Width = 120;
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
			this.gridColumn24.VisibleIndex = 6;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "비고";
			this.gridColumn6.FieldName = "REMARK";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 7;
			this.gridColumn6.Width = 63;
			// 
			// repositoryItemLookUpEdit_BANK_CD
			// 
			this.repositoryItemLookUpEdit_BANK_CD.AutoHeight = false;
			this.repositoryItemLookUpEdit_BANK_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit_BANK_CD.Name = "repositoryItemLookUpEdit_BANK_CD";
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(1008, 62);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(10, 590);
			this.splitterControl1.TabIndex = 6;
			this.splitterControl1.TabStop = false;
			// 
			// gridControl_Det
			// 
			this.gridControl_Det.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl_Det.ExternalRepository = this.m_Repository;
			this.gridControl_Det.Location = new System.Drawing.Point(1018, 62);
			this.gridControl_Det.MainView = this.gridView_Det;
			this.gridControl_Det.Name = "gridControl_Det";
			this.gridControl_Det.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEdit1});
			this.gridControl_Det.Size = new System.Drawing.Size(280, 590);
			this.gridControl_Det.TabIndex = 7;
			this.gridControl_Det.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView_Det});
			// 
			// gridView_Det
			// 
			this.gridView_Det.Appearance.FooterPanel.Options.UseFont = true;
			this.gridView_Det.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView_Det.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridView_Det.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridView_Det.Appearance.Row.Options.UseFont = true;
			this.gridView_Det.ColumnPanelRowHeight = 23;
			this.gridView_Det.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn7,
			this.gridColumn8,
			this.gridColumn10,
			this.gridColumn11,
			this.gridColumn12});
			this.gridView_Det.FooterPanelHeight = 23;
			this.gridView_Det.GridControl = this.gridControl_Det;
			this.gridView_Det.Name = "gridView_Det";
			this.gridView_Det.OptionsBehavior.Editable = false;
			this.gridView_Det.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridView_Det.OptionsView.ColumnAutoWidth = false;
			this.gridView_Det.OptionsView.ShowGroupPanel = false;
			this.gridView_Det.OptionsView.ShowIndicator = false;
			this.gridView_Det.RowHeight = 23;
			// 
			// gridColumn7
			// 
			this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn7.Caption = "No.";
			this.gridColumn7.FieldName = "R_NO";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn7.OptionsColumn.FixedWidth = true;
			this.gridColumn7.OptionsColumn.TabStop = false;
			this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn7.OptionsFilter.AllowFilter = false;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 0;
			this.gridColumn7.Width = 40;
			// 
			// gridColumn8
			// 
			this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridColumn8.Caption = "업체명";
			this.gridColumn8.FieldName = "CUST_NM";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.FixedWidth = true;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 1;
			this.gridColumn8.Width = 188;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "대표";
			this.gridColumn10.FieldName = "OWNER_NM";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.FixedWidth = true;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 2;
			this.gridColumn10.Width = 90;
			// 
			// gridColumn11
			// 
			this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn11.Caption = "사업자번호";
			this.gridColumn11.FieldName = "BIZ_NO";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.FixedWidth = true;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 3;
			this.gridColumn11.Width = 120;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "주소";
			this.gridColumn12.FieldName = "ADDR";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.FixedWidth = true;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 4;
			this.gridColumn12.Width = 400;
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// ChainManager
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1298, 652);
			this.Controls.Add(this.gridControl_Det);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.gridControl_Main);
			this.Controls.Add(this.panelControl1);
			this.Name = "ChainManager";
			this.Text = "체인점 관리";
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
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_BANK_CD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl_Det)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView_Det)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.TextEdit textEdit_Search;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.GridControl gridControl_Main;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_BANK_CD;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraGrid.GridControl gridControl_Det;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView_Det;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
		private DevExpress.XtraEditors.SimpleButton simpleButton_UnReg;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Reg;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
	}
}
