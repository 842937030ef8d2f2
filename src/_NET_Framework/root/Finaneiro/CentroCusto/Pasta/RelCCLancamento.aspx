<%@ Page Language="C#" Src="RelCCLancamento.aspx.cs" Inherits="PROJETO.Reports.RelCCLancamento" %>
<%@ Register Assembly="Telerik.ReportViewer.Html5.WebForms" Namespace="Telerik.ReportViewer.Html5.WebForms" TagPrefix="telerik" %>
<head runat="server">
    <link id="commonCss" runat="server" />
    <link id="skinCss" runat="server" />
</head>
<form id="form1" runat="server">
    <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
</form>
