/*
 * Builds a DevExpress report template that has only header and footer bands, filling its labels,
 * picture and rich text through expression bindings on properties of TemplateHeaderFooterFields.
 * The constructor builds the layout first and then swaps the detail band's placeholder text for a
 * localized message. Coordinates are in tenths of a millimetre at 254 dpi, so the 1760 by 2970
 * page is 176 by 297 mm, with zero margins.
 */
using DevExpress.XtraReports.UI;
using System.Data;
using System.ComponentModel;
using Gartetix.GartetixX.Data;

using Gartetix.GartetixX.Localization;


namespace Gartetix.GartetixX.TemplateDesign
{

    public class DefaultTemplate_HeaderFooter : XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Describes the type whose properties the bracketed binding names refer to, and serves as
        /// the report's DataSource.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource HeaderFields;
        private DevExpress.XtraReports.UI.XRLabel xrLabelInfo;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLineHEader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectLong;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxProjectImage;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSubject;
        private DevExpress.XtraReports.UI.XRLabel xrLabelReportCodeAndDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProjectShort;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDocNumber;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMandatoryLicence;
        private DevExpress.XtraReports.UI.XRLine xrLineFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAuthorMail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPlaceAndDate;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextFooter;
        private DevExpress.XtraReports.UI.XRPanel xrPanelReportHeader;
        private DevExpress.XtraReports.UI.XRPanel xrPanelReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;

        public DefaultTemplate_HeaderFooter()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because xrLabelInfo is created there and would
            // otherwise be null.
            InitializeLanguage();

