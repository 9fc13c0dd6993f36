using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using Core;
using EveAPI.Properties;

namespace EveAPI
{
    /// <summary>
    /// The calls of the game's XML API that the profile keeps up to date; each entity keeps the
    /// cache time of each call in BaseEntity.Caches.
    /// </summary>
    public enum APITypes
    {
        CharacterSheet,
        CorporationSheet,
        Standings,
        Transactions,
        AccountBalance,
        WalletJournal,
        IndustryJobs,
        MarketOrders,
        AssetList,
        MemberTracking,
        Starbases
    }

    /// <summary>
    /// Sends requests to the API server named by the APIBaseURL setting.
    /// </summary>
    public static class APICalls
    {
        /// <summary>
        /// Only the two sheets can be read with a limited key.
        /// </summary>
        internal static bool RequiresFullKey(APITypes type)
        {
            return type != APITypes.CharacterSheet && type != APITypes.CorporationSheet;
        }

        /// <summary>
        /// A call that needs no key, e.g. "eve/SkillTree.xml.aspx".
        /// </summary>
        public static APIResult CreateRequest(string uri)
        {
            return new APIResult(WebInterface.HttpGetData(Settings.Default.APIBaseURL + uri.Trim()));
        }

        /// <summary>
        /// A call on the key of the profile's character named by characterid= in the parameters.
        /// </summary>
        public static APIResult CreateRequest(Profile profile, string uri, bool requiresFullKey, string parameters)
        {
            Match id = Regex.Match(parameters, @"characterid=(\d+)", RegexOptions.IgnoreCase);
            Character character = id.Success ? profile.GetEntity(int.Parse(id.Groups[1].Value)) as Character : null;
            if (character != null)
                parameters += String.Format("&userID={0}&apiKey={1}", character.UserID, character.ApiKey(requiresFullKey));
            return CreateRequest(uri.Trim() + "?" + parameters);
        }
    }

    /// <summary>
    /// The reply of one call: true when it holds a result, false on an error document or when no
    /// reply came.
    /// </summary>
    public class APIResult
    {
        private readonly bool m_success;

        public XmlDocument Xdoc { get; private set; }

        /// <summary>
        /// UTC. Without a readable reply the call may be tried again in five minutes.
        /// </summary>
        public DateTime CachedUntil { get; private set; }

        public string ErrorMessage { get; private set; }

        internal APIResult(string reply)
        {
            CachedUntil = DateTime.UtcNow.AddMinutes(5);
            ErrorMessage = "";
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(reply);
            }
            catch (XmlException)
            {
                ErrorMessage = "No reply from the API server";
                return;
            }
            Xdoc = doc;
            DateTime cachedUntil;
            XmlNode node = doc.SelectSingleNode("/eveapi/cachedUntil");
            if (node != null && TryParseDate(node.InnerText, out cachedUntil))
                CachedUntil = cachedUntil;
            XmlNode error = doc.SelectSingleNode("/eveapi/error");
            if (error != null)
                ErrorMessage = error.InnerText;
            else if (doc.SelectSingleNode("/eveapi/result") == null)
                ErrorMessage = "No result in the reply";
            else
                m_success = true;
        }

        /// <summary>
        /// The API gives its times in UTC as "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        internal static bool TryParseDate(string text, out DateTime date)
        {
            return DateTime.TryParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out date);
        }

        public static implicit operator bool(APIResult result)
        {
            return result != null && result.m_success;
        }
    }
}
