using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Npgsql;

namespace HMS.Tests
{
    /// <summary>
    /// Drives the running site as a browser does: keeps its cookies and posts back the hidden
    /// fields of the last page it got, with the fields a test fills in.
    /// </summary>
    public class Browser
    {
        public const string Content = "ctl00$ContentPlaceHolder1$";
        static readonly Uri site = new Uri(Environment.GetEnvironmentVariable("HMS_URL") ?? "http://localhost:8080/");
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = site };
        string page = "";
        public string Html { get; private set; } = "";

        public string Get(string path)
        {
            page = path;
            return Html = Read(client.GetAsync(path).Result);
        }

        public string Post(params (string Name, string Value)[] fields)
        {
            return Html = Read(client.PostAsync(page, new FormUrlEncodedContent(Form(fields))).Result);
        }

        /// <summary>Posts as Post does, with a file chosen in a content page's upload box.</summary>
        public string PostFile(string upload, string fileName, string text, params (string Name, string Value)[] fields)
        {
            MultipartFormDataContent content = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> field in Form(fields))
            {
                content.Add(new StringContent(field.Value), field.Key);
            }
            content.Add(new StringContent(text), Content + upload, fileName);
            return Html = Read(client.PostAsync(page, content).Result);
        }

        Dictionary<string, string> Form((string Name, string Value)[] fields)
        {
            Dictionary<string, string> form = Regex.Matches(Html, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach ((string name, string value) in fields)
            {
                form[name] = value;
            }
            return form;
        }

        /// <summary>The value and text of each option of a content page's drop-down in the last page.</summary>
        public List<(string Value, string Text)> Options(string dropDown)
        {
            string select = Regex.Match(Html, "<select name=\"" + Regex.Escape(Content + dropDown) + "\".*?</select>", RegexOptions.Singleline).Value;
            return Regex.Matches(select, "<option[^>]*value=\"([^\"]*)\">([^<]*)</option>")
                .Select(m => (WebUtility.HtmlDecode(m.Groups[1].Value), WebUtility.HtmlDecode(m.Groups[2].Value))).ToList();
        }

        static string Read(HttpResponseMessage response)
        {
            string html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, html);
            return html;
        }

        /// <summary>The rows a query finds in the site's own database, as Web.config names it.</summary>
        public static List<object[]> Rows(string sql, params (string Name, object Value)[] parameters)
        {
            string connectionString = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Web.config"))
                .Descendants("add").First().Attribute("connectionString")!.Value;
            using NpgsqlConnection con = new NpgsqlConnection(connectionString);
            using NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            foreach ((string name, object value) in parameters)
            {
                cmd.Parameters.AddWithValue(name, value);
            }
            con.Open();
            List<object[]> rows = new List<object[]>();
            using NpgsqlDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            return rows;
        }
    }
}
