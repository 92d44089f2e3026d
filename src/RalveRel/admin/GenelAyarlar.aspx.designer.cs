namespace RalveRel.admin
{
    public partial class GenelAyarlar
    {
        protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
