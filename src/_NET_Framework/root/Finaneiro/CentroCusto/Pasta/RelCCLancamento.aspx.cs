/*
 * Web Forms page that shows the RelCCLancamento.trdx report in an HTML5 Telerik viewer. During
 * init it reads year, month and cost-centre numbers from the query string, builds a
 * ReportConfiguration with the report's data sources, and hands it and the three numbers to the
 * viewer's report source as parameters. OnLoad then runs Utility.CheckAuthentication, after OnInit
 * in the page lifecycle.
 */
using System;
using System.Web;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Data.SqlClient;
using PROJETO;
using Telerik.ReportViewer.Html5.WebForms;

namespace PROJETO.Reports
{
    public partial class RelCCLancamento : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlLink commonCss;
        protected System.Web.UI.HtmlControls.HtmlLink skinCss;
        protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Each stays 0 when its query-string key is absent or not numeric.
        /// </summary>
        public double ParamAno = 0;
        public double ParamMes = 0;
        public double ParamCC = 0;
        #region PropertyAccessors
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            Utility.CheckAuthentication(this, true);
        }
        
        protected override void OnInit(EventArgs e)
        {
            #region DataSource
            try
            {
                ParamAno = Convert.ToDouble((HttpContext.Current.Request.QueryString["ParamAno"]));
            }
            catch { }
            try
            {
                ParamMes = Convert.ToDouble((HttpContext.Current.Request.QueryString["ParamMes"]));
            }
            catch { }
            try
            {
                ParamCC = Convert.ToDouble((HttpContext.Current.Request.QueryString["ParamCC"]));
            }
            catch { }
            ReportConfiguration reportCfg = new ReportConfiguration("RelCCLancamento.trdx", "~/Finaneiro/CentroCusto/Pasta/");
            //DataSources
            reportCfg.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_RelLancamentos", "melverix");
            // Every registration names the same report file and the same third argument.
            reportCfg.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_DadosCentroCusto", "melverix");
            reportCfg.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_DadosIgreja", "melverix");
            reportCfg.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_", "melverix");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", reportCfg);
            // The viewer receives each number as a double, for example ParamMes=3 gives 3.0.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", ParamAno);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", ParamMes);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamCC", ParamCC);
            #endregion
        }
    }
}
