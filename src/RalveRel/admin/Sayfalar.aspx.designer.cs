namespace RalveRel.admin
{
    public partial class Sayfalar
    {
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
        protected global::System.Web.UI.WebControls.Button btnHakkimizda;
    }
}
