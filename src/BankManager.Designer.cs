namespace FENNEDOR
{
    partial class BankManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_BANK_NO = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_BANK_NO)).BeginInit();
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
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1350, 39);
            this.panelControl1.TabIndex = 4;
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
            this.textEdit_Search.Location = new System.Drawing.Point(80, 2);
            this.textEdit_Search.MenuManager = this.m_BarManager;
            this.textEdit_Search.Name = "textEdit_Search";
            this.textEdit_Search.Properties.AutoHeight = false;
            this.textEdit_Search.Properties.NullValuePrompt = "은행명으로 조회";
            this.textEdit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_Search.Size = new System.Drawing.Size(445, 27);
            this.textEdit_Search.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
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
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.ExternalRepository = this.m_Repository;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 62);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_BANK_NO});
            this.gridControl_Main.Size = new System.Drawing.Size(1350, 838);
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
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn24,
            this.gridColumn12});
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
            this.gridColumn9.ColumnEdit = this.repositoryItemLookUpEdit_BANK_NO;
            this.gridColumn9.FieldName = "BANK_NO";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 100;
            // 
            // repositoryItemLookUpEdit_BANK_NO
            // 
            this.repositoryItemLookUpEdit_BANK_NO.AutoHeight = false;
            this.repositoryItemLookUpEdit_BANK_NO.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_BANK_NO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_BANK_NO.Name = "repositoryItemLookUpEdit_BANK_NO";
            this.repositoryItemLookUpEdit_BANK_NO.UseCtrlScroll = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "은행";
            this.gridColumn2.FieldName = "BANK_NM";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 205;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "계좌번호";
            this.gridColumn1.FieldName = "ACC_NO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "예금주";
            this.gridColumn8.FieldName = "OWNER_NM";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "순서";
            this.gridColumn3.ColumnEdit = this.m_Repository_N0;
            this.gridColumn3.FieldName = "PRNNO";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 60;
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
            // gridColumn12
            // 
            this.gridColumn12.Caption = "비고";
            this.gridColumn12.FieldName = "REMARK";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 683;
            // 
            // BankManager
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1350, 900);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl1);
            this.Name = "BankManager";
            this.Text = "은행관리";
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_BANK_NO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit_Search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_BANK_NO;
    }
}
