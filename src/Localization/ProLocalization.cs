/*
 * Holds two resource managers over this assembly, one for interface strings and one for error
 * texts, each looked up by its fixed base name.
 */
using System.Resources;

namespace Gartetix.GartetixX.Localization
{
    public static class ProLocalization
    {
        public static readonly ResourceManager resMan = new ResourceManager("Gartetix.GartetixX.TemplateDesign.Localization.Strings", typeof(ProLocalization).Assembly);
        public static readonly ResourceManager resManError = new ResourceManager("Gartetix.GartetixX.TemplateDesign.Localization.Errors", typeof(ProLocalization).Assembly);
    }
}
