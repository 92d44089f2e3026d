/*
 * Checks the entered name and password with forms authentication; a match stores the name in
 * session and goes to the home page, otherwise an error shows.
 */
using System;
using System.Web.Security;

namespace RalveRel.admin
{
    public partial class Giris : System.Web.UI.Page
    {
        protected void btnGiris_Click(object sender, EventArgs e)
        {
            if (FormsAuthentication.Authenticate(txtKullanici.Text, txtSifre.Text))
            {
                Session["kullanici"] = txtKullanici.Text;
                Response.Redirect("../Default.aspx");
            }
            else
                lblMesaj.Text = "Kullanıcı adı veya şifre hatalı.";
        }
    }
}
