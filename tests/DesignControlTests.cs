/*
 * Drives the template designer end to end and checks its effects. Each test builds a Host, works
 * it through menu paths given as captions, and passes in order the answers its dialogs should get.
 * It then checks the report open in the designer, the panel's ReportState, the dialog captions
 * shown and the TemplateHeaderFooter rows that Host.Rows returns. Most tests first save a template
 * as Alpha and then open, clone, export, import or delete it. Layout files go to one shared
 * temporary folder, and the field drop is driven directly through the designer host's services.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Browsing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Gartetix.GartetixX.Common;
using Gartetix.GartetixX.Data;
using Xunit;

namespace Gartetix.GartetixX.TemplateDesign.Tests
{
    public class DesignControlTests
    {
        /// <summary>
        /// Passed as the answers where a click is expected to raise no dialog at all.
        /// </summary>
        private static readonly string[] None = new string[0];
        /// <summary>
        /// Menu path that starts a new header/footer template; while the open one is unsaved it
        /// raises the save prompt, so callers pass its answer.
        /// </summary>
        private static readonly string[] NewHeaderFooter = { "Template", "New template", "Header/Footer" };
        /// <summary>
        /// Created once when the class is first used and shared by all tests, so files left from
        /// earlier runs may still be there.
        /// </summary>
        private static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "templatedesign-tests")).FullName;

        /// <summary>
        /// Finds the mandatory licence label in the report open now, by name and ignoring case;
        /// gives null when that report has no such control.
        /// </summary>
        private static XRControl Licence(Host aHost) => aHost.Control.TestingReport.FindControl("xrLabelMandatoryLicence", true);

        /// <summary>
        /// Opens a stored template through the menu entry named by its short name; the answers go
        /// to the dialogs the click raises, such as No to the save prompt of an unsaved template.
        /// </summary>
        private static void Open(Host aHost, string aShort, params string[] aAnswers) => aHost.Click(aAnswers, "Template", "Open template...", "Header/Footer", aShort);

        [Fact]
        public void StartOpensNewHeaderFooterTemplate()
        {
            using (Host _host = new Host())
            {
                Assert.IsType<DefaultTemplate_HeaderFooter>(_host.Control.TestingReport);
                Assert.Equal("HeaderFooter", _host.Control.TestingReport.Name);
                Assert.Equal("New template", _host.Short);
                // A template that was never stored starts as Changed rather than Opened, which is
                // why switching away from it asks to save.
                Assert.Equal(ReportState.Changed, _host.Panel.ReportState);
                Assert.True(_host.Menu("Licence options").Available);
            }
        }

        [Fact]
        public void NewAsksToSaveFirstAndCancelKeepsTheOpenTemplate()
        {
            using (Host _host = new Host())
            {
                XtraReport _first = _host.Control.TestingReport;
                // Cancel on the save prompt aborts the command, so the very same report instance
                // stays open.
                _host.Click(new[] { "Cancel" }, NewHeaderFooter);
                Assert.Same(_first, _host.Control.TestingReport);
                // No declines saving: the only caption recorded is the save prompt's, a different
                // report opens, and no row is written.
                _host.Click(new[] { "No" }, NewHeaderFooter);
                Assert.Equal("Save template", _host.Dialogs.Single());
                Assert.NotSame(_first, _host.Control.TestingReport);
                Assert.Empty(Host.Rows());
            }
        }

        [Fact]
        public void SaveStoresNamesAndLayout()
        {
            using (Host _host = new Host())
            {
                // Names are typed straight into the edit boxes found by control name; Save then
                // supplies the short name.
                _host.Control.Controls.Find("textEditTemplateLong", true)[0].Text = "Alpha long";
                _host.Control.Controls.Find("memoEditTemplateDescription", true)[0].Text = "Alpha description";
                _host.Save("Alpha");
                TemplateHeaderFooter _row = Host.Rows().Single();
                Assert.Equal(new[] { "Alpha", "Alpha long", "Alpha description" }, new[] { _row.TemplateShort, _row.TemplateLong, _row.TemplateDescription });
                // The layout is stored as XML text, so the licence label's name must appear in it.
                Assert.Contains("xrLabelMandatoryLicence", _row.TemplateXML);
                Assert.Equal(ReportState.Saved, _host.Panel.ReportState);
            }
        }

        [Fact]
        public void OpenShowsStoredLayoutAndNames()
        {
            using (Host _host = new Host())
            {
                _host.Save("Alpha");
                // Alpha is stored, so starting a new template needs no answer; opening Alpha
                // afterwards answers No to the save prompt of that fresh, unsaved template.
                _host.Click(None, NewHeaderFooter);
                Open(_host, "Alpha", "No");
                Assert.Equal("Alpha", _host.Short);
                Assert.Equal("Alpha", _host.Control.TestingReport.DisplayName);
                Assert.NotNull(Licence(_host));
            }
        }

        [Fact]
        public void DeleteRemovesRowAndMenuEntries()
        {
            using (Host _host = new Host())
            {
                _host.Save("Alpha");
                // Yes confirms the deletion; afterwards no panel is open and Menu gives null for
                // both Alpha entries, because they were removed.
                _host.Click(new[] { "Yes" }, "Template", "Delete template...", "Header/Footer", "Alpha");
                Assert.Empty(Host.Rows());
                Assert.Null(_host.Panel);
                Assert.Null(_host.Menu("Template", "Open template...", "Header/Footer", "Alpha"));
                Assert.Null(_host.Menu("Template", "Delete template...", "Header/Footer", "Alpha"));
            }
        }

        [Fact]
        public void CloneOpensUnsavedCopyThatSavesAsSecondRow()
        {
            using (Host _host = new Host())
            {
                _host.Save("Alpha");
                // Yes answers the dialog the clone command raises; the copy is open and Changed
                // but has no row until it is saved.
                _host.Click(new[] { "Yes" }, "Template", "Clone template");
                Assert.Equal(ReportState.Changed, _host.Panel.ReportState);
                Assert.Single(Host.Rows());
                _host.Save("Beta");
                TemplateHeaderFooter[] _rows = Host.Rows().ToArray();
                Assert.Equal(new[] { "Alpha", "Beta" }, _rows.Select(s => s.TemplateShort));
                // The two rows differ only by name: replacing every Alpha with Beta in the first
                // row's XML must give the second row's XML exactly.
                Assert.Equal(_rows[0].TemplateXML.Replace("Alpha", "Beta"), _rows[1].TemplateXML);
            }
        }

        /// <summary>
        /// Removes any file left from an earlier run so the check sees only what this export
        /// writes; the answer joins the path and the dialog button with a bar.
        /// </summary>
        private static string Export(Host aHost, string aFile)
        {
            string _path = Path.Combine(Folder, aFile);
            File.Delete(_path);
            aHost.Click(new[] { _path + "|Save" }, "Import/Export", "Export template");
            return _path;
        }

        [Fact]
        public void ExportWritesOpenLayout()
        {
            using (Host _host = new Host())
            {
                _host.Save("Alpha");
                string _path = Export(_host, "alpha.pmxt");
                // A plain XtraReport reads the exported file, which proves the export holds the
                // layout itself, including DisplayName.
                XtraReport _report = new XtraReport();
                _report.LoadLayout(_path);
                Assert.Equal("Alpha", _report.DisplayName);
                Assert.NotNull(_report.FindControl("xrLabelMandatoryLicence", true));
            }
        }

        [Fact]
        public void ImportOpensUnsavedTemplateStoredUnderImportedName()
        {
            using (Host _host = new Host())
            {
                _host.Save("Alpha");
                string _path = Export(_host, "alpha.pmxt");
                _host.Click(None, NewHeaderFooter);
                // No answers the save prompt for the new template, then the path with Open picks
                // the exported file in the open dialog.
                _host.Click(new[] { "No", _path + "|Open" }, "Import/Export", "Import template");
                Assert.Equal(ReportState.Changed, _host.Panel.ReportState);
                Assert.Equal("Alpha", _host.Short);
                Assert.True(_host.Menu("Licence options").Available);
                // Every stored row is deleted outside the designer, so the single row found after
                // the next save can only come from saving the imported template.
                using (Entities _en = CurrentState.GetDefaultEntities(false))
                {
                    _en.TemplateHeaderFooter.RemoveRange(_en.TemplateHeaderFooter);
                    _en.SaveChanges();
                }
                _host.Click(None, "Template", "Save template");
                Assert.Equal("Alpha", Host.Rows().Single().TemplateShort);
            }
        }

        [Fact]
        public void ImportRefusesOtherFiles()
        {
            using (Host _host = new Host())
            {
                XtraReport _open = _host.Control.TestingReport;
                string _other = Path.Combine(Folder, "other.pmxt");
                // Layout of an unrelated report named Other, written once as .pmxt and copied to
                // .txt; the loop expects both files to be refused.
                new XtraReport() { Name = "Other" }.SaveLayoutToXml(_other);
                string _text = Path.Combine(Folder, "other.txt");
                File.Copy(_other, _text, true);
                foreach (string _path in new[] { _other, _text })
                {
                    _host.Click(new[] { "No", _path + "|Open", "OK" }, "Import/Export", "Import template");
                    // A refused file raises a dialog captioned Import template, answered OK, and
                    // the report that was open stays open.
                    Assert.Equal("Import template", _host.Dialogs.Last());
                    Assert.Same(_open, _host.Control.TestingReport);
                }
            }
        }

        [Fact]
        public void ExportIsRefusedWhileNothingIsOpen()
        {
            // With TemplateType.Undefined the host starts with no template open, so Panel is null
            // from the start.
            using (Host _host = new Host(TemplateType.Undefined))
            {
                _host.Click(new[] { "OK" }, "Import/Export", "Export template");
                Assert.Equal("Export template", _host.Dialogs.Single());
                Assert.Null(_host.Panel);
            }
        }

        [Fact]
        public void SaveRefusesDuplicateAndUnnamedWithoutConsent()
        {
            using (Host _host = new Host())
            {
                // Saving without a short name raises a dialog; answering No leaves the table
                // empty.
                _host.Click(new[] { "No" }, "Template", "Save template");
                Assert.Empty(Host.Rows());
                _host.Save("Alpha");
                _host.Click(None, NewHeaderFooter);
                _host.Short = "Alpha";
                // A second template with the short name of a stored one raises a dialog answered
                // OK; still one row exists and the new template stays Changed.
                _host.Click(new[] { "OK" }, "Template", "Save template");
                Assert.Single(Host.Rows());
                Assert.Equal(ReportState.Changed, _host.Panel.ReportState);
            }
        }

        [Fact]
        public void LicenceAlignmentSurvivesSaveAndOpen()
        {
            using (Host _host = new Host())
            {
                // The licence position menu sets the licence label's alignment directly on the
                // open report.
                _host.Click(None, "Licence options", "Licence position", "Bottom right");
                Assert.Equal(TextAlignment.BottomRight, Licence(_host).TextAlignment);
                _host.Save("Alpha");
                _host.Click(None, NewHeaderFooter);
                // A new template has TopCenter again, so the later BottomRight can only have come
                // from the stored layout of Alpha.
                Assert.Equal(TextAlignment.TopCenter, Licence(_host).TextAlignment);
                Open(_host, "Alpha", "No");
                Assert.Equal(TextAlignment.BottomRight, Licence(_host).TextAlignment);
            }
        }

        [Fact]
        public void ResetWidthRestoresDefault()
        {
            using (Host _host = new Host())
            {
                _host.Save("Alpha");
                // The width is changed after saving, so the reset is what turns the state back to
                // Changed; the command must give back 1760.
                _host.Control.TestingReport.PageWidth = 2000;
                _host.Click(None, "Page defaults", "Reset to default width");
                Assert.Equal(1760, _host.Control.TestingReport.PageWidth);
                Assert.Equal(ReportState.Changed, _host.Panel.ReportState);
            }
        }

        [Fact]
        public void DroppedFieldsBecomeBoundElements()
        {
            using (Host _host = new Host())
            {
                // The report got its Site when it was added to the designer host's container, so
                // the host and its services can be reached from the report.
                IDesignerHost _designerHost = (IDesignerHost)_host.Control.TestingReport.Site.GetService(typeof(IDesignerHost));
                BandViewService _view = (BandViewService)_designerHost.GetService(typeof(BandViewService));
                XRControl _panel = _host.Control.TestingReport.FindControl("xrPanelReportHeader", true);
                // Walks down the client column x = 300 from the top until the band view's hit test
                // returns the report header panel itself, giving a screen point over it.
                Point _point = Enumerable.Range(0, 2000).Select(s => _host.Panel.PointToScreen(new Point(300, s))).First(s => _view.GetControlByScreenPoint(s) == _panel);
                foreach (string _member in new[] { "FooterRichText", "ProjectLong" })
                {
                    // Each drop carries one DataInfo for one field of the report's data source,
                    // the same data the field list puts on a drag.
                    DataObject _data = new DataObject(new[] { new DataInfo() { Source = _host.Control.TestingReport.DataSource, Member = _member } });
                    ((IFieldListDragDropService)_designerHost.GetService(typeof(IFieldListDragDropService))).GetDragHandler().HandleDragDrop(_host.Panel, new DragEventArgs(_data, 0, _point.X, _point.Y, DragDropEffects.Copy, DragDropEffects.Copy));
                }
                // FooterRichText must arrive as rich text bound to Rtf through DataBindings, while
                // ProjectLong arrives as a label whose only expression binding is the bracketed
                // member.
                XRRichText _richText = _panel.Controls.OfType<XRRichText>().Last();
                Assert.Equal(new[] { "Rtf", "FooterRichText" }, new[] { _richText.DataBindings.Single().PropertyName, _richText.DataBindings.Single().DataMember });
                Assert.Equal("[ProjectLong]", _panel.Controls.OfType<XRLabel>().Last().ExpressionBindings.Single().Expression);
            }
        }

        [Fact]
        public void MigrationFindsCollectionAndSetting()
        {
            using (new Host(TemplateType.Undefined))
            using (Entities _en = CurrentState.GetDefaultEntities(false))
            {
                // Collection and setting share ID 7; setting 8 is a second one, and ID 9 exists
                // for neither.
                _en.ReportCollections.Add(new ReportCollection() { ReportCollectionID = 7 });
                _en.ReportCollectionSettings.Add(new ReportCollectionSetting() { ReportCollectionSettingID = 7 });
                _en.ReportCollectionSettings.Add(new ReportCollectionSetting() { ReportCollectionSettingID = 8 });
                _en.SaveChanges();
                TemplateMigration _migration = new TemplateMigration();
                // Collection 7 alone, and 7 with setting 8, both exist and migrate; collection 9
                // or setting 9 is absent and the call returns false.
                Assert.True(_migration.MigrateTemplateHeaderFromCollection(RightsManager.UserEnvironment, 7, _en, out TemplateHeader _header));
                Assert.True(_migration.MigrateTemplateHeaderFromCollection(RightsManager.UserEnvironment, 7, _en, out _header, 8));
                Assert.False(_migration.MigrateTemplateHeaderFromCollection(RightsManager.UserEnvironment, 9, _en, out _header, 8));
                Assert.False(_migration.MigrateTemplateHeaderFromCollection(RightsManager.UserEnvironment, 7, _en, out _header, 9));
            }
        }
    }
}
