namespace FENNEDOR
{
    partial class ItemSpecForm
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSpecForm));
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Save = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Spec = new DevExpress.XtraGrid.GridControl();
            this.gridView_Spec = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Spec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spec)).BeginInit();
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
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.simpleButton_Cancel);
            this.panelControl4.Controls.Add(this.simpleButton_Save);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 410);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(546, 43);
            this.panelControl4.TabIndex = 3;
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.AllowFocus = false;
            this.simpleButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Cancel.ImageOptions.Image")));
            this.simpleButton_Cancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Cancel.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(475, 6);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(61, 30);
            this.simpleButton_Cancel.TabIndex = 6;
            this.simpleButton_Cancel.TabStop = false;
            this.simpleButton_Cancel.Text = "취소";
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.AllowFocus = false;
            this.simpleButton_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Save.ImageOptions.Image")));
            this.simpleButton_Save.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Save.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_Save.Location = new System.Drawing.Point(5, 6);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new System.Drawing.Size(61, 30);
            this.simpleButton_Save.TabIndex = 6;
            this.simpleButton_Save.TabStop = false;
            this.simpleButton_Save.Text = "확인";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Refresh);
            this.panelControl1.Controls.Add(this.simpleButton_Delete);
            this.panelControl1.Controls.Add(this.simpleButton_ADD);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(546, 41);
            this.panelControl1.TabIndex = 4;
            // 
            // simpleButton_Refresh
            // 
            this.simpleButton_Refresh.AllowFocus = false;
            this.simpleButton_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Refresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Refresh.ImageOptions.Image")));
            this.simpleButton_Refresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Refresh.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_Refresh.Location = new System.Drawing.Point(453, 5);
            this.simpleButton_Refresh.Name = "simpleButton_Refresh";
            this.simpleButton_Refresh.Size = new System.Drawing.Size(83, 30);
            this.simpleButton_Refresh.TabIndex = 6;
            this.simpleButton_Refresh.TabStop = false;
            this.simpleButton_Refresh.Text = "새로고침";
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.AllowFocus = false;
            this.simpleButton_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Delete.ImageOptions.Image")));
            this.simpleButton_Delete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Delete.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_Delete.Location = new System.Drawing.Point(125, 5);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(130, 30);
            this.simpleButton_Delete.TabIndex = 6;
            this.simpleButton_Delete.TabStop = false;
            this.simpleButton_Delete.Text = "삭제(Ctrl + Del)";
            // 
            // simpleButton_ADD
            // 
            this.simpleButton_ADD.AllowFocus = false;
            this.simpleButton_ADD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ADD.ImageOptions.Image")));
            this.simpleButton_ADD.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_ADD.ImageOptions.ImageToTextIndent = 3;
            this.simpleButton_ADD.Location = new System.Drawing.Point(5, 5);
            this.simpleButton_ADD.Name = "simpleButton_ADD";
            this.simpleButton_ADD.Size = new System.Drawing.Size(114, 30);
            this.simpleButton_ADD.TabIndex = 6;
            this.simpleButton_ADD.TabStop = false;
            this.simpleButton_ADD.Text = "추가(Ctrl + N)";
            // 
            // gridControl_Spec
            // 
            this.gridControl_Spec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Spec.ExternalRepository = this.m_Repository;
            this.gridControl_Spec.Location = new System.Drawing.Point(0, 41);
            this.gridControl_Spec.MainView = this.gridView_Spec;
            this.gridControl_Spec.Name = "gridControl_Spec";
            this.gridControl_Spec.Size = new System.Drawing.Size(546, 369);
            this.gridControl_Spec.TabIndex = 5;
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
            this.gridColumn10,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4});
            this.gridView_Spec.FooterPanelHeight = 23;
            this.gridView_Spec.GridControl = this.gridControl_Spec;
            this.gridView_Spec.Name = "gridView_Spec";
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
            this.gridColumn10.Caption = "규격";
            this.gridColumn10.FieldName = "SPEC_NM";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "순서";
            this.gridColumn1.ColumnEdit = this.m_Repository_N0;
            this.gridColumn1.FieldName = "PRNNO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "사용안함";
            this.gridColumn2.ColumnEdit = this.m_Repository_CheckYN;
            this.gridColumn2.FieldName = "DEL_YN";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "비고";
            this.gridColumn4.FieldName = "REMARK";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 254;
            // 
            // ItemSpecForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.simpleButton_Cancel;
            this.ClientSize = new System.Drawing.Size(546, 453);
            this.Controls.Add(this.gridControl_Spec);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemSpecForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "규격 관리";
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_N4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Repository_CheckYN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Spec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Spec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
