/*
 * Edits the stored content of one of two fixed pages, selected by the sayfa query-string value. On
 * every request IdDuzenle maps that value to sayfaId and a heading. Page_Load then fills the
 * editor from the matching sayfalar row on the first request, and btnHakkimizda_Click writes the
 * editor's value back to the same row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RalveRel.admin
{
    public partial class Sayfalar : System.Web.UI.Page
    {
        /// <summary>
        /// Set fresh on each request; it stays 0 when the query string is missing or holds an
        /// unmatched value.
        /// </summary>
        public int sayfaId = 0;
   
        protected void Page_Load(object sender, EventArgs e)
        {
            IdDuzenle();

            // For example, ?sayfa=Kurumsal sets sayfaId to 2 and runs the SELECT with WHERE
            // sayfaId = 2. Postbacks skip this block so the edited editor text survives. If no row
            // matches, ExecuteScalar returns null and ToString throws.
            if (!this.Page.IsPostBack && Request.QueryString["sayfa"] != null)
            {
                System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
                    string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
                    Server.MapPath("~/App_Data/RalverelDb.mdb")));
                System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand(
                    "SELECT icerik FROM sayfalar WHERE sayfaId = " + sayfaId, baglanti);

                baglanti.Open();
                FCKeditor1.Value = komut.ExecuteScalar().ToString();
                baglanti.Close();
            }
        }

        private void IdDuzenle()
        {
            string sayfa = Request.QueryString["sayfa"];
            if (sayfa != null)
            {
                // Matching is exact and case-sensitive; any other value leaves Label1 and sayfaId
                // unchanged.
                switch (sayfa)
                {
                    case "Hakkimizda": Label1.Text = "Hakkımızda Sayfası"; sayfaId = 1; break;
                    case "Kurumsal": Label1.Text = "Kurumsal Sayfası"; sayfaId = 2; break;
                    default: break;
                }
            }
        }

        protected void btnHakkimizda_Click(object sender, EventArgs e)
        {
            IdDuzenle();
            System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
              string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
              Server.MapPath("~/App_Data/RalverelDb.mdb")));
            // sayfaId can only be 0, 1 or 2 when it is concatenated here. Only the editor content
            // goes through the positional parameter p1.
            System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand(
                "UPDATE sayfalar SET icerik=@p1 WHERE sayfaId = "+sayfaId);
            komut.Connection = baglanti;


            System.Data.OleDb.OleDbParameter p1 = new System.Data.OleDb.OleDbParameter("p1", FCKeditor1.Value);
            p1.OleDbType = System.Data.OleDb.OleDbType.VarChar;
            

            komut.Parameters.Add(p1);

            btnHakkimizda.Text = "Kayıt başarılı";
            btnHakkimizda.Enabled = false;
            baglanti.Open();
            komut.ExecuteNonQuery();
            baglanti.Close();
        }

    }
}
