/*
 * Adds one row to the urunler table when Button1 is clicked. The values come from txtBaslik, the
 * two rich-text editors and TextBox1. The handler opens a Jet OLE DB connection to the App_Data
 * .mdb file, binds the four values as VarChar parameters, disables the button and runs the insert
 * before closing the connection.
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
    public partial class UrunEkle : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button1_Click(object sender, EventArgs e)
        {

            System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
              string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
              Server.MapPath("~/App_Data/RalverelDb.mdb")));
            // Values bind by position, so the Add calls must follow ad, tanitim, icerik, resim.
            // The @p names in the SQL do not control the matching.
            System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand(
                "INSERT INTO urunler(ad,tanitim,icerik,resim) VALUES (@p1,@p2,@p3,@p4)");
            komut.Connection = baglanti;


            System.Data.OleDb.OleDbParameter p1 = new System.Data.OleDb.OleDbParameter("p1", txtBaslik.Text);
            p1.OleDbType = System.Data.OleDb.OleDbType.VarChar;
            System.Data.OleDb.OleDbParameter p2 = new System.Data.OleDb.OleDbParameter("p2", FCKeditor1.Value);
            p2.OleDbType = System.Data.OleDb.OleDbType.VarChar;
            System.Data.OleDb.OleDbParameter p3 = new System.Data.OleDb.OleDbParameter("p3", FCKeditor2.Value);
            p3.OleDbType = System.Data.OleDb.OleDbType.VarChar;
            System.Data.OleDb.OleDbParameter p4 = new System.Data.OleDb.OleDbParameter("p4", TextBox1.Text);
            p4.OleDbType = System.Data.OleDb.OleDbType.VarChar;

            komut.Parameters.Add(p1);
            komut.Parameters.Add(p2);
            komut.Parameters.Add(p3);
            komut.Parameters.Add(p4);
            // Once the insert succeeds, the page renders with Button1 disabled, so the same form
            // cannot be submitted again from it.
            Button1.Enabled = false;
            Button1.Text = "Kayıt başarılı";
            baglanti.Open();
            komut.ExecuteNonQuery();
            baglanti.Close();


        }
    }
}
