/*
 * Stops unauthenticated requests, either with a script that sends the parent frame to the login
 * URL or with a redirect to the login page; authenticated users pass through.
 */
using System.Web.Security;
using System.Web.UI;

namespace PROJETO
{
    public static class Utility
    {
        public static void CheckAuthentication(Page page, bool tryLoginOnParent)
        {
            if (page.User.Identity.IsAuthenticated)
            {
                return;
            }
            if (tryLoginOnParent)
            {
                page.Response.Write("<script>parent.location='" + FormsAuthentication.LoginUrl + "';</script>");
            }
            else
            {
                FormsAuthentication.RedirectToLoginPage();
            }
            // Ends the response so the page stops and renders nothing further.
            page.Response.End();
        }
    }
}
