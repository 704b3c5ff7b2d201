/*
 * Flattens a report collection, its print setting and three plain strings into read-only values
 * for header/footer templates. Either entity may be null, which leaves all values taken from it
 * null. Values are copied at construction, so later changes to the entities are not seen.
 */
namespace Gartetix.GartetixX.Data
{
    /// <summary>
    /// Data source of header/footer templates; its public properties are the designer's field list.
    /// </summary>
    public class TemplateHeaderFooterFields
    {
        public TemplateHeaderFooterFields(ReportCollection aCollection, ReportCollectionSetting aSetting, string aProjectShort, string aProjectLong, string aAuthorCompanyMail)
        {
            if (aCollection != null)
            {
                ReportSubject = aCollection.Subject;
                // The d format gives the current culture's short date. A code "R-12" yields "R-12
                // " followed by that date, and a null code leaves a leading space because
                // string.Format prints null as empty.
                ReportCodeAndMeetingDateFormatted = string.Format("{0} {1:d}", aCollection.ReportCode, aCollection.MeetingDate);
                CollectionReportTitle = aCollection.Title;
                ReportStatus = aCollection.Status;
                // Place, then a comma, a space and the short date; a null place gives a string
                // starting with ", ".
                ReportMeetingPlaceAndDate = string.Format("{0}, {1:d}", aCollection.MeetingPlace, aCollection.MeetingDate);
                DocumentNumber = aCollection.DocumentNumber;
            }
            if (aSetting != null)
            {
                HeaderImage = aSetting.HeaderImage;
                HeaderRichText = aSetting.HeaderRichText;
                FooterRichText = aSetting.FooterRichText;
                // The prefix is added only to a non-null licence, so an empty licence gives
                // "Licence: " with nothing after it; the project prefix below follows the same
                // rule.
                LicenceWithLeadingText = aSetting.Licence == null ? null : "Licence: " + aSetting.Licence;
            }
            ProjectShortWithLeadingText = aProjectShort == null ? null : "Project: " + aProjectShort;
            ProjectLong = aProjectLong;
            AuthorCompanyMail = aAuthorCompanyMail;
        }

        public string ReportSubject { get; }
        public string ReportCodeAndMeetingDateFormatted { get; }
        public string CollectionReportTitle { get; }
        public string ProjectShortWithLeadingText { get; }
        public byte[] HeaderImage { get; }
        public string ProjectLong { get; }
        public string ReportStatus { get; }
        public string AuthorCompanyMail { get; }
        public string ReportMeetingPlaceAndDate { get; }
        public string DocumentNumber { get; }
        public string LicenceWithLeadingText { get; }
        public string FooterRichText { get; }
        public string HeaderRichText { get; }
    }
}
