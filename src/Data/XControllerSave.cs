/*
 * Saves a header/footer template through the given context after checking that no other stored
 * template uses its short name. The outcome comes back as a bool plus a status through a ref
 * parameter. The saved object, returned the same way, is the instance passed in.
 */
using System.Linq;
using Gartetix.GartetixX.Common;

namespace Gartetix.GartetixX.Data
{
    public enum Status_TemplateSaving { Undefined, Saved, ShortExists, UnsupportedType }

    public static class XControllerSave
    {
        /// <summary>
        /// aTemplate may come from another, disposed context: a stored one (ID > 0) is attached
        /// and written as a whole.
        /// </summary>
        public static bool SaveTemplateX(CurrentUserEnvironment aEnvironment, TemplateXBase aTemplate, Entities aContext, ref TemplateXBase aSavedTemplate, ref Status_TemplateSaving aStatus)
        {
            TemplateHeaderFooter _template = aTemplate as TemplateHeaderFooter;
            if (_template == null)
            {
                aStatus = Status_TemplateSaving.UnsupportedType;
                return false;
            }
            // Excluding the template's own ID lets a stored template keep its short name, while a
            // new one with ID 0 is compared against every row.
            if (aContext.TemplateHeaderFooter.Any(s => s.TemplateShort == _template.TemplateShort && s.TemplateHeaderFooterID != _template.TemplateHeaderFooterID))
            {
                aStatus = Status_TemplateSaving.ShortExists;
                return false;
            }
            if (_template.ID <= 0)
                aContext.TemplateHeaderFooter.Add(_template);
            else
                aContext.TemplateHeaderFooter.Update(_template);
            // After an insert, SaveChanges writes the generated key into the object, so
            // aSavedTemplate then carries the new ID.
            aContext.SaveChanges();
            aSavedTemplate = _template;
            aStatus = Status_TemplateSaving.Saved;
            return true;
        }
    }
}
