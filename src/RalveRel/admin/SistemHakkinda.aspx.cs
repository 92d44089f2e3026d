/*
 * Page code-behind whose load handler is empty and does nothing.
 */
using System;

namespace RalveRel.admin
{
    public partial class SistemHakkinda : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
