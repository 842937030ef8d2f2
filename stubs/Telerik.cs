// Stand-in for Telerik Reporting: shows the report's parameters instead of the report.
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Web.UI;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.Reporting
{
    public class ReportSource
    {
        public Dictionary<string, object> Parameters = new Dictionary<string, object>();
    }
}

namespace Telerik.Reporting.Processing
{
    public class ReportProcessor
    {
        public string RenderReport(ReportSource reportSource)
        {
            // Returns the parameters as JSON, unlike Telerik's RenderReport, which takes a format
            // and returns a RenderingResult.
            return new JavaScriptSerializer().Serialize(reportSource.Parameters);
        }
    }
}

namespace Telerik.ReportViewer.Html5.WebForms
{
    public class ReportViewer : Control
    {
        public ReportSource ReportSource = new ReportSource();

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write(new ReportProcessor().RenderReport(ReportSource));
        }
    }
}
