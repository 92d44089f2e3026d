/*
 * Site is an xUnit class fixture. Its constructor copies the site into a new temp folder, picks a
 * free port, starts the start script on that folder and port, and waits until the home page
 * answers. Sql reads the copy's database through the sqlite3 tool, and Dispose stops the script
 * and deletes the folder. Browser holds one visitor's cookies, last page and address. Each Post
 * fills the form found in the page that the previous Get or Post read, so a Post needs one of
 * those first.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace RalveRel.Tests;

// A copy of the built site, served by the start script on a free port, so that no run touches the developer's database.
public sealed class Site : IDisposable
{
    /// <summary>
    /// AppContext.BaseDirectory ends in a separator, as in
    /// repo/tests/RalveRel.Tests/bin/Debug/&lt;framework&gt;/, so five ".." steps climb to repo.
    /// </summary>
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
    public readonly string Folder = Directory.CreateTempSubdirectory("ralverel").FullName;
    public readonly string Address;
    readonly Process start;

    public Site()
    {
        var source = Path.Combine(Root, "src/RalveRel");
        foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
        {
            var relative = Path.GetRelativePath(source, file);
            // Maildir paths are skipped, so the copy's mail folder holds only mails sent during
            // this run. The obj test matches any top-level name that begins with "obj".
            if (relative.StartsWith("obj") || relative.Contains("Maildir") || relative.EndsWith(".mdb")) continue;
            // File.Copy does not create folders, so each file's parent folder is made first.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Folder, relative))!);
            File.Copy(file, Path.Combine(Folder, relative));
        }
        // Binding to port 0 lets the OS choose a free port; it is read and then released for the
        // script to use.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Address = $"http://127.0.0.1:{port}/";
        var info = new ProcessStartInfo("bash", [Path.Combine(Root, "start.sh")]);
        info.Environment["SITE"] = Folder;
        info.Environment["PORT"] = port.ToString();
        start = Process.Start(info)!;
        using var client = new HttpClient();
        // Polls once a second for up to three minutes. Refused connections surface from .Result as
        // AggregateException and are swallowed. When time runs out the constructor returns anyway,
        // and the tests fail on their first request.
        for (var until = DateTime.Now.AddMinutes(3); DateTime.Now < until; Thread.Sleep(1000))
            try { if (client.GetAsync(Address + "Default.aspx").Result.IsSuccessStatusCode) break; }
            catch (AggregateException) { }
    }

    /// <summary>
    /// ReadToEnd waits until sqlite3 closes its output. Splitting on '\n' gives one row per
    /// element, plus an empty last element after the final newline.
    /// </summary>
    public string[] Sql(string select) =>
        Process.Start(new ProcessStartInfo("sqlite3", [Path.Combine(Folder, "App_Data/RalverelDb.mdb"), select]) { RedirectStandardOutput = true })!
            .StandardOutput.ReadToEnd().Split('\n');

    public void Dispose()
    {
        // The folder is deleted only after the script has exited.
        Process.Start("kill", start.Id.ToString()).WaitForExit();
        start.WaitForExit();
        Directory.Delete(Folder, true);
    }
}

// A browser's visit: its own session cookie, the last page, and its form posted back with the hidden fields.
public sealed class Browser(Site site)
{
    /// <summary>
    /// Each Browser has its own cookie container and so its own session; BaseAddress lets Get take
    /// relative paths.
    /// </summary>
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new() }) { BaseAddress = new Uri(site.Address) };
    public string Page = "";
    public Uri Url = new(site.Address);

    public string Get(string path) => Read(client.GetAsync(path).Result);

    public string Post(string button, params (string Id, string Value)[] fields)
    {
        // Only matches hidden inputs whose attributes come in exactly the order type, name, id,
        // value. Values are HTML-decoded so they post back as the page received them.
        var form = Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // Each id, and the button with the value "x", is keyed by the full name attribute ending
        // in that id, such as a$b$txtBaslik. Posting the button's name is what raises its click.
        // An id with no match posts under an empty name.
        foreach (var (id, value) in fields.Append((button, "x")))
            form[Regex.Match(Page, $"name=\"([^\"]*\\b{id})\"").Groups[1].Value] = value;
        // Posts back to the address of the page last read.
        return Read(client.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
    }

    string Read(HttpResponseMessage response)
    {
        // The handler follows redirects, so this is the final address, such as the login page
        // after a redirect.
        Url = response.RequestMessage!.RequestUri!;
        return Page = response.Content.ReadAsStringAsync().Result;
    }
}
