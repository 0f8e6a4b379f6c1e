/*
 * Each test fetches a page, rebuilds its form from the HTML with regular expressions and posts it.
 * It then finds the stored row by a fresh email and compares its columns, and for uploads it also
 * compares the saved files' bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using MySqlConnector;
using Xunit;

// Tests through the site that start.sh serves on http://127.0.0.1:8080/, reading back what it stored in MariaDB.
public class SiteTests
{
    /// <summary>
    /// Shared by every test; the base address lets pages be named relatively, so "" fetches the
    /// home page.
    /// </summary>
    static readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/"), Timeout = TimeSpan.FromMinutes(3) };
    /// <summary>
    /// Four levels up from the test output folder to src/, where Web.config and the saved uploads
    /// are read.
    /// </summary>
    static readonly string Site = Path.Combine(AppContext.BaseDirectory, "../../../../src/");

    static string Read(Task<HttpResponseMessage> request)
    {
        // The body is read before the status check so that a failing page's HTML becomes the
        // assertion message.
        string html = request.Result.Content.ReadAsStringAsync().Result;
        Assert.True(request.Result.IsSuccessStatusCode, html);
        return html;
    }

    static string Get(string page) => Read(Http.GetAsync(page));

    // Posts the page's form as a browser does: its hidden fields, the fields given by control id, the files by control id and extension, and the submit button.
    // Checks that the page opens the success dialog (written before the script that opens it) and gives back every text box empty.
    static void Submit(string page, Dictionary<string, string> fields, Dictionary<string, byte[]> files = null)
    {
        string html = Get(page);
        // Matches the posted name that ends in "$" plus the control id, as the form's names are
        // prefixed. An id not on the page yields an empty name.
        string Name(string id) => Regex.Match(html, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
        var form = new MultipartFormDataContent();
        // Hidden fields are sent back HTML-decoded, as the server expects. The pattern needs the
        // attributes in the order type, name, id, value.
        foreach (Match hidden in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
            form.Add(new StringContent(WebUtility.HtmlDecode(hidden.Groups[2].Value)), hidden.Groups[1].Value);
        // The button's name and value go with the fields, so the post counts as a press of that
        // button.
        foreach (var field in fields.Append(new("btnSubmit", "Submit")))
            form.Add(new StringContent(field.Value), Name(field.Key));
        // A key such as "flUpload.PNG" is split at its first dot to give the control id
        // "flUpload". The whole key is the file name, so the server sees the extension.
        foreach (var file in files ?? new())
            form.Add(new ByteArrayContent(file.Value), Name(file.Key.Split('.')[0]), file.Key);
        string result = Read(Http.PostAsync(page, form));
        int dialog = result.IndexOf("id=\"mdlSuccess\""), script = result.IndexOf("$('#mdlSuccess').modal('show');");
        // Fails if the dialog is missing, or if the script is missing or comes before the dialog.
        Assert.InRange(dialog, 0, script);
        Assert.DoesNotMatch("<input type=\"text\"[^>]* value=\"[^\"]", result);
    }

    // The stored row's columns after its id, in the schema's order.
    static object[] Row(string table, string email)
    {
        // Takes the first add element of Web.config as the connection string.
        string connection = XDocument.Load(Site + "Web.config").Descendants("add").First().Attribute("connectionString").Value;
        using var con = new MySqlConnection(connection);
        con.Open();
        using var cmd = new MySqlCommand("SELECT * FROM " + table + " WHERE Email = @email", con);
        cmd.Parameters.AddWithValue("@email", email);
        using var reader = cmd.ExecuteReader();
        Assert.True(reader.Read(), "no " + table + " row for " + email);
        // Column 0 is skipped, so a table with 9 columns yields 8 values.
        return Enumerable.Range(1, reader.FieldCount - 1).Select(reader.GetValue).ToArray();
    }

    /// <summary>
    /// A unique address per call lets each test find its own row, even when rows from other runs
    /// remain.
    /// </summary>
    static string NewEmail() => Guid.NewGuid().ToString("N") + "@example.org";

    [Fact]
    public void InformationPages_ShowTheirHeading_AndHomeLinksToEach()
    {
        string home = Get("");
        foreach (string page in new[] { "Index", "about", "benefits", "bok", "certifications", "citba", "citbap", "citpo", "citsd", "citsm",
            "contact", "faqs", "login", "partners", "privacypolicy", "termsofservice", "verify" })
        {
            // The home page's link text for each page is the heading that page must show.
            string title = Regex.Match(home, "href=\"" + page + ".aspx\">([^<]+)<").Groups[1].Value;
            Assert.NotEmpty(title);
            Assert.Contains("<h1>" + title + "</h1>", Get(page + ".aspx"));
        }
    }

    [Theory]
    [InlineData("trainer.aspx", 1)]
    [InlineData("enterprise.aspx", 2)]
    [InlineData("independent.aspx", 3)]
    public void PartnerPages_StoreThePartnerWithTheirType(string page, int type)
    {
        string email = NewEmail();
        Submit(page, new() { ["txtPartner"] = "Acme", ["txtContact"] = "Ann Lee", ["txtEmail"] = email, ["txtPhone"] = "555-0101", ["txtLocation"] = "Pune" });
        // The empty string is the logo path and 0 is the creator, since no logo is uploaded here.
        Assert.Equal(new object[] { type, "Acme", "", "Ann Lee", email, "555-0101", "Pune", 0 }, Row("Partner", email));
    }

    [Fact]
    public void Endorsor_StoresTheChosenType_WithMiddleNameLeftEmpty()
    {
        string email = NewEmail();
        Submit("endorsor.aspx", new() { ["ddlEndorsorType"] = "2", ["txtFirstName"] = "Ravi", ["txtMiddleName"] = "", ["txtLastName"] = "Shah",
            ["txtEmail"] = email, ["txtPhone"] = "555-0102", ["txtLocation"] = "Delhi", ["txtSpecialization"] = "Cloud" });
        // A middle name left blank is stored as "" rather than NULL.
        Assert.Equal(new object[] { 2, "Ravi", "", "Shah", email, "555-0102", "Delhi", "Cloud", 0 }, Row("Endorsor", email));
    }

    // Submits a learner and checks the stored row but for its birth date, join date and file paths, which it returns.
    static object[] SubmitLearner(string day, string month, string year, Dictionary<string, byte[]> files = null)
    {
        string email = NewEmail();
        Submit("learner.aspx", new() { ["txtFirstName"] = "Mia", ["txtMiddleName"] = "J", ["txtLastName"] = "Wong", ["txtEmail"] = email,
            ["txtPhone"] = "555-0103", ["txtQualification"] = "BSc", ["txtExperience"] = "3 years", ["txtEmployer"] = "Initech",
            ["txtGeography"] = "Asia", ["ddlDay"] = day, ["ddlMonth"] = month, ["ddlYear"] = year }, files);
        object[] row = Row("Learner", email);
        Assert.Equal(new object[] { "Mia", "J", "Wong", email, "555-0103", "BSc", "3 years", "Initech" }, row[..8]);
        // Geography, referrer id and creator sit at indexes 10, 13 and 14.
        Assert.Equal(new object[] { "Asia", 0, 0 }, new[] { row[10], row[13], row[14] });
        // The join date must be the submission time, compared in UTC with five minutes of slack
        // before and one after.
        Assert.InRange((DateTime)row[9], DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(1));
        // Birth date, image path and proof path, in that order.
        return new[] { row[8], row[11], row[12] };
    }

    [Fact]
    public void Learner_WithBirthDateAndFiles_StoresTheDateAndSavesBothFiles()
    {
        byte[] photo = { 137, 80, 78, 71, 1, 2, 3 }, proof = { 37, 80, 68, 70, 4, 5 };
        // The upper-case ".PNG" is expected back as ".png", so the saved extension is lowercased.
        object[] stored = SubmitLearner("29", "2", "2000", new() { ["flUpload.PNG"] = photo, ["flProofUpload.pdf"] = proof });
        // 2000 is a leap year, so 29 February is a valid date.
        Assert.Equal(new DateTime(2000, 2, 29), stored[0]);
        Assert.Matches(@"^Uploads/Images/\w+\.png$", (string)stored[1]);
        Assert.Matches(@"^Uploads/Docs/\w+\.pdf$", (string)stored[2]);
        Assert.Equal(photo, File.ReadAllBytes(Site + stored[1]));
        Assert.Equal(proof, File.ReadAllBytes(Site + stored[2]));
    }

    [Fact]
    public void Learner_WithoutYearOrFiles_StoresNoDateAndNoPaths()
    {
        // An empty year leaves the birth date null, and with no files both paths are null too.
        Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value }, SubmitLearner("5", "6", ""));
    }

    [Fact]
    public void Learner_WithADayPastTheMonthsEnd_StoresNoDate_AndAPageFileLosesItsExtension()
    {
        // April has 30 days, so day 31 makes no date. ".aspx" is not an allowed type, so the file
        // is saved with no extension.
        object[] stored = SubmitLearner("31", "4", "2001", new() { ["flProofUpload.aspx"] = new byte[] { 60, 37 } });
        Assert.Equal(DBNull.Value, stored[0]);
        Assert.Matches(@"^Uploads/Docs/\w+$", (string)stored[2]);
    }

    [Fact]
    public void Learner_YearListRunsFrom1910To18YearsAgo()
    {
        var years = Regex.Matches(Regex.Match(Get("learner.aspx"), "ddlYear\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Value, "value=\"(\\d*)\"").Select(m => m.Groups[1].Value);
        // Expects an empty first option, then Range(1910, Y − 1927) for the current year Y. Its
        // last value is 1910 + Y − 1928 = Y − 18.
        Assert.Equal(new[] { "" }.Concat(Enumerable.Range(1910, DateTime.Now.Year - 18 - 1909).Select(y => y.ToString())), years);
    }
}
