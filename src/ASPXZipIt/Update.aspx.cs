using System;
using System.Web;
using System.Web.UI;
using Ionic.Zip;

namespace ASPXZipIt
{
    public class Update : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string targetLocation = Server.MapPath("~/");
            string originalFileName = "zipit-autoupdate.aspx";

            var client = new System.Net.WebClient();
            client.DownloadFile(Environment.GetEnvironmentVariable("UPDATE_URL") ?? "https://updates.example/zipit/autoupdate/zipit-autoupdate.aspx", targetLocation + originalFileName);
            Response.Redirect(VirtualPathUtility.AppendTrailingSlash(Request.ApplicationPath) + originalFileName, false);
             
        }
    }
}
