using System;
using System.Net;

namespace Core
{
    /// <summary>
    /// Plain HTTP access for the parts that fetch from the web.
    /// </summary>
    public static class WebInterface
    {
        /// <summary>
        /// Returns the response body, or string.Empty when the request fails.
        /// </summary>
        public static string HttpGetData(string uri)
        {
            try
            {
                using (WebClient client = new WebClient())
                    return client.DownloadString(uri);
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }

        public static void DownloadFile(string uri, string filePath)
        {
            using (WebClient client = new WebClient())
                client.DownloadFile(uri, filePath);
        }
    }
}
