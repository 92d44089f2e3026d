/*
 * Guards every page that uses this master and shows row counts. Each load first sends a visitor
 * whose session has no kullanici value to Giris.aspx. It then runs three count queries, each on
 * its own Jet OLE DB connection, and writes the results into the labels for duyurular, urunler and
 * haberler.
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
    public partial class YonetimTarim : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Response.Redirect called with only a URL ends the response, so the count queries
            // below run only for a session that holds kullanici.
            if(Session["kullanici"]==null)
                Response.Redirect("Giris.aspx");
            ToplamDuyuruVer();
            ToplamUrunVer();
            ToplamHaberVer();
        }

        private void ToplamDuyuruVer()
        {
            System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
                string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
                Server.MapPath("~/App_Data/RalverelDb.mdb")));
            // count(*) always returns one integer row, so ExecuteScalar is never null here, and an
            // empty table shows 0.
            System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand("SELECT count(*) FROM duyurular ", baglanti);
            baglanti.Open();
            lblToplamDuyuru.Text = komut.ExecuteScalar().ToString();
            baglanti.Close();
        }
        private void ToplamUrunVer()
        {
            System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
                string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
                Server.MapPath("~/App_Data/RalverelDb.mdb")));
            // Same open, scalar read and close pattern as above, against urunler; the label
            // receives the count as text.
            System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand("SELECT count(*) FROM urunler ", baglanti);
            baglanti.Open();
            lblToplamUrun.Text = komut.ExecuteScalar().ToString();
            baglanti.Close();
        }
        private void ToplamHaberVer()
        {
            System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
                string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
                Server.MapPath("~/App_Data/RalverelDb.mdb")));
            // Same pattern again for haberler; the three methods share no connection, so each
            // query pays its own open and close.
            System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand("SELECT count(*) FROM haberler ", baglanti);
            baglanti.Open();
            lblToplamHaber.Text = komut.ExecuteScalar().ToString();
            baglanti.Close();
        }
    }
}
