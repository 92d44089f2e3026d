/*
 * Code-behind for the site master page; its load handler runs no code.
 */
using System;

namespace RalveRel
{
    public partial class RalveRel : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

    }
}
