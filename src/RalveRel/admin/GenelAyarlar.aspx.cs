/*
 * Loads one stored value from the hosgeldiniz table into a rich-text editor on the first request,
 * and writes the edited value back when Button1 is clicked. Each handler opens its own Jet OLE DB
 * connection to the same App_Data .mdb file and closes it after a single command.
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
    public partial class GenelAyarlar : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loading only on the first request keeps the text posted from the editor from being
            // overwritten before Button1_Click reads it.
            if (!this.Page.IsPostBack)
            {
                System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
                    string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
                    Server.MapPath("~/App_Data/RalverelDb.mdb")));
                System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand(
                    "SELECT hosgeldiniz FROM hosgeldiniz", baglanti);

                baglanti.Open();
                // The table needs at least one row: with none, ExecuteScalar returns null and
                // ToString throws. A DBNull value becomes an empty string.
                FCKeditor1.Value = komut.ExecuteScalar().ToString();
                baglanti.Close();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {

            System.Data.OleDb.OleDbConnection baglanti = new System.Data.OleDb.OleDbConnection(
             string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}",
             Server.MapPath("~/App_Data/RalverelDb.mdb")));
            // The statement has no WHERE clause, so every row in the table receives the new value.
            System.Data.OleDb.OleDbCommand komut = new System.Data.OleDb.OleDbCommand(
                "UPDATE hosgeldiniz SET hosgeldiniz=@p1");
            komut.Connection = baglanti;


            System.Data.OleDb.OleDbParameter p1 = new System.Data.OleDb.OleDbParameter("p1", FCKeditor1.Value);
            p1.OleDbType = System.Data.OleDb.OleDbType.VarChar;
            

            komut.Parameters.Add(p1);

            Button1.Text = "Kayıt başarılı";
            Button1.Enabled = false;
            baglanti.Open();
            komut.ExecuteNonQuery();
            baglanti.Close();
        }
    }
}
