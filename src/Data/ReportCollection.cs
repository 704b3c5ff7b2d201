/*
 * Entity classes for a report collection's meeting data and for its print settings, whose header
 * image, rich texts and licence feed the header/footer field source.
 */
using System;
using Gartetix.GartetixX.TemplateDesign;

namespace Gartetix.GartetixX.Data
{
    public class ReportCollection
    {
        public int ReportCollectionID { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
        public string ReportCode { get; set; }
        /// <summary>
        /// Only the short date form of this value reaches the header/footer fields, so any time
        /// part never shows there.
        /// </summary>
        public DateTime MeetingDate { get; set; }
        public string MeetingPlace { get; set; }
        public string Status { get; set; }
        public string DocumentNumber { get; set; }
    }

    public class ReportCollectionSetting
    {
        public int ReportCollectionSettingID { get; set; }
        public virtual TemplateHeader TemplateChapter { get; set; }
        public byte[] HeaderImage { get; set; }
        public string HeaderRichText { get; set; }
        public string FooterRichText { get; set; }
        public string Licence { get; set; }
    }
}
