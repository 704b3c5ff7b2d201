using DevExpress.Data.Browsing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Gartetix.GartetixX.Common;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.FileManagement;
using SolroVik.Properties;

namespace Gartetix.GartetixX.TemplateDesign
{
    public partial class DesignControl_PrintTemplates : XtraUserControl
    {

    }
}
