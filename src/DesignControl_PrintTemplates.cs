/*
 * Hosts a report designer for creating, opening, cloning, saving, deleting, importing and
 * exporting header/footer print templates, which are stored in the database as report layout XML.
 * Ribbon handlers that replace the open report first go through CheckReportLayoutSave, where a
 * Cancel answer or a failed save keeps the current report. Otherwise the active tab is closed and
 * the new report is opened through OpenReportInReportDesigner, which swaps in a custom field-list
 * drag-drop service. The field _currentTemplate holds the entity behind the open report, and
 * SetControlData and SetControlVisibility are called after it changes to refresh the name fields
 * and the licence options. Saving turns the layout into XML, stores it through XControllerSave and
 * rebuilds the open and delete submenus. Import and export move layouts to and from .pmxt files,
 * and the report's Name, set to the template type's name, marks which type a layout is.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Message;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraReports.UserDesigner;
using Gartetix.GartetixX.Localization;
using DevExpress.Data.Browsing;
using DevExpress.XtraReports.Design;
using Gartetix.GartetixX.Common;

namespace Gartetix.GartetixX.TemplateDesign
{
    public partial class DesignControl_PrintTemplates : XtraUserControl
    {
        /// <summary>
        /// Template type passed to the constructor; the Load handler opens a new template of this
        /// type unless it is Undefined.
        /// </summary>
        private TemplateType _initialType;
        /// <summary>
        /// Entity behind the report in the active panel, or null when nothing has been opened or
        /// the open template was deleted; save, clone and export need it to be set.
        /// </summary>
        private TemplateXBase _currentTemplate;

        public RibbonControl RibbonBar
        {
            get { return this.ribbonControl1; }
        }
        /// <summary>
        /// Report open in the designer's active panel.
        /// </summary>
        public XtraReport TestingReport
        {
            get { return this.reportDesigner1.ActiveDesignPanel.Report; }
        }

        /// <summary>
        /// InitializeComponent runs first because the language and dialog setup write to the ribbon
        /// items it creates; no report opens here, only when Load fires.
        /// </summary>
        public DesignControl_PrintTemplates(TemplateType aInitialType = TemplateType.Undefined)
        {
            InitializeComponent();
            InitializeLanguage();
            _initialType = aInitialType;
            InitializeDialogs();
            SetControlVisibility();
        }

        /// <summary>
        /// Captions come from the localization resources; the Open and Delete entries get "..."
        /// appended because they lead to submenus.
        /// </summary>
        private void InitializeLanguage()
        {
            ribbonPageCategoryHeaderFooterTemplateTools.Text = ProLocalization.resMan.GetString("Header/FooterTemplateTools");
            barButtonItemNewTemplate.Caption = ProLocalization.resMan.GetString("NewTemplate");
            barButtonItemNewHeaderFooter.Caption = ProLocalization.resMan.GetString("HeaderSlashFooter");
            barButtonItemOpenTemplate.Caption = ProLocalization.resMan.GetString("OpenTemplate") + "...";
            barSubItemOpenHeaderFooter.Caption = ProLocalization.resMan.GetString("HeaderSlashFooter");
            barButtonItemDeleteTemplate.Caption = ProLocalization.resMan.GetString("DeleteTemplate") + "...";
            barSubItemDeleteHeaderFooter.Caption = ProLocalization.resMan.GetString("HeaderSlashFooter");
            barButtonItemSaveTemplate.Caption = ProLocalization.resMan.GetString("SaveTemplate");
            barButtonItemCloneTemplate.Caption = ProLocalization.resMan.GetString("CloneTemplate");
            ribbonPageGroupIO.Text = ProLocalization.resMan.GetString("ImportSlashExport");
            barButtonItemImportTemplate.Caption = ProLocalization.resMan.GetString("ImportTemplate");
            barButtonItemEportTemplate.Caption = ProLocalization.resMan.GetString("ExportTemplate");
            barStaticItemTemplateNamingText.Caption = ProLocalization.resMan.GetString("TemplateName");
            layoutControlItemTemplateShort.Text = ProLocalization.resMan.GetString("Short");
            layoutControlItemTemplateLong.Text = ProLocalization.resMan.GetString("Long");
            layoutControlItemTemplateDescription.Text = ProLocalization.resMan.GetString("Description");
            ribbonPageGroupLicenceOptions.Text = ProLocalization.resMan.GetString("LicenceOptions");
            barButtonItemLicencePosition.Caption = ProLocalization.resMan.GetString("LicenceAlignment");
            barButtonItemLicenceTopLeft.Caption = ProLocalization.resMan.GetString("TopLeft");
            barButtonItemLicenceTopMiddle.Caption = ProLocalization.resMan.GetString("TopMiddle");
            barButtonItemLicenceTopRight.Caption = ProLocalization.resMan.GetString("TopRight");
            barButtonItemLicenceBottomLeft.Caption = ProLocalization.resMan.GetString("BottomLeft");
            barButtonItemLicenceBottomMiddle.Caption = ProLocalization.resMan.GetString("BottomMiddle");
            barButtonItemLicenceBottomRight.Caption = ProLocalization.resMan.GetString("BottomRight");
            ribbonPageGroupPageDefaults.Text = ProLocalization.resMan.GetString("PageDefaults");
            barButtonItemResetToGartetixXWidth.Caption = ProLocalization.resMan.GetString("ResetToGartetixXDefaultWidth");
        }

        /// <summary>
        /// Rebuilds the open and delete submenus from the header/footer templates in the database;
        /// it runs at construction, after each successful save and after each delete.
        /// </summary>
        private void InitializeDialogs()
        {
            using (Entities _en = CurrentState.GetDefaultEntities(false))
            {
                // Sorting by short name lists both submenus alphabetically.
                List<TemplateHeaderFooter> _list = _en.TemplateHeaderFooter.OrderBy(s => s.TemplateShort).ToList();
                List<BarButtonItem> _barButtonItemsOpenTemplates = new List<BarButtonItem>();
                List<BarButtonItem> _barButtonItemsDeleteTemplates = new List<BarButtonItem>();
                // Each template gets two separate bar items, one per submenu, and both carry the
                // entity in Tag, which the click handlers cast back.
                foreach (TemplateHeaderFooter _template in _list)
                {
                    BarButtonItem _newBarButtonItemForOpen = new BarButtonItem() { Caption = _template.TemplateShort, Tag = _template };
                    _newBarButtonItemForOpen.ItemClick += barButtonItemOpenSubTemplate_ItemClick;
                    _barButtonItemsOpenTemplates.Add(_newBarButtonItemForOpen);
                    BarButtonItem _newBarButtonItemForDelete = new BarButtonItem() { Caption = _template.TemplateShort, Tag = _template };
                    _newBarButtonItemForDelete.ItemClick += barButtonItemDeleteSubTemplate_ItemClick;
                    _barButtonItemsDeleteTemplates.Add(_newBarButtonItemForDelete);
                }

                // Each old open entry is unhooked and disposed like the delete entries below, so
                // a rebuild (for example after each save) leaves no old open items behind.
                foreach (BarItemLink _item in barSubItemOpenHeaderFooter.ItemLinks.Reverse().ToList())
                {
                    _item.Item.ItemClick -= barButtonItemOpenSubTemplate_ItemClick;
                    _item.Item.Dispose();
                    _item.Dispose();
                }

                barSubItemOpenHeaderFooter.ClearLinks();
                barSubItemOpenHeaderFooter.AddItems(_barButtonItemsOpenTemplates.ToArray());

                // The loop walks a copied list, so links that go away while being disposed do not
                // disturb the enumeration.
                foreach (BarItemLink _item in barSubItemDeleteHeaderFooter.ItemLinks.Reverse().ToList())
                {
                    _item.Item.ItemClick -= barButtonItemDeleteSubTemplate_ItemClick;
                    _item.Item.Dispose();
                    _item.Dispose();
                }

                barSubItemDeleteHeaderFooter.ClearLinks();
                barSubItemDeleteHeaderFooter.AddItems(_barButtonItemsDeleteTemplates.ToArray());
                // With no stored templates both submenus and their parent buttons are disabled.
                barSubItemOpenHeaderFooter.Enabled = barSubItemOpenHeaderFooter.ItemLinks.Any();
                barButtonItemOpenTemplate.Enabled = barSubItemOpenHeaderFooter.Enabled;
                barSubItemDeleteHeaderFooter.Enabled = barSubItemDeleteHeaderFooter.ItemLinks.Any();
                barButtonItemDeleteTemplate.Enabled = barSubItemDeleteHeaderFooter.Enabled;
            }
        }

        /// <summary>
        /// The licence options group is shown only while a report is open and the current
        /// template's exact type is TemplateHeaderFooter.
        /// </summary>
        private void SetControlVisibility()
        {
            bool _headerFooterCheck = false;
            if (!(reportDesigner1.ActiveDesignPanel == null) &&
                !(reportDesigner1.ActiveDesignPanel.Report == null) &&
                !(_currentTemplate == null) &&
                _currentTemplate.GetType() == typeof(TemplateHeaderFooter))
                _headerFooterCheck = true;
            ribbonPageGroupLicenceOptions.Visible = _headerFooterCheck;
        }

        /// <summary>
        /// With a template, both the ribbon naming edit and the side fields show its names; with
        /// null only the naming edit is disabled and the side fields keep their earlier text.
        /// </summary>
        private void SetControlData()
        {
            if (!(_currentTemplate == null))
            {
                barEditItemTemplateNaming.Enabled = true;
                barEditItemTemplateNaming.EditValue = _currentTemplate.TemplateShort;
                textEditTemplateShort.EditValue = _currentTemplate.TemplateShort;
                textEditTemplateLong.EditValue = _currentTemplate.TemplateLong;
                memoEditTemplateDescription.EditValue = _currentTemplate.TemplateDescription;
            }
            else
            {
                barEditItemTemplateNaming.Enabled = false;
            }
        }

        /// <summary>
        /// Only HeaderFooter builds a report: a new entity named with the localized "NewTemplate"
        /// text, the DefaultTemplate_HeaderFooter layout and a display name such as "New Template:
        /// Header/Footer".
        /// </summary>
        private void AddNewDefaultTemplate(TemplateType aTemplateType)
        {
            XtraReport _report = null;
            switch (aTemplateType)
            {
                case TemplateType.HeaderFooter:
                    _currentTemplate = new TemplateHeaderFooter();
                    _currentTemplate.TemplateShort = ProLocalization.resMan.GetString("NewTemplate");
                    _report = new DefaultTemplate_HeaderFooter();
                    // A fields object built with all five arguments null gives the designer its
                    // field list without real data.
                    _report.DataSource = new TemplateHeaderFooterFields(null, null, null, null, null);
                    _report.DisplayName = string.Format("{0}: {1}", ProLocalization.resMan.GetString("NewTemplate"), ProLocalization.resMan.GetString("HeaderSlashFooter"));
                    break;
                case TemplateType.Undefined:
                case TemplateType.PrintTemplate:
                default:
                    break;
            }
            // The report's Name becomes the enum member name, for example "HeaderFooter"; export
            // allows only reports with that Name and import recognizes the type the same way.
            _report.Name = aTemplateType.ToString();
            OpenReportInReportDesigner(_report);
            SetControlVisibility();
        }

        /// <summary>
        /// A Cancel answer or a failed save leaves the current report open; otherwise the tab is
        /// closed and a default template opens.
        /// </summary>
        private void CheckStatusCurrentAndOpenNew(TemplateType aTemplateType)
        {
            if (CheckReportLayoutSave(reportDesigner1.ActiveDesignPanel) != DialogResult.Cancel)
            {
                CloseActiveTab();

                AddNewDefaultTemplate(aTemplateType);

                // Marking the new report as Changed makes the next close or switch ask to save it,
                // since it is not in the database yet.
                reportDesigner1.ActiveDesignPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;
            }
        }

        /// <summary>
        /// Saved templates (ID above zero) are read again from the database by ID, so the entity
        /// held in a menu item's Tag is replaced with the stored row and its current XML; unsaved
        /// ones, such as clones, are used as passed.
        /// </summary>
        private void OpenTemplate(TemplateXBase aTemplate)
        {
            XtraReport _report = null;
            if (CheckReportLayoutSave(reportDesigner1.ActiveDesignPanel) != DialogResult.Cancel)
            {
                object _dataSource = null;
                if (aTemplate.TemplateID > 0)
                {
                    using (Entities _en = CurrentState.GetDefaultEntities(false))
                    {
                        if (aTemplate.GetType() == typeof(TemplateHeaderFooter))
                        {
                            // If the row no longer exists this returns null, the check below fails
                            // and nothing is opened.
                            aTemplate = _en.TemplateHeaderFooter.FirstOrDefault(s => s.TemplateHeaderFooterID == aTemplate.TemplateID);
                            _dataSource = new TemplateHeaderFooterFields(null, null, null, null, null);
                        }
                    }
                }
                else
                {
                    if (aTemplate.GetType() == typeof(TemplateHeaderFooter))
                    {
                        _dataSource = new TemplateHeaderFooterFields(null, null, null, null, null);
                    }
                }

                // A template whose XML is empty or whitespace also yields no report, so the
                // current tab stays open.
                if (aTemplate != null && !string.IsNullOrWhiteSpace(aTemplate.TemplateXML))
                {
                    _report = new XtraReport();
                    _report.DisplayName = aTemplate.TemplateShort;
                    // The XML is parsed into an XmlDocument and written to a memory stream,
                    // because the layout loader reads from a stream.
                    using (MemoryStream _memoryStream = new MemoryStream())
                    {
                        using (XmlWriter _writer = XmlWriter.Create(_memoryStream))
                        {
                            XmlDocument _reportXML = new XmlDocument();
                            _reportXML.LoadXml(aTemplate.TemplateXML);
                            _reportXML.WriteTo(_writer);
                            _writer.Flush();
                            // Flushing and rewinding are both needed: without Position = 0 the
                            // loader would start reading at the end of the written data.
                            _memoryStream.Position = 0;
                            _report.LoadLayoutFromXml(_memoryStream, false);
                        }
                    }
                    // Assigned after the layout is loaded, so this data source replaces any that
                    // the layout set.
                    _report.DataSource = _dataSource;
                }
            }

            // The tab is closed and _currentTemplate replaced only when a report was built, so a
            // cancelled prompt or missing row leaves the editor as it was.
            if (_report != null)
            {
                CloseActiveTab();
                _currentTemplate = aTemplate;

                OpenReportInReportDesigner(_report);
            }
            SetControlVisibility();
        }

        /// <summary>
        /// Cloning copies the current layout XML into a new entity with the default name and no ID
        /// set, then opens it through OpenTemplate's branch for unsaved templates.
        /// </summary>
        private void CloneTemplate()
        {
            if (CheckReportLayoutSave(reportDesigner1.ActiveDesignPanel) != DialogResult.Cancel)
            {
                if (MessageDialog.Show(ProLocalization.resMan.GetString("QuestCloneTemplate"), ProLocalization.resMan.GetString("CloneTemplate"), MessageBoxButtons.YesNo, MessageDialogIcon.Question) == DialogResult.Yes)
                {

                    TemplateXBase _newTemplate = null;
                    if (_currentTemplate.GetType() == typeof(TemplateHeaderFooter))
                    {
                        _newTemplate = new TemplateHeaderFooter();
                    }

                    _newTemplate.TemplateXML = _currentTemplate.TemplateXML;
                    _newTemplate.TemplateShort = ProLocalization.resMan.GetString("NewTemplate");
                    OpenTemplate(_newTemplate);

                    // The clone is marked Changed so that it is offered for saving as a new
                    // template.
                    reportDesigner1.ActiveDesignPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;
                }
            }
        }

        /// <summary>
        /// SetControlData runs before opening so the name fields already show the template when the
        /// designer appears.
        /// </summary>
        private void OpenReportInReportDesigner(XtraReport aReport)
        {
            if (aReport != null)
            {
                SetControlData();
                // The handler is attached only around OpenReport, so it applies to the designer
                // loaded during that call and not to later reports.
                aReport.DesignerLoaded += new DesignerLoadedEventHandler(report_DesignerLoaded);
                reportDesigner1.OpenReport(aReport);
                aReport.DesignerLoaded -= new DesignerLoadedEventHandler(report_DesignerLoaded);
            }
        }

        /// <summary>
        /// Only files ending in exactly ".pmxt" are accepted; the comparison is case-sensitive, so
        /// "Layout.PMXT" is rejected.
        /// </summary>
        private void ImportTemplate()
        {
            if (CheckReportLayoutSave(reportDesigner1.ActiveDesignPanel) != DialogResult.Cancel)
            {
                openFileDialog.FileName = "PrintTemplate";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (Path.GetExtension(openFileDialog.FileName) == ".pmxt")
                    {
                        try
                        {
                            XtraReport _report = new XtraReport();
                            // Any failure while reading the file lands in the catch below, which
                            // logs it and shows the import error.
                            _report.LoadLayout(openFileDialog.FileName);
                            TemplateType _templateType = TemplateType.Undefined;

                            // The type is recognized only by the report's Name, which
                            // AddNewDefaultTemplate and saved layouts set to "HeaderFooter"; any
                            // other Name is reported as an unrecognized type.
                            if (_report.Name == TemplateType.HeaderFooter.ToString())
                            {
                                _templateType = TemplateType.HeaderFooter;
                            }

                            if (_templateType != TemplateType.Undefined)
                            {
                                // The imported report is opened and marked Changed, so it has to
                                // be saved to be stored in the database.
                                OpenReportInReportDesigner(_report);
                                reportDesigner1.ActiveDesignPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;

                                if (_templateType == TemplateType.HeaderFooter)
                                {
                                    // _currentTemplate is replaced after the report is already
                                    // open, so the name fields and the licence options are set
                                    // again for the imported template.
                                    _currentTemplate = new TemplateHeaderFooter();
                                    _currentTemplate.TemplateShort = _report.DisplayName;
                                    SetControlData();
                                    SetControlVisibility();
                                    // The field-list data source is attached after the layout
                                    // load, as in OpenTemplate.
                                    _report.DataSource = new TemplateHeaderFooterFields(null, null, null, null, null);
                                }

                                MessageNotify.Show(ProLocalization.resMan.GetString("TemplateImportSuccessfull"), NotifyType.Information);
                            }
                            else
                            {
                                MessageDialog.Show(ProLocalization.resMan.GetString("TemplateTypeNotRecognized"), ProLocalization.resMan.GetString("ImportTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                            }
                        }
                        catch (Exception exc)
                        {
                            ErrorLogger.StaticLogger.Log(ErrorLogLevel.High, this, "Error while loading print reportlayout.", exc);
                            MessageDialog.Show(ProLocalization.resManError.GetString("ErrorImportTemplate"), ProLocalization.resMan.GetString("ImportTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                        }
                    }
                    else
                    {
                        MessageDialog.Show(ProLocalization.resMan.GetString("TemplateFileExtensionNotRecognized"), ProLocalization.resMan.GetString("ImportTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Export needs an open panel, a report and a current template; without them the user is
        /// told to open or create one first.
        /// </summary>
        private void ExportCurrentTemplate()
        {
            if (!(reportDesigner1.ActiveDesignPanel == null) && !(reportDesigner1.ActiveDesignPanel.Report == null) && !(_currentTemplate == null))
            {
                try
                {
                    // Only reports whose Name is "HeaderFooter" are written; any other report is
                    // logged as a denied export with its IDs and names, and the user gets a
                    // message.
                    if (reportDesigner1.ActiveDesignPanel.Report.Name == TemplateType.HeaderFooter.ToString())
                    {
                        // The suggested file name is the template's display name, in the user's
                        // Documents folder.
                        xtraSaveFileDialog.FileName = _currentTemplate.DisplayName;
                        xtraSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                        DialogResult _preDialogResult = xtraSaveFileDialog.ShowDialog();
                        if (_preDialogResult == DialogResult.OK)
                        {
                            if (Path.GetExtension(xtraSaveFileDialog.FileName) != ".pmxt")
                            {
                                _preDialogResult = MessageDialog.Show(ProLocalization.resMan.GetString("PrintTemplateExtensionNotDefault"), ProLocalization.resMan.GetString("ExportTemplate"), MessageBoxButtons.OKCancel, MessageDialogIcon.Exclamation);
                            }

                            // The result is reused: OK from the dialog stays OK when the extension
                            // is .pmxt, otherwise it becomes the answer to the extension warning,
                            // so OK writes the file under the chosen extension anyway.
                            if (_preDialogResult == DialogResult.OK)
                            {
                                reportDesigner1.ActiveDesignPanel.Report.SaveLayoutToXml(xtraSaveFileDialog.FileName);
                                MessageNotify.Show(ProLocalization.resMan.GetString("TemplateExportSuccessfull"), NotifyType.Information);
                            }
                        }
                    }
                    else
                    {
                        RightsManager.UserEnvironment.Log(ErrorLogLevel.Warning, this, string.Format("Export of Template denied. TemplateID: {0} TemplateShort: {1} ReportName: {2} ReportDisplayName: {3}", _currentTemplate.TemplateID, _currentTemplate.TemplateShort, reportDesigner1.ActiveDesignPanel.Report.Name, reportDesigner1.ActiveDesignPanel.Report.DisplayName), null);
                        MessageDialog.Show(ProLocalization.resMan.GetString("PrintTemplateNotAvailableForExport"), ProLocalization.resMan.GetString("ExportTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                    }
                }
                catch (Exception exc)
                {
                    ErrorLogger.StaticLogger.Log(ErrorLogLevel.High, this, "Error while exporting print reportlayout.", exc);
                    MessageDialog.Show(ProLocalization.resManError.GetString("ErrorExportingTemplate"), ProLocalization.resMan.GetString("ExportTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                }
            }
            else
            {
                MessageDialog.Show(ProLocalization.resMan.GetString("TemplateExportFirstOpenOrCreate"), ProLocalization.resMan.GetString("ExportTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns true only when the template reached the database; a declined name prompt, a
        /// duplicate name or any exception returns false, and the caller's prompt treats false as
        /// Cancel.
        /// </summary>
        private bool SaveReportLayout(XRDesignPanel aPanel)
        {
            string _errorOutput = ProLocalization.resMan.GetString("ErrorSavingTemplate");
            bool _saveSuccessFull = false;
            TemplateXBase _tempTemplate = null;
            Status_TemplateSaving _status = default(Status_TemplateSaving);
            try
            {
                DialogResult _namePreCheckDialogResult = DialogResult.Yes;
                // A template with no ID whose short-name field still holds the default
                // "NewTemplate" text asks first; answering No returns false with no further
                // message.
                if (_currentTemplate.TemplateID <= 0 && textEditTemplateShort.Text == ProLocalization.resMan.GetString("NewTemplate"))
                {
                    _namePreCheckDialogResult = MessageDialog.Show(ProLocalization.resMan.GetString("WarningTemplateNotNamed"), ProLocalization.resMan.GetString("SaveTemplate"), MessageBoxButtons.YesNo, MessageDialogIcon.Question);
                }

                if (_namePreCheckDialogResult == DialogResult.Yes)
                {
                    TemplateType _templateType = TemplateType.Undefined;
                    if (_currentTemplate.GetType() == typeof(TemplateHeaderFooter))
                    {
                        _templateType = TemplateType.HeaderFooter;
                    }

                    // Only header/footer templates are saved; any other type throws into the
                    // catch, which shows the error text extended with "UnsupportedType".
                    if (_templateType != TemplateType.Undefined && _templateType != TemplateType.PrintTemplate)
                    {
                        using (Entities _en = CurrentState.GetDefaultEntities(false))
                        {
                            // The edited names go into the entity before the duplicate check, and
                            // the short name also becomes the report's display name.
                            _currentTemplate.TemplateShort = textEditTemplateShort.Text;
                            aPanel.Report.DisplayName = _currentTemplate.TemplateShort;
                            _currentTemplate.TemplateLong = textEditTemplateLong.Text;
                            _currentTemplate.TemplateDescription = memoEditTemplateDescription.Text;

                            // A blank short name, or one that no other row uses, passes. Example:
                            // saving ID 5 as "Letter" while ID 7 is named "Letter" is rejected; ID
                            // 5 already named "Letter" passes because its own ID is excluded.
                            if (string.IsNullOrWhiteSpace(_currentTemplate.TemplateShort) || !_en.TemplateHeaderFooter.Any(s => s.TemplateShort == _currentTemplate.TemplateShort && s.TemplateHeaderFooterID != _currentTemplate.TemplateID))
                            {
                                using (var _memoryStream = new MemoryStream())
                                {
                                    // The layout is saved to the stream, rewound and read back as
                                    // a string for the entity's TemplateXML.
                                    aPanel.Report.SaveLayoutToXml(_memoryStream);
                                    _memoryStream.Position = 0;
                                    using (StreamReader _sr = new StreamReader(_memoryStream))
                                    {
                                        _currentTemplate.TemplateXML = _sr.ReadToEnd();
                                    }
                                    // On failure the user sees the duplicate-name message, then
                                    // the throw reaches the catch, which logs it and shows a
                                    // second, generic save error.
                                    if (!XControllerSave.SaveTemplateX(RightsManager.UserEnvironment, _currentTemplate, _en, ref _tempTemplate, ref _status))
                                    {
                                        MessageDialog.Show(ProLocalization.resMan.GetString("ShortExistsChooseDifferent"), ProLocalization.resMan.GetString("SaveTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                                        _errorOutput = string.Format("{0}", ProLocalization.resManError.GetString("ErrorSavingTemplate"));
                                        throw new Exception("Error while saving TemplateX.");
                                    }
                                    // Later saves and the delete check work with the entity
                                    // returned by the save, not the one that was edited.
                                    _currentTemplate = _tempTemplate;
                                    aPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Saved;
                                    // Rebuilding the submenus makes a newly saved or renamed
                                    // template appear in Open and Delete.
                                    this.InitializeDialogs();
                                    _saveSuccessFull = true;
                                }
                            }
                            else
                            {
                                MessageDialog.Show(ProLocalization.resMan.GetString("ShortExistsChooseDifferent"), ProLocalization.resMan.GetString("SaveTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                            }
                        }
                        // The panel is refreshed whether the name check passed or not.
                        aPanel.Refresh();
                    }
                    else
                    {
                        _errorOutput = string.Format("{0}\n{1}", ProLocalization.resMan.GetString("ErrorSavingTemplate"), ProLocalization.resMan.GetString("UnsupportedType"));
                        throw new Exception("DesignControl_PrintTemplates tried to save " + _currentTemplate.GetType().ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorLogger.StaticLogger.Log(ErrorLogLevel.High, this, "Error while saving PrintTemplate reportlayout.", exc);
                MessageDialog.Show(_errorOutput, ProLocalization.resMan.GetString("SaveTemplate"), MessageBoxButtons.OK, MessageDialogIcon.Exclamation);
                _saveSuccessFull = false;
            }

            return _saveSuccessFull;
        }

        /// <summary>
        /// Returns None when there is no panel or nothing changed, Yes after a successful save, No
        /// when the user declines, and Cancel when the user cancels or the save fails. Callers test
        /// only for Cancel, so with No the changes are lost once they close the tab.
        /// </summary>
        private DialogResult CheckReportLayoutSave(XRDesignPanel aPanel)
        {
            DialogResult _result = DialogResult.None;
            if (aPanel != null && aPanel.ReportState == DevExpress.XtraReports.UserDesigner.ReportState.Changed)
            {
                _result = MessageDialog.Show(ProLocalization.resMan.GetString("QuestSaveChanges"), ProLocalization.resMan.GetString("SaveTemplate"), MessageBoxButtons.YesNoCancel, MessageDialogIcon.Question);
                if (_result == DialogResult.Yes && !SaveReportLayout(aPanel))
                    _result = DialogResult.Cancel;
            }
            return _result;
        }

        /// <summary>
        /// Callers run CheckReportLayoutSave first, so the layout is saved or its loss accepted
        /// before the report closes.
        /// </summary>
        private void CloseActiveTab()
        {
            if (!(reportDesigner1.ActiveDesignPanel == null))
                reportDesigner1.ActiveDesignPanel.CloseReport();
        }

        /// <summary>
        /// The designer's field-list drag-drop service is removed first so that
        /// MyFieldListDragDropService, tied to the active panel, is registered in its place.
        /// </summary>
        private void report_DesignerLoaded(object sender, DesignerLoadedEventArgs e)
        {
            e.DesignerHost.RemoveService(typeof(IFieldListDragDropService));
            e.DesignerHost.AddService(typeof(IFieldListDragDropService), new MyFieldListDragDropService(e.DesignerHost, reportDesigner1.ActiveDesignPanel));
        }

        /// <summary>
        /// Opens a new template only when the control was constructed with a type, after the save
        /// check, which finds no panel at this point.
        /// </summary>
        private void DesignControl_PrintTemplates_Load(object sender, EventArgs e)
        {
            if (_initialType != TemplateType.Undefined)
                CheckStatusCurrentAndOpenNew(_initialType);
        }

        private void barButtonItemNewHeaderFooter_ItemClick(object sender, ItemClickEventArgs e)
        {
            CheckStatusCurrentAndOpenNew(TemplateType.HeaderFooter);
        }

        private void barButtonItemOpenSubTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag holds the entity set in InitializeDialogs; OpenTemplate reads it again from the
            // database by ID.
            OpenTemplate((TemplateXBase)e.Item.Tag);
        }

        private void barButtonItemDeleteSubTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The template's short name is put into the confirmation text; only Yes removes the
            // row and saves the change.
            TemplateHeaderFooter _template = (TemplateHeaderFooter)e.Item.Tag;
            if (MessageDialog.Show(string.Format(ProLocalization.resMan.GetString("QuestDeleteTemplate"), _template.TemplateShort), ProLocalization.resMan.GetString("DeleteTemplate"), MessageBoxButtons.YesNo, MessageDialogIcon.Question) == DialogResult.Yes)
            {
                using (Entities _en = CurrentState.GetDefaultEntities(false))
                {
                    _en.TemplateHeaderFooter.Remove(_template);
                    _en.SaveChanges();
                }
                // If the deleted template is the open one, the tab is closed and the editor
                // cleared so nothing stays tied to the removed row.
                if (_currentTemplate is TemplateHeaderFooter && _currentTemplate.TemplateID == _template.TemplateID)
                {
                    CloseActiveTab();
                    _currentTemplate = null;
                    SetControlData();
                    SetControlVisibility();
                }
                // Rebuilding removes the deleted entry from both submenus and disables them when
                // none remain.
                InitializeDialogs();
            }
        }

        /// <summary>
        /// Saves on every click whether or not the layout changed, as long as a template and panel
        /// are present.
        /// </summary>
        private void barButtonItemSaveTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(_currentTemplate == null) && !(reportDesigner1.ActiveDesignPanel == null))
                SaveReportLayout(reportDesigner1.ActiveDesignPanel);
        }

        /// <summary>
        /// Both a current template and an open panel are needed because cloning reads the current
        /// template's XML and then marks the panel as Changed.
        /// </summary>
        private void barButtonItemCloneTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(_currentTemplate == null) && !(reportDesigner1.ActiveDesignPanel == null))
                CloneTemplate();
        }

        private void barButtonItemImportTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportTemplate();
        }

        private void barButtonItemEportTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportCurrentTemplate();
        }

        private void barButtonItemLicenceAlignment_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The licence label is locked in the designer, so these entries are the only way to
            // move its text.
            XRControl _licence = reportDesigner1.ActiveDesignPanel.Report.FindControl("xrLabelMandatoryLicence", true);
            if (!(_licence == null))
            {
                // Each alignment entry's Tag holds the TextAlignment it applies; the label is
                // searched through nested controls, and if none is found nothing changes.
                _licence.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)e.Item.Tag;
                // Marking Changed makes the alignment change part of the next save prompt.
                reportDesigner1.ActiveDesignPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;
                reportDesigner1.ActiveDesignPanel.Refresh();
            }
        }

        /// <summary>
        /// The page width is taken from a fresh DefaultTemplate_HeaderFooter instance, which is
        /// disposed right after being read, and the change is marked for saving.
        /// </summary>
        private void barButtonItemResetToGartetixXWidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(reportDesigner1.ActiveDesignPanel == null))
            {
                using (DefaultTemplate_HeaderFooter _default = new DefaultTemplate_HeaderFooter())
                {
                    reportDesigner1.ActiveDesignPanel.Report.PageWidth = _default.PageWidth;
                }
                reportDesigner1.ActiveDesignPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;
                reportDesigner1.ActiveDesignPanel.Refresh();
            }
        }
    }
}
