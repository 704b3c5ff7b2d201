/*
 * Base for stored templates, holding the shared short name, long name, description and XML
 * columns. ID, TemplateID and DisplayName are computed and kept out of the table by NotMapped.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
    public enum TemplateType { Undefined, PrintTemplate, HeaderFooter }

    public abstract class TemplateXBase
    {
        [NotMapped]
        public abstract int ID { get; }
        [NotMapped]
        public int TemplateID => ID;
        public string TemplateShort { get; set; }
        public string TemplateLong { get; set; }
        public string TemplateDescription { get; set; }
        public string TemplateXML { get; set; }
        [NotMapped]
        public string DisplayName => TemplateShort;
    }

    public class TemplateHeaderFooter : TemplateXBase
    {
        /// <summary>
        /// This is an identity key: a new object holds 0 until saved, and the save routine uses
        /// that to tell an insert from an update.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TemplateHeaderFooterID { get; set; }
        [NotMapped]
        public override int ID => TemplateHeaderFooterID;
    }
}
