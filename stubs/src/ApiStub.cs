// Stand-in for the game's XML API: a plain server of the documents kept under data/api/.
//   <dir>/<Name>.xml.aspx?characterid=C[&accountKey=K]  ->  data/api/<dir>/C/<Name>[.K].xml
//   <dir>/<Name>.xml.aspx without characterid            ->  data/api/<dir>/<Name>.xml
// A character without a folder gets the API's error document (data/api/error105.xml); a document
// missing from a character's folder gives an empty result (data/api/empty.xml). In a document,
// {now}, {now+30m}, {now-2h}, {now+1d} become UTC times of the moment it is served.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace StubServer
{
    public static class ApiStub
    {
        /// <summary>
        /// Path and query of every request served, oldest first.
        /// </summary>
        public static readonly List<string> Requests = new List<string>();

        public static byte[] Answer(HttpListenerRequest request, out string contentType)
        {
            contentType = "text/xml";
            lock (Requests) Requests.Add(request.Url.PathAndQuery);
            string root = Path.Combine(Server.DataPath, "api");
            string path = request.Url.AbsolutePath.Substring("/api/".Length);
            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileName(path).Replace(".xml.aspx", "");
            NameValueCollection query = HttpUtility.ParseQueryString(request.Url.Query);
            string file;
            if (query["characterid"] == null)
                file = Path.Combine(root, dir, name + ".xml");
            else if (!Directory.Exists(Path.Combine(root, dir, query["characterid"])))
                file = Path.Combine(root, "error105.xml");
            else
            {
                file = Path.Combine(root, dir, query["characterid"], name + (query["accountKey"] != null ? "." + query["accountKey"] : "") + ".xml");
                if (!File.Exists(file)) file = Path.Combine(root, "empty.xml");
            }
            if (!File.Exists(file)) return null;
            string text = Regex.Replace(File.ReadAllText(file), @"\{now(?:([+-]\d+)([dhm]))?\}", m =>
            {
                DateTime time = DateTime.UtcNow;
                if (m.Groups[1].Success)
                {
                    int n = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                    time = m.Groups[2].Value == "d" ? time.AddDays(n) : m.Groups[2].Value == "h" ? time.AddHours(n) : time.AddMinutes(n);
                }
                return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            });
            return Encoding.UTF8.GetBytes(text);
        }
    }
}
