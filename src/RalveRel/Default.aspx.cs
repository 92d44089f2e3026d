/*
 * Shows pnlOrtaMenu and hides pnlLogin when the session holds a kullanici value, and does the
 * reverse when it does not, so exactly one of the two panels is visible after each load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace RalveRel.admin
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["kullanici"] == null)
            {
                pnlOrtaMenu.Visible = false;
                pnlLogin.Visible = true;
            }
            else
            {
                pnlOrtaMenu.Visible = true;
                pnlLogin.Visible = false;
            }
        }
    }
}
