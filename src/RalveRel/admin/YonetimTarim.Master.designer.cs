namespace RalveRel.admin
{
    public partial class YonetimTarim
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblToplamHaber;
        protected global::System.Web.UI.WebControls.Label lblToplamDuyuru;
        protected global::System.Web.UI.WebControls.Label lblToplamUrun;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
