namespace RalveRel.admin
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Panel pnlOrtaMenu;
        protected global::System.Web.UI.WebControls.Panel pnlLogin;
    }
}
