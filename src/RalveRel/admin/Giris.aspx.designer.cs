namespace RalveRel.admin
{
    public partial class Giris
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txtKullanici;
        protected global::System.Web.UI.WebControls.TextBox txtSifre;
        protected global::System.Web.UI.WebControls.Button btnGiris;
        protected global::System.Web.UI.WebControls.Label lblMesaj;
    }
}
