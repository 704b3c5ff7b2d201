/*
 * Looks up a report collection and a collection setting by id and reports whether both exist; the
 * out header is always left null.
 */
using System.Linq;
using DevExpress.XtraReports.UI;
using Gartetix.GartetixX.Common;
using Gartetix.GartetixX.Data;

namespace Gartetix.GartetixX.TemplateDesign
{
    public class TemplateMigration
    {
        public bool MigrateTemplateHeaderFromCollection(
            CurrentUserEnvironment aEnvironment, 
            int aCollectionId, 
            Entities aContext, 
            out TemplateHeader aTemplateHeader,
            int? aSettingId = null)
        {
            aTemplateHeader = null;
            var success = true;

            var coll = aContext.ReportCollections.FirstOrDefault(s => s.ReportCollectionID == aCollectionId);
            // A missing setting id falls back to the collection id, so collection 7 with no
            // setting id looks up setting 7.
            var setting = aContext.ReportCollectionSettings.FirstOrDefault(s =>
                s.ReportCollectionSettingID == (aSettingId.HasValue ? aSettingId.Value : aCollectionId));

            if (coll == null || setting == null)
                success = false;

            return success;
        }
    }
}
