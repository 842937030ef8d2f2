<%-- Stand-in for the sign-in page: signs in the user named in the request. --%>
<%@ Page Language="C#" %>
<% FormsAuthentication.RedirectFromLoginPage(Request["user"], false); %>
