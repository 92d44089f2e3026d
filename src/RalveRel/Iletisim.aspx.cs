/*
 * Sends the contact form's three fields as one HTML e-mail when Button1 is clicked. Button1_Click
 * encodes and formats the fields, then passes them to MailGonder together with fixed addresses and
 * the SMTP host and password read from appSettings. MailGonder builds the message and sends it
 * with SSL enabled on port 587 using those credentials. It then reports the outcome in Button1's
 * text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

namespace RalveRel
{
    public partial class Iletisim : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Each field is HTML-encoded because the body is sent as HTML. For example, a name
            // typed as A<b> arrives as A&lt;b&gt; rather than as markup.
            string eposta = string.Format("Adınız : {0} <br><br> Email : {1} <br><br> Mesaj :<br> {2}",
                HttpUtility.HtmlEncode(TextBox1.Text), HttpUtility.HtmlEncode(TextBox2.Text), HttpUtility.HtmlEncode(TextBox3.Text));

            MailGonder("Gorunecek Isim", "iletisim@site.example", "iletisim@site.example", "RalveRel", 
                "Siteden mesaj var", true, eposta, System.Web.Configuration.WebConfigurationManager.AppSettings["SmtpSunucu"], "iletisim@site.example", System.Web.Configuration.WebConfigurationManager.AppSettings["SmtpSifre"]);
        }
       
        public void MailGonder(string GonderenAdSoyad, string GonderenEmail, string AliciEmail, 
            string AliciAdSoyad, string konu, bool HtmlFormat, string MailIcerigi, string SmtpSunucu, 
            string GonderimiYapacakEmail, string GonderimiYapacakEmailSifresi)
        {
            MailAddress adresGonderen = new MailAddress(GonderenEmail, GonderenAdSoyad);
            MailAddress adresAlici = new MailAddress(AliciEmail, AliciAdSoyad);

            MailMessage MesajOlustur = new MailMessage(adresGonderen, adresAlici);
            MesajOlustur.IsBodyHtml = true;
            MesajOlustur.Subject = konu;
            MesajOlustur.Body = MailIcerigi;

            System.Net.NetworkCredential kGiris = new System.Net.NetworkCredential(GonderimiYapacakEmail, GonderimiYapacakEmailSifresi);

            SmtpClient gonderici = new SmtpClient();
            gonderici.Host = SmtpSunucu;
            gonderici.EnableSsl = true;
            gonderici.UseDefaultCredentials = false;
            gonderici.Credentials = kGiris;
            gonderici.Port = 587;
            gonderici.DeliveryMethod = SmtpDeliveryMethod.Network;
            // Only the send itself is inside the try. On any failure the button stays enabled and
            // its text shows the exception message.
            try
            {
                gonderici.Send(MesajOlustur);
                Button1.Text = "Mesajınız Gönderildi, Teşekkür ederiz.";
                Button1.Enabled = false;


                // This assignment replaces the text set two lines above, so after a successful
                // send the button is disabled and shows this message.
                Button1.Text = "Mesajınız Gönderilmiştir.";
            }
            catch (Exception ex)
            {
                Button1.Text = "Mesaj Gönderilemedi, Sebebi: " + ex.Message;
            }
        }
    }
}
