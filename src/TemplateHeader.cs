/*
 * Maps a template header entity whose database-generated key, TemplateChapterID, also serves as
 * the inherited ID, and which holds report collection settings linked back through their
 * TemplateChapter navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gartetix.GartetixX.Data;

namespace Gartetix.GartetixX.TemplateDesign
{
    public class TemplateHeader : TemplateXBase
    {
		[Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TemplateChapterID { get; set; }
		
		/// <summary>
		/// Not mapped because it only mirrors TemplateChapterID, so the key is stored once.
		/// </summary>
		[NotMapped]
        public override int ID=>TemplateChapterID;

        private ICollection<ReportCollectionSetting> _reportCollectionsSetting;
        [InverseProperty("TemplateChapter")]
        public virtual ICollection<ReportCollectionSetting> ReportCollectionSettings
        {
            // Creates an empty set on first read, so callers can add without a null check; setting
            // null just yields a new empty set later.
            get => _reportCollectionsSetting ?? (_reportCollectionsSetting = new HashSet<ReportCollectionSetting>());
            set => _reportCollectionsSetting = value;
        }


        /// <summary>
        /// Both legacy members are constants: always false and null.
        /// </summary>
        [Obsolete("This property does not exist for Phenix-Templates")]
        public bool Gartetix7Template => false;

        [Obsolete("This property does not exist for Phenix-Templates")]
        public int? Gartetix7TemplateID => null;

    }
}
