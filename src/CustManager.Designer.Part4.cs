using System;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;


namespace FENNEDOR
{
    public partial class CustManager : PublicLib.CommonMDI
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustManager));
            this.panelControl12.TabIndex = 0;
            this.textEdit_CUST_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_CUST_NM.EditValue = "";
            this.textEdit_CUST_NM.EnterMoveNextControl = true;
            this.textEdit_CUST_NM.Location = new System.Drawing.Point(80, 2);
            this.textEdit_CUST_NM.Name = "textEdit_CUST_NM";
            this.textEdit_CUST_NM.Properties.AutoHeight = false;
            this.textEdit_CUST_NM.Size = new System.Drawing.Size(148, 27);
            this.textEdit_CUST_NM.TabIndex = 1;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl2.Size = new System.Drawing.Size(78, 27);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "거래처명";
            // 
            // panelControl23
            // 
            this.panelControl23.Controls.Add(this.textEdit_SALE_RATE);
            this.panelControl23.Controls.Add(this.labelControl18);
            this.panelControl23.Location = new System.Drawing.Point(957, 535);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(208, 31);
            this.panelControl23.TabIndex = 4;
            this.panelControl23.Visible = false;
            // 
            // textEdit_SALE_RATE
            // 
            this.textEdit_SALE_RATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_SALE_RATE.EditValue = "";
            this.textEdit_SALE_RATE.EnterMoveNextControl = true;
            this.textEdit_SALE_RATE.Location = new System.Drawing.Point(80, 2);
            this.textEdit_SALE_RATE.Name = "textEdit_SALE_RATE";
            this.textEdit_SALE_RATE.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_SALE_RATE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_SALE_RATE.Properties.AutoHeight = false;
            this.textEdit_SALE_RATE.Properties.DisplayFormat.FormatString = "n2";
            this.textEdit_SALE_RATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SALE_RATE.Properties.Mask.EditMask = "n2";
            this.textEdit_SALE_RATE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SALE_RATE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SALE_RATE.Size = new System.Drawing.Size(126, 27);
            this.textEdit_SALE_RATE.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl18.Location = new System.Drawing.Point(2, 2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl18.Size = new System.Drawing.Size(78, 27);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "할인율(%)";
            // 
            // panelControl32
            // 
            this.panelControl32.Controls.Add(this.textEdit_P_BOX_QTY);
            this.panelControl32.Controls.Add(this.labelControl26);
            this.panelControl32.Location = new System.Drawing.Point(955, 488);
            this.panelControl32.Name = "panelControl32";
            this.panelControl32.Size = new System.Drawing.Size(208, 31);
            this.panelControl32.TabIndex = 2;
            this.panelControl32.Visible = false;
            // 
            // textEdit_P_BOX_QTY
            // 
            this.textEdit_P_BOX_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_P_BOX_QTY.EditValue = "";
            this.textEdit_P_BOX_QTY.EnterMoveNextControl = true;
            this.textEdit_P_BOX_QTY.Location = new System.Drawing.Point(80, 2);
            this.textEdit_P_BOX_QTY.Name = "textEdit_P_BOX_QTY";
            this.textEdit_P_BOX_QTY.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit_P_BOX_QTY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit_P_BOX_QTY.Properties.AutoHeight = false;
            this.textEdit_P_BOX_QTY.Properties.DisplayFormat.FormatString = "n0";
            this.textEdit_P_BOX_QTY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_P_BOX_QTY.Properties.Mask.EditMask = "n0";
            this.textEdit_P_BOX_QTY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_P_BOX_QTY.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_P_BOX_QTY.Size = new System.Drawing.Size(126, 27);
            this.textEdit_P_BOX_QTY.TabIndex = 1;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl26.Location = new System.Drawing.Point(2, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl26.Size = new System.Drawing.Size(78, 27);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "P-BOX 재고";
            // 
            // panelControl49
            // 
            this.panelControl49.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl49.Controls.Add(this.gridControl_Excel);
            this.panelControl49.Controls.Add(this.gridControl_Main);
            this.panelControl49.Controls.Add(this.panelControl50);
            this.panelControl49.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl49.Location = new System.Drawing.Point(0, 62);
            this.panelControl49.Name = "panelControl49";
            this.panelControl49.Size = new System.Drawing.Size(431, 666);
            this.panelControl49.TabIndex = 6;
            // 
            // gridControl_Excel
            // 
            this.gridControl_Excel.ExternalRepository = this.m_Repository;
            this.gridControl_Excel.Location = new System.Drawing.Point(-39, 217);
            this.gridControl_Excel.MainView = this.gridView_Excel;
            this.gridControl_Excel.Name = "gridControl_Excel";
            this.gridControl_Excel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl_Excel.Size = new System.Drawing.Size(295, 358);
            this.gridControl_Excel.TabIndex = 4;
            this.gridControl_Excel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Excel});
            this.gridControl_Excel.Visible = false;
            // 
            // gridView_Excel
            // 
            this.gridView_Excel.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Excel.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Excel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Excel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Excel.Appearance.Row.Options.UseFont = true;
            this.gridView_Excel.ColumnPanelRowHeight = 23;
            this.gridView_Excel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView_Excel.FooterPanelHeight = 23;
            this.gridView_Excel.GridControl = this.gridControl_Excel;
            this.gridView_Excel.Name = "gridView_Excel";
            this.gridView_Excel.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Excel.OptionsView.ShowFooter = true;
            this.gridView_Excel.OptionsView.ShowGroupPanel = false;
            this.gridView_Excel.OptionsView.ShowIndicator = false;
            this.gridView_Excel.RowHeight = 23;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "No.";
            this.gridColumn5.FieldName = "R_NO";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 45;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "번호";
            this.gridColumn6.FieldName = "CUST_CD";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "거래처명";
            this.gridColumn7.FieldName = "CUST_NM";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CUST_NM", "{0:n0}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 141;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "등급";
            this.gridColumn8.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn8.FieldName = "APPLY_UNIT_COST_CD";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 50;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "변경";
            this.gridColumn9.ColumnEdit = this.m_Repository_CheckYN;
            this.gridColumn9.FieldName = "CHG_YN";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 40;
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.ExternalRepository = this.m_Repository;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 39);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD});
            this.gridControl_Main.Size = new System.Drawing.Size(431, 627);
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
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn4,
            this.gridColumn3});
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsCustomization.AllowFilter = false;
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
            this.gridColumn20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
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
            this.gridColumn2.Caption = "번호";
            this.gridColumn2.FieldName = "CUST_CD";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "거래처명";
            this.gridColumn1.FieldName = "CUST_NM";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CUST_NM", "{0:n0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 141;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "등급";
            this.gridColumn4.ColumnEdit = this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD;
            this.gridColumn4.FieldName = "APPLY_UNIT_COST_CD";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 50;
            // 
            // repositoryItemLookUpEdit_APPLY_UNIT_COST_CD
            // 
            this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD.AutoHeight = false;
            this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD.Name = "repositoryItemLookUpEdit_APPLY_UNIT_COST_CD";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "변경";
            this.gridColumn3.ColumnEdit = this.m_Repository_CheckYN;
            this.gridColumn3.FieldName = "CHG_YN";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 40;
            // 
            // panelControl50
            // 
            this.panelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl50.Controls.Add(this.simpleButton_BatchChangeLevel);
            this.panelControl50.Controls.Add(this.panelControl51);
            this.panelControl50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl50.Location = new System.Drawing.Point(0, 0);
            this.panelControl50.Name = "panelControl50";
            this.panelControl50.Size = new System.Drawing.Size(431, 39);
            this.panelControl50.TabIndex = 3;
            // 
            // simpleButton_BatchChangeLevel
            // 
            this.simpleButton_BatchChangeLevel.AllowFocus = false;
            this.simpleButton_BatchChangeLevel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_BatchChangeLevel.ImageOptions.Image")));
            this.simpleButton_BatchChangeLevel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_BatchChangeLevel.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_BatchChangeLevel.Location = new System.Drawing.Point(129, 4);
            this.simpleButton_BatchChangeLevel.Name = "simpleButton_BatchChangeLevel";
            this.simpleButton_BatchChangeLevel.Size = new System.Drawing.Size(93, 31);
            this.simpleButton_BatchChangeLevel.TabIndex = 15;
            this.simpleButton_BatchChangeLevel.TabStop = false;
            this.simpleButton_BatchChangeLevel.Text = "일괄변경";
            // 
            // panelControl51
            // 
            this.panelControl51.Controls.Add(this.lookUpEdit_LEVEL);
            this.panelControl51.Controls.Add(this.labelControl47);
            this.panelControl51.Location = new System.Drawing.Point(5, 4);
            this.panelControl51.Name = "panelControl51";
            this.panelControl51.Size = new System.Drawing.Size(118, 31);
            this.panelControl51.TabIndex = 0;
            // 
            // lookUpEdit_LEVEL
            // 
            this.lookUpEdit_LEVEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEdit_LEVEL.EnterMoveNextControl = true;
            this.lookUpEdit_LEVEL.Location = new System.Drawing.Point(43, 2);
            this.lookUpEdit_LEVEL.Name = "lookUpEdit_LEVEL";
            this.lookUpEdit_LEVEL.Properties.AutoHeight = false;
            this.lookUpEdit_LEVEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_LEVEL.Size = new System.Drawing.Size(73, 27);
            this.lookUpEdit_LEVEL.TabIndex = 1;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl47.Location = new System.Drawing.Point(2, 2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl47.Size = new System.Drawing.Size(41, 27);
            this.labelControl47.TabIndex = 0;
            this.labelControl47.Text = "등급";
            // 
            // CustManager
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1435, 728);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl49);
            this.Controls.Add(this.panelControl1);
            this.Name = "CustManager";
            this.Text = "거래처 관리";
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
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UNIT_COST_PRINT_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NO_IN_MONEY_PRINT_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl41)).EndInit();
            this.panelControl41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SEARCH_TYPE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NO_AUTO_TAX_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl35)).EndInit();
            this.panelControl35.ResumeLayout(false);
            this.panelControl35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_TAX_SMS_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl38)).EndInit();
            this.panelControl38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BANK_OWNER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl37)).EndInit();
            this.panelControl37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BANK_ACC_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl48)).EndInit();
            this.panelControl48.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAX_HP_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl40)).EndInit();
            this.panelControl40.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CAR_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).EndInit();
            this.panelControl25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CREDIT_LIMIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl39)).EndInit();
            this.panelControl39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DEPOSIT_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl36)).EndInit();
            this.panelControl36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BANK_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl42)).EndInit();
            this.panelControl42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAX_MANAGER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            this.panelControl22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl28)).EndInit();
            this.panelControl28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_REG_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl29)).EndInit();
            this.panelControl29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LAST_CORRECT_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl44)).EndInit();
            this.panelControl44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_EMP_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl31)).EndInit();
            this.panelControl31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VAT_TYPE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl27)).EndInit();
            this.panelControl27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_APPLY_UNIT_COST_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl34)).EndInit();
            this.panelControl34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TAX_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl53)).EndInit();
            this.panelControl53.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LOGIN_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LOGIN_PWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl33)).EndInit();
            this.panelControl33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl52)).EndInit();
            this.panelControl52.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_START_ARC_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).EndInit();
            this.panelControl26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ARC_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl47)).EndInit();
            this.panelControl47.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_OPEN_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_OPEN_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FAX_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_LAST_BIZ_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CLOSE_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_CLOSE_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_CLOSE_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl46)).EndInit();
            this.panelControl46.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BIRTH_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_BIRTH_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TEL_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl45)).EndInit();
            this.panelControl45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP_NO_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl43)).EndInit();
            this.panelControl43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP_NO_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_HP_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_CUST_TYPE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SALER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ADDR1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_POST_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl30)).EndInit();
            this.panelControl30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SEND_TYPE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_JONG_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OWNER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TYPE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl24)).EndInit();
            this.panelControl24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_BIZ_TYPE_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_ITEMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_BIZ_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CUST_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SALE_RATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl32)).EndInit();
            this.panelControl32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_P_BOX_QTY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl49)).EndInit();
            this.panelControl49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_APPLY_UNIT_COST_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl50)).EndInit();
            this.panelControl50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl51)).EndInit();
            this.panelControl51.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_LEVEL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
