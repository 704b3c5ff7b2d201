namespace Gartetix.GartetixX.TemplateDesign
{
    partial class DesignControl_PrintTemplates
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewHeaderFooter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemOpenHeaderFooter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemDeleteTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemDeleteHeaderFooter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSaveTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloneTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemTemplateNamingText = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemTemplateNaming = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItemLicencePosition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenceTopLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenceTopMiddle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenceTopRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenceBottomLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenceBottomMiddle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLicenceBottomRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResetToGartetixXWidth = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryHeaderFooterTemplateTools = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageHeaderFooterTemplateTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLicenceOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPageDefaults = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTemplate = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupTemplate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupIO = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTemplateName = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItemTemplateShort = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTemplateShort = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTemplateLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTemplateLong = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTemplateDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditTemplateDescription = new DevExpress.XtraEditors.MemoEdit();
            this.reportDesigner1 = new DevExpress.XtraReports.UserDesigner.XRDesignMdiController();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.xtraSaveFileDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategoryHeaderFooterTemplateTools});
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageTemplate});
            // 
            // barButtonItemNewTemplate
            // 
            this.barButtonItemNewTemplate.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemNewHeaderFooter});
            this.barButtonItemNewTemplate.Caption = "New";
            // 
            // barButtonItemNewHeaderFooter
            // 
            this.barButtonItemNewHeaderFooter.Caption = "Header/Footer";
            this.barButtonItemNewHeaderFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewHeaderFooter_ItemClick);
            // 
            // barButtonItemOpenTemplate
            // 
            this.barButtonItemOpenTemplate.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemOpenHeaderFooter});
            this.barButtonItemOpenTemplate.Caption = "Open template...";
            // 
            // barSubItemOpenHeaderFooter
            // 
            this.barSubItemOpenHeaderFooter.Caption = "Header/Footer";
            // 
            // barButtonItemDeleteTemplate
            // 
            this.barButtonItemDeleteTemplate.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemDeleteHeaderFooter});
            this.barButtonItemDeleteTemplate.Caption = "Delete template...";
            // 
            // barSubItemDeleteHeaderFooter
            // 
            this.barSubItemDeleteHeaderFooter.Caption = "Header/Footer";
            // 
            // barButtonItemSaveTemplate
            // 
            this.barButtonItemSaveTemplate.Caption = "Save template";
            this.barButtonItemSaveTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveTemplate_ItemClick);
            // 
            // barButtonItemCloneTemplate
            // 
            this.barButtonItemCloneTemplate.Caption = "Clone template";
            this.barButtonItemCloneTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloneTemplate_ItemClick);
            // 
            // barButtonItemImportTemplate
            // 
            this.barButtonItemImportTemplate.Caption = "Import";
            this.barButtonItemImportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportTemplate_ItemClick);
            // 
            // barButtonItemEportTemplate
            // 
            this.barButtonItemEportTemplate.Caption = "Export";
            this.barButtonItemEportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEportTemplate_ItemClick);
            // 
            // barStaticItemTemplateNamingText
            // 
            this.barStaticItemTemplateNamingText.Caption = "Template name";
            // 
            // barEditItemTemplateNaming
            // 
            this.barEditItemTemplateNaming.Enabled = false;
            // 
            // barButtonItemLicencePosition
            // 
            this.barButtonItemLicencePosition.AddItems(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemLicenceTopLeft,
            this.barButtonItemLicenceTopMiddle,
            this.barButtonItemLicenceTopRight,
            this.barButtonItemLicenceBottomLeft,
            this.barButtonItemLicenceBottomMiddle,
            this.barButtonItemLicenceBottomRight});
            this.barButtonItemLicencePosition.Caption = "Licence alignment";
            // 
            // barButtonItemLicenceTopLeft
            // 
            this.barButtonItemLicenceTopLeft.Caption = "Top left";
            this.barButtonItemLicenceTopLeft.Tag = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.barButtonItemLicenceTopLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceAlignment_ItemClick);
            // 
            // barButtonItemLicenceTopMiddle
            // 
            this.barButtonItemLicenceTopMiddle.Caption = "Top centre";
            this.barButtonItemLicenceTopMiddle.Tag = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.barButtonItemLicenceTopMiddle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceAlignment_ItemClick);
            // 
            // barButtonItemLicenceTopRight
            // 
            this.barButtonItemLicenceTopRight.Caption = "Top right";
            this.barButtonItemLicenceTopRight.Tag = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.barButtonItemLicenceTopRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceAlignment_ItemClick);
            // 
            // barButtonItemLicenceBottomLeft
            // 
            this.barButtonItemLicenceBottomLeft.Caption = "Bottom left";
            this.barButtonItemLicenceBottomLeft.Tag = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.barButtonItemLicenceBottomLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceAlignment_ItemClick);
            // 
            // barButtonItemLicenceBottomMiddle
            // 
            this.barButtonItemLicenceBottomMiddle.Caption = "Bottom centre";
            this.barButtonItemLicenceBottomMiddle.Tag = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.barButtonItemLicenceBottomMiddle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceAlignment_ItemClick);
            // 
            // barButtonItemLicenceBottomRight
            // 
            this.barButtonItemLicenceBottomRight.Caption = "Bottom right";
            this.barButtonItemLicenceBottomRight.Tag = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.barButtonItemLicenceBottomRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicenceAlignment_ItemClick);
            // 
            // barButtonItemResetToGartetixXWidth
            // 
            this.barButtonItemResetToGartetixXWidth.Caption = "Reset to default width";
            this.barButtonItemResetToGartetixXWidth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetToGartetixXWidth_ItemClick);
            // 
            // ribbonPageCategoryHeaderFooterTemplateTools
            // 
            this.ribbonPageCategoryHeaderFooterTemplateTools.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHeaderFooterTemplateTools});
            this.ribbonPageCategoryHeaderFooterTemplateTools.Text = "Header/Footer template tools";
            // 
            // ribbonPageHeaderFooterTemplateTools
            // 
            this.ribbonPageHeaderFooterTemplateTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLicenceOptions,
            this.ribbonPageGroupPageDefaults});
            this.ribbonPageHeaderFooterTemplateTools.Text = "Layout";
            // 
            // ribbonPageGroupLicenceOptions
            // 
            this.ribbonPageGroupLicenceOptions.ItemLinks.Add(this.barButtonItemLicencePosition);
            this.ribbonPageGroupLicenceOptions.Text = "Licence options";
            // 
            // ribbonPageGroupPageDefaults
            // 
            this.ribbonPageGroupPageDefaults.ItemLinks.Add(this.barButtonItemResetToGartetixXWidth);
            this.ribbonPageGroupPageDefaults.Text = "Page defaults";
            // 
            // ribbonPageTemplate
            // 
            this.ribbonPageTemplate.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTemplate,
            this.ribbonPageGroupIO,
            this.ribbonPageGroupTemplateName});
            this.ribbonPageTemplate.Text = "Templates";
            // 
            // ribbonPageGroupTemplate
            // 
            this.ribbonPageGroupTemplate.ItemLinks.Add(this.barButtonItemNewTemplate);
            this.ribbonPageGroupTemplate.ItemLinks.Add(this.barButtonItemOpenTemplate);
            this.ribbonPageGroupTemplate.ItemLinks.Add(this.barButtonItemDeleteTemplate);
            this.ribbonPageGroupTemplate.ItemLinks.Add(this.barButtonItemSaveTemplate);
            this.ribbonPageGroupTemplate.ItemLinks.Add(this.barButtonItemCloneTemplate);
            this.ribbonPageGroupTemplate.Text = "Template";
            // 
            // ribbonPageGroupIO
            // 
            this.ribbonPageGroupIO.ItemLinks.Add(this.barButtonItemImportTemplate);
            this.ribbonPageGroupIO.ItemLinks.Add(this.barButtonItemEportTemplate);
            this.ribbonPageGroupIO.Text = "Import/Export";
            // 
            // ribbonPageGroupTemplateName
            // 
            this.ribbonPageGroupTemplateName.ItemLinks.Add(this.barStaticItemTemplateNamingText);
            this.ribbonPageGroupTemplateName.ItemLinks.Add(this.barEditItemTemplateNaming);
            this.ribbonPageGroupTemplateName.Text = "Template name";
            // 
            // layoutControl1
            // 
            this.layoutControl1.ColumnCount = 2;
            this.layoutControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layoutControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutControl1.Controls.Add(this.layoutControlItemTemplateShort, 0, 0);
            this.layoutControl1.Controls.Add(this.textEditTemplateShort, 1, 0);
            this.layoutControl1.Controls.Add(this.layoutControlItemTemplateLong, 0, 1);
            this.layoutControl1.Controls.Add(this.textEditTemplateLong, 1, 1);
            this.layoutControl1.Controls.Add(this.layoutControlItemTemplateDescription, 0, 2);
            this.layoutControl1.Controls.Add(this.memoEditTemplateDescription, 1, 2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.RowCount = 3;
            this.layoutControl1.Size = new System.Drawing.Size(900, 110);
            // 
            // layoutControlItemTemplateShort
            // 
            this.layoutControlItemTemplateShort.AutoSize = true;
            this.layoutControlItemTemplateShort.Name = "layoutControlItemTemplateShort";
            this.layoutControlItemTemplateShort.Text = "Short";
            // 
            // textEditTemplateShort
            // 
            this.textEditTemplateShort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTemplateShort.Name = "textEditTemplateShort";
            // 
            // layoutControlItemTemplateLong
            // 
            this.layoutControlItemTemplateLong.AutoSize = true;
            this.layoutControlItemTemplateLong.Name = "layoutControlItemTemplateLong";
            this.layoutControlItemTemplateLong.Text = "Long";
            // 
            // textEditTemplateLong
            // 
            this.textEditTemplateLong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTemplateLong.Name = "textEditTemplateLong";
            // 
            // layoutControlItemTemplateDescription
            // 
            this.layoutControlItemTemplateDescription.AutoSize = true;
            this.layoutControlItemTemplateDescription.Name = "layoutControlItemTemplateDescription";
            this.layoutControlItemTemplateDescription.Text = "Description";
            // 
            // memoEditTemplateDescription
            // 
            this.memoEditTemplateDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditTemplateDescription.Name = "memoEditTemplateDescription";
            // 
            // reportDesigner1
            // 
            this.reportDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportDesigner1.Name = "reportDesigner1";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "pmxt";
            this.openFileDialog.Filter = "Print template (*.pmxt)|*.pmxt|All files (*.*)|*.*";
            // 
            // xtraSaveFileDialog
            // 
            this.xtraSaveFileDialog.DefaultExt = "pmxt";
            this.xtraSaveFileDialog.Filter = "Print template (*.pmxt)|*.pmxt|All files (*.*)|*.*";
            // 
            // DesignControl_PrintTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportDesigner1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DesignControl_PrintTemplates";
            this.Size = new System.Drawing.Size(900, 700);
            this.Load += new System.EventHandler(this.DesignControl_PrintTemplates_Load);
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewHeaderFooter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenTemplate;
        private DevExpress.XtraBars.BarSubItem barSubItemOpenHeaderFooter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteTemplate;
        private DevExpress.XtraBars.BarSubItem barSubItemDeleteHeaderFooter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloneTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEportTemplate;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTemplateNamingText;
        private DevExpress.XtraBars.BarEditItem barEditItemTemplateNaming;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicencePosition;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceTopLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceTopMiddle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceTopRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceBottomLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceBottomMiddle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicenceBottomRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetToGartetixXWidth;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryHeaderFooterTemplateTools;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHeaderFooterTemplateTools;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLicenceOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPageDefaults;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupIO;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTemplateName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemplateShort;
        private DevExpress.XtraEditors.TextEdit textEditTemplateShort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemplateLong;
        private DevExpress.XtraEditors.TextEdit textEditTemplateLong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTemplateDescription;
        private DevExpress.XtraEditors.MemoEdit memoEditTemplateDescription;
        private DevExpress.XtraReports.UserDesigner.XRDesignMdiController reportDesigner1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog;
    }
}
