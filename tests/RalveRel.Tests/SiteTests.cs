/*
 * All tests share one Site through IClassFixture, so they run against one server and one database,
 * and rows added by one test stay for the others. Each test starts its own Browser or Browsers, so
 * sessions are not shared. Admin tests log in through LoggedIn. The other tests check the visitor
 * pages, the login gate, the add pages, the editable texts and the contact mail.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace RalveRel.Tests;

public class SiteTests(Site site) : IClassFixture<Site>
{
    /// <summary>
    /// The login page is read first because Post takes the hidden fields and full field names from
    /// the current page.
    /// </summary>
    Browser LoggedIn()
    {
        var browser = new Browser(site);
        browser.Get("admin/Giris.aspx");
        browser.Post("btnGiris", ("txtKullanici", "admin"), ("txtSifre", "ralverel"));
        return browser;
    }

    [Fact]
    public void HomeShowsLoginLinkToVisitorsAndProductsOpen()
    {
        var browser = new Browser(site);
        Assert.Contains("<a href=\"admin/Giris.aspx\">", browser.Get("Default.aspx"));
        Assert.DoesNotContain("admin/DuyuruEkle.aspx", browser.Page);
        Assert.Contains("<h1>Ürünler</h1>", browser.Get("Urunler.aspx"));
        Assert.Contains("Iletisim.aspx", browser.Page);
    }

    [Fact]
    public void AdminPanelOpensOnlyAfterRightLogin()
    {
        var browser = new Browser(site);
        browser.Get("admin/SistemHakkinda.aspx");
        // A protected page asked for without a session ends on the login page after the redirect.
        Assert.Equal("/admin/Giris.aspx", browser.Url.AbsolutePath);
        browser.Post("btnGiris", ("txtKullanici", "admin"), ("txtSifre", "yanlis"));
        Assert.Equal("/admin/Giris.aspx", browser.Url.AbsolutePath);
        Assert.Contains("Kullanıcı adı veya şifre hatalı.", browser.Page);
        browser.Post("btnGiris", ("txtKullanici", "admin"), ("txtSifre", "ralverel"));
        Assert.Equal("/Default.aspx", browser.Url.AbsolutePath);
        Assert.Contains("admin/DuyuruEkle.aspx", browser.Page);
        Assert.DoesNotContain("admin/Giris.aspx", browser.Page);
        // Line endings are removed because "." does not match a newline here, so the three
        // counters must appear in this order.
        Assert.Matches("lblToplamHaber\">\\d+<.*lblToplamDuyuru\">\\d+<.*lblToplamUrun\">\\d+<",
            browser.Get("admin/SistemHakkinda.aspx").ReplaceLineEndings(""));
    }

    [Theory]
    [InlineData("DuyuruEkle.aspx", "btnKaydet", "lblToplamDuyuru", "baslik||'|'||icerik||'|'||tarih FROM duyurular",
        "txtBaslik", "FCKeditor1", "TextBox1")]
    [InlineData("HaberEkle.aspx", "btnKaydet", "lblToplamHaber", "baslik||'|'||tanitim||'|'||icerik||'|'||resim||'|'||tarih FROM haberler",
        "txtBaslik", "FCKeditor1", "FCKeditor2", "TextBox1", "TextBox2")]
    [InlineData("UrunEkle.aspx", "Button1", "lblToplamUrun", "ad||'|'||tanitim||'|'||icerik||'|'||resim FROM urunler",
        "txtBaslik", "FCKeditor1", "FCKeditor2", "TextBox1")]
    public void AddPageStoresTheRowAndTheTotalRises(string page, string button, string total, string select, params string[] fields)
    {
        var browser = LoggedIn();
        // The local function re-reads browser.Page on each call, so it always gives the counter of
        // the last page read.
        int Total() => int.Parse(Regex.Match(browser.Page, total + "\">(\\d+)<").Groups[1].Value);
        browser.Get("admin/" + page);
        // Only the increase is checked, because other tests may already have added rows.
        var before = Total();
        // Values are unique per page and field and hold Turkish letters, so non-ASCII text must
        // survive storage. For example, field 1 of DuyuruEkle.aspx gets "<p>DuyuruEkle.aspx 1
        // ğüşİ</p>".
        var values = fields.Select((id, i) => (id, $"<p>{page} {i} ğüşİ</p>")).ToArray();
        browser.Post(button, values);
        Assert.Contains("value=\"Kayıt başarılı\"", browser.Page);
        browser.Get("admin/" + page);
        Assert.Equal(before + 1, Total());
        // The values joined with "|" must equal one whole sqlite3 output row. This holds only if
        // each select lists its columns in the same order as the field ids: for DuyuruEkle,
        // txtBaslik, FCKeditor1 and TextBox1 map to baslik, icerik and tarih.
        Assert.Contains(string.Join("|", values.Select(v => v.Item2)), site.Sql("SELECT " + select));
    }

    [Fact]
    public void WelcomeTextShowsAndStores()
    {
        var browser = LoggedIn();
        Assert.Contains("Hoş geldiniz</textarea>", browser.Get("admin/GenelAyarlar.aspx"));
        browser.Post("Button1", ("FCKeditor1", "<b>Yeni hoş geldiniz</b>"));
        Assert.Contains("value=\"Kayıt başarılı\"", browser.Page);
        // The textarea shows the saved markup HTML-encoded, so <b> comes back as &lt;b&gt;.
        Assert.Contains("&lt;b&gt;Yeni hoş geldiniz&lt;/b&gt;</textarea>", browser.Get("admin/GenelAyarlar.aspx"));
    }

    [Fact]
    public void EachPageStoresOnlyItsOwnText()
    {
        var browser = LoggedIn();
        Assert.Contains("Kurumsal Sayfası", browser.Get("admin/Sayfalar.aspx?sayfa=Kurumsal"));
        Assert.Contains(">Kurumsal</textarea>", browser.Page.ReplaceLineEndings(""));
        browser.Post("btnHakkimizda", ("FCKeditor1", "<i>Yeni kurumsal</i>"));
        Assert.Contains("value=\"Kayıt başarılı\"", browser.Page);
        Assert.Contains("&lt;i&gt;Yeni kurumsal&lt;/i&gt;</textarea>", browser.Get("admin/Sayfalar.aspx?sayfa=Kurumsal"));
        // The Hakkimizda page still shows its own text, so the save on the Kurumsal page changed
        // only that page's row.
        Assert.Contains("Hakkımızda Sayfası", browser.Get("admin/Sayfalar.aspx?sayfa=Hakkimizda"));
        Assert.Contains(">Hakkımızda</textarea>", browser.Page.ReplaceLineEndings(""));
    }

    [Fact]
    public void ContactFormMailsItsFieldsAndEmptyFieldShowsItsMessage()
    {
        // Each name is paired with the encoded form expected in the mail body, where a quote
        // becomes &quot; and an ampersand becomes &amp;.
        foreach (var (name, encoded) in new[] { ("Ayşe \"Yılmaz\"", "Ayşe &quot;Yılmaz&quot;"), ("Mehmet & Can", "Mehmet &amp; Can") })
        {
            var browser = new Browser(site);
            browser.Get("Iletisim.aspx");
            browser.Post("Button1", ("TextBox1", name), ("TextBox2", name.Length + "@ornek.example"), ("TextBox3", "Merhaba " + name));
            Assert.Contains("value=\"Mesajınız Gönderilmiştir.\"", browser.Page);
            // Each file in Maildir/new is one mail. The body after the first blank line is base64
            // text, decoded here to bytes and then to UTF-8.
            var bodies = Directory.GetFiles(Path.Combine(site.Folder, "App_Data/Maildir/new"))
                .Select(mail => Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(mail).Split("\n\n", 2)[1])));
            Assert.Contains($"Adınız : {encoded} <br><br> Email : {name.Length}@ornek.example <br><br> Mesaj :<br> Merhaba {encoded}", bodies);
        }
        var empty = new Browser(site);
        empty.Get("Iletisim.aspx");
        // Only the name is empty, so only the first validator's message shows, and the email
        // message stays hidden.
        empty.Post("Button1", ("TextBox1", ""), ("TextBox2", "a@ornek.example"), ("TextBox3", "Merhaba"));
        Assert.Contains("RequiredFieldValidator1\" style=\"color:Red;\">Adınızı yazınız.", empty.Page);
        Assert.DoesNotContain("Email adresinizi yazınız.", empty.Page);
    }
}