            Dpi = 254F;
        }


        /// <summary>
        /// Localize the resources in the different languages
        /// </summary>
        private void InitializeLanguage()
        {
            // Replaces the design-time text of the detail band label with the localized resource
            // string.
            xrLabelInfo.Text = ProLocalization.resMan.GetString("DetailBandNotUsedInHeaderFooter");
        }

        protected override void Dispose(bool disposing)
        {
            // components owns HeaderFields, which was constructed with it, so disposing it also
            // releases the data source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The page header is left off pages that carry the report footer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultTemplate_HeaderFooter));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabelInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderFields = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelSubject = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelReportCodeAndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectShort = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineHEader = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPanelReportHeader = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPictureBoxProjectImage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelProjectLong = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPanelReportFooter = new DevExpress.XtraReports.UI.XRPanel();
            this.xrRichTextFooter = new DevExpress.XtraReports.UI.XRRichText();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabelAuthorMail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPlaceAndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDocNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMandatoryLicence = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelInfo});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 58.42F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // xrLabelInfo
            // 
            this.xrLabelInfo.BackColor = System.Drawing.Color.DarkGray;
            this.xrLabelInfo.Dpi = 254F;
            this.xrLabelInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelInfo.LockedInUserDesigner = true;
            this.xrLabelInfo.Multiline = true;
            this.xrLabelInfo.Name = "xrLabelInfo";
            this.xrLabelInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelInfo.SizeF = new System.Drawing.SizeF(1759.999F, 58.42F);
            this.xrLabelInfo.StylePriority.UseBackColor = false;
            this.xrLabelInfo.StylePriority.UseTextAlignment = false;
            this.xrLabelInfo.Text = "Detail is not used in Header";
            this.xrLabelInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // HeaderFields
            // 
            this.HeaderFields.DataSource = typeof(TemplateHeaderFooterFields);
            this.HeaderFields.Name = "HeaderFields";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo,
            this.xrLabelSubject,
            this.xrLabelReportCodeAndDate,
            this.xrLabelReportTitle,
            this.xrLabelProjectShort,
            this.xrLineHEader});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 190.8175F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(961.7495F, 0F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(798.2505F, 42.0158F);
            this.xrPageInfo.StylePriority.UseFont = false;
            this.xrPageInfo.StylePriority.UseTextAlignment = false;
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelSubject
            // 
            this.xrLabelSubject.Dpi = 254F;
            this.xrLabelSubject.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ReportSubject]")});
            this.xrLabelSubject.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F);
            this.xrLabelSubject.LocationFloat = new DevExpress.Utils.PointFloat(961.7493F, 100.4354F);
            this.xrLabelSubject.Multiline = true;
            this.xrLabelSubject.Name = "xrLabelSubject";
            this.xrLabelSubject.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSubject.SizeF = new System.Drawing.SizeF(798.25F, 58.42007F);
            this.xrLabelSubject.StylePriority.UseFont = false;
            this.xrLabelSubject.StylePriority.UseTextAlignment = false;
            this.xrLabelSubject.Text = "xrLabelSubject";
            this.xrLabelSubject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelReportCodeAndDate
            // 
            this.xrLabelReportCodeAndDate.Dpi = 254F;
            this.xrLabelReportCodeAndDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ReportCodeAndMeetingDateFormatted]")});
            this.xrLabelReportCodeAndDate.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F);
            this.xrLabelReportCodeAndDate.LocationFloat = new DevExpress.Utils.PointFloat(961.7493F, 42.01577F);
            this.xrLabelReportCodeAndDate.Multiline = true;
            this.xrLabelReportCodeAndDate.Name = "xrLabelReportCodeAndDate";
            this.xrLabelReportCodeAndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelReportCodeAndDate.SizeF = new System.Drawing.SizeF(798.2498F, 58.41999F);
            this.xrLabelReportCodeAndDate.StylePriority.UseFont = false;
            this.xrLabelReportCodeAndDate.StylePriority.UseTextAlignment = false;
            this.xrLabelReportCodeAndDate.Text = "xrLabelReportCodeAndDate";
            this.xrLabelReportCodeAndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelReportTitle
            // 
            this.xrLabelReportTitle.Dpi = 254F;
            this.xrLabelReportTitle.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CollectionReportTitle]")});
            this.xrLabelReportTitle.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F);
            this.xrLabelReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100.4356F);
            this.xrLabelReportTitle.Multiline = true;
            this.xrLabelReportTitle.Name = "xrLabelReportTitle";
            this.xrLabelReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelReportTitle.SizeF = new System.Drawing.SizeF(961.7493F, 58.41999F);
            this.xrLabelReportTitle.StylePriority.UseFont = false;
            this.xrLabelReportTitle.Text = "xrLabelReportTitle";
            // 
            // xrLabelProjectShort
            // 
            this.xrLabelProjectShort.Dpi = 254F;
            this.xrLabelProjectShort.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProjectShortWithLeadingText]")});
            this.xrLabelProjectShort.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F);
            this.xrLabelProjectShort.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.01569F);
            this.xrLabelProjectShort.Multiline = true;
            this.xrLabelProjectShort.Name = "xrLabelProjectShort";
            this.xrLabelProjectShort.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectShort.SizeF = new System.Drawing.SizeF(961.7493F, 58.41998F);
            this.xrLabelProjectShort.StylePriority.UseFont = false;
            this.xrLabelProjectShort.Text = "xrLabelProjectShort";
            // 
            // xrLineHEader
            // 
            this.xrLineHEader.BorderWidth = 1F;
            this.xrLineHEader.Dpi = 254F;
            this.xrLineHEader.LineWidth = 3;
            this.xrLineHEader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158.8558F);
            this.xrLineHEader.Name = "xrLineHEader";
            this.xrLineHEader.SizeF = new System.Drawing.SizeF(1759.999F, 31.96172F);
            this.xrLineHEader.StylePriority.UseBorderWidth = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelReportHeader});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 510.6459F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrPanelReportHeader
            // 
            this.xrPanelReportHeader.CanShrink = true;
            this.xrPanelReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrPictureBoxProjectImage,
            this.xrLabelProjectLong});
            this.xrPanelReportHeader.Dpi = 254F;
            this.xrPanelReportHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelReportHeader.Name = "xrPanelReportHeader";
            this.xrPanelReportHeader.SizeF = new System.Drawing.SizeF(1759.999F, 510.6459F);
            // 
            // xrPictureBoxProjectImage
            // 
            this.xrPictureBoxProjectImage.Dpi = 254F;
            this.xrPictureBoxProjectImage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[HeaderImage]")});
            this.xrPictureBoxProjectImage.LocationFloat = new DevExpress.Utils.PointFloat(1154.104F, 0F);
            this.xrPictureBoxProjectImage.Name = "xrPictureBoxProjectImage";
            this.xrPictureBoxProjectImage.SizeF = new System.Drawing.SizeF(605.8958F, 510.6458F);
            this.xrPictureBoxProjectImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelProjectLong
            // 
            this.xrLabelProjectLong.CanShrink = true;
            this.xrLabelProjectLong.Dpi = 254F;
            this.xrLabelProjectLong.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProjectLong]")});
            this.xrLabelProjectLong.Font = new DevExpress.Drawing.DXFont("Calibri", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelProjectLong.LocationFloat = new DevExpress.Utils.PointFloat(0F, 433.8109F);
            this.xrLabelProjectLong.Multiline = true;
            this.xrLabelProjectLong.Name = "xrLabelProjectLong";
            this.xrLabelProjectLong.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelProjectLong.SizeF = new System.Drawing.SizeF(1154.104F, 76.83487F);
            this.xrLabelProjectLong.StylePriority.UseFont = false;
            this.xrLabelProjectLong.Text = "xrLabelProjectLong";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelReportFooter});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 197.1908F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPanelReportFooter
            // 
            this.xrPanelReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichTextFooter});
            this.xrPanelReportFooter.Dpi = 254F;
            this.xrPanelReportFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanelReportFooter.Name = "xrPanelReportFooter";
            this.xrPanelReportFooter.SizeF = new System.Drawing.SizeF(1760F, 190.5F);
            // 
            // xrRichTextFooter
            // 
            this.xrRichTextFooter.CanShrink = true;
            this.xrRichTextFooter.Dpi = 254F;
            this.xrRichTextFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Rtf", "[FooterRichText]")});
            this.xrRichTextFooter.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.xrRichTextFooter.LocationFloat = new DevExpress.Utils.PointFloat(0.0008074443F, 0F);
            this.xrRichTextFooter.Name = "xrRichTextFooter";
            this.xrRichTextFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichTextFooter.SerializableRtfString = resources.GetString("xrRichTextFooter.SerializableRtfString");
            this.xrRichTextFooter.SizeF = new System.Drawing.SizeF(1759.999F, 190.5F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelAuthorMail,
            this.xrLabelPlaceAndDate,
            this.xrLabelDocNumber,
            this.xrLabelMandatoryLicence,
            this.xrLineFooter});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 112.3718F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabelAuthorMail
            // 
            this.xrLabelAuthorMail.Dpi = 254F;
            this.xrLabelAuthorMail.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AuthorCompanyMail]")});
            this.xrLabelAuthorMail.Font = new DevExpress.Drawing.DXFont("Calibri", 7F);
            this.xrLabelAuthorMail.LocationFloat = new DevExpress.Utils.PointFloat(1060F, 0F);
            this.xrLabelAuthorMail.Multiline = true;
            this.xrLabelAuthorMail.Name = "xrLabelAuthorMail";
            this.xrLabelAuthorMail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelAuthorMail.SizeF = new System.Drawing.SizeF(699.9999F, 39.89917F);
            this.xrLabelAuthorMail.StylePriority.UseFont = false;
            this.xrLabelAuthorMail.StylePriority.UseTextAlignment = false;
            this.xrLabelAuthorMail.Text = "xrLabelAuthorMail";
            this.xrLabelAuthorMail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelPlaceAndDate
            // 
            this.xrLabelPlaceAndDate.Dpi = 254F;
            this.xrLabelPlaceAndDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ReportMeetingPlaceAndDate]")});
            this.xrLabelPlaceAndDate.Font = new DevExpress.Drawing.DXFont("Calibri", 7F);
            this.xrLabelPlaceAndDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelPlaceAndDate.Multiline = true;
            this.xrLabelPlaceAndDate.Name = "xrLabelPlaceAndDate";
            this.xrLabelPlaceAndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPlaceAndDate.SizeF = new System.Drawing.SizeF(700F, 39.89922F);
            this.xrLabelPlaceAndDate.StylePriority.UseFont = false;
            this.xrLabelPlaceAndDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPlaceAndDate.Text = "xrLabelPlaceAndDate";
            this.xrLabelPlaceAndDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDocNumber
            // 
            this.xrLabelDocNumber.Dpi = 254F;
            this.xrLabelDocNumber.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DocumentNumber]")});
            this.xrLabelDocNumber.Font = new DevExpress.Drawing.DXFont("Calibri", 7F);
            this.xrLabelDocNumber.LocationFloat = new DevExpress.Utils.PointFloat(699.9999F, 0F);
            this.xrLabelDocNumber.Multiline = true;
            this.xrLabelDocNumber.Name = "xrLabelDocNumber";
            this.xrLabelDocNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDocNumber.SizeF = new System.Drawing.SizeF(360F, 39.89917F);
            this.xrLabelDocNumber.StylePriority.UseFont = false;
            this.xrLabelDocNumber.StylePriority.UseTextAlignment = false;
            this.xrLabelDocNumber.Text = "xrLabelDocNumber";
            this.xrLabelDocNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelMandatoryLicence
            // 
            this.xrLabelMandatoryLicence.Dpi = 254F;
            this.xrLabelMandatoryLicence.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LicenceWithLeadingText]")});
            this.xrLabelMandatoryLicence.Font = new DevExpress.Drawing.DXFont("Calibri", 7F);
            this.xrLabelMandatoryLicence.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.11848F);
            this.xrLabelMandatoryLicence.LockedInUserDesigner = true;
            this.xrLabelMandatoryLicence.Multiline = true;
            this.xrLabelMandatoryLicence.Name = "xrLabelMandatoryLicence";
            this.xrLabelMandatoryLicence.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelMandatoryLicence.SizeF = new System.Drawing.SizeF(1759.999F, 37.25336F);
            this.xrLabelMandatoryLicence.StylePriority.UseFont = false;
            this.xrLabelMandatoryLicence.StylePriority.UseTextAlignment = false;
            this.xrLabelMandatoryLicence.Text = "xrLabelMandatoryLicence";
            this.xrLabelMandatoryLicence.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLineFooter
            // 
            this.xrLineFooter.BorderWidth = 1F;
            this.xrLineFooter.Dpi = 254F;
            this.xrLineFooter.LineWidth = 3;
            this.xrLineFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.15693F);
            this.xrLineFooter.Name = "xrLineFooter";
            this.xrLineFooter.SizeF = new System.Drawing.SizeF(1759.999F, 31.96172F);
            this.xrLineFooter.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ReportStatus]")});
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(206.375F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(947.729F, 198.6492F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabelReportStatus";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // DefaultTemplate_HeaderFooter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.HeaderFields});
            this.DataSource = this.HeaderFields;
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 0F, 0F);
            this.PageHeight = 2970;
            this.PageWidth = 1760;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this.HeaderFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichTextFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion designer generated code
    }
}
