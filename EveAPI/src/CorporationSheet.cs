/*
 * Holds a corporation's sheet as read from the result node of a reply. Deserialize maps the plain
 * child elements through XmlSerializer, then reads the wallet division rowset by hand into the
 * dictionary that AccountBalance uses to name a corporation's accounts.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace EveAPI
{
    /// <summary>
    /// Corporation sheet read from a service reply; the wallet division rowset is filled by
    /// Deserialize, not by the serializer.
    /// </summary>
    [XmlRoot(ElementName = "result")]
    public class CorporationSheet
    {
        [XmlElement("ticker")] public string Ticker { get; set; }
        [XmlElement("ceoName")] public string CeoName { get; set; }
        [XmlElement("stationID")] public int StationID { get; set; }
        [XmlElement("stationName")] public string StationName { get; set; }
        [XmlElement("description")] public string Description { get; set; }
        [XmlElement("url")] public string Url { get; set; }
        [XmlElement("taxRate")] public double TaxRate { get; set; }
        [XmlElement("memberCount")] public int MemberCount { get; set; }
        [XmlElement("shares")] public long Shares { get; set; }

        /// <summary>
        /// Wallet division names by account key.
        /// </summary>
        [XmlIgnore] public Dictionary<int, string> WalletDivisions { get; private set; }

        /// <summary>
        /// Returns null on any failure.
        /// </summary>
        public static CorporationSheet Deserialize(XmlNode resultNode)
        {
            try
            {
                // The XmlRoot name "result" must match the node passed in, or the serializer
                // throws and null is returned.
                CorporationSheet sheet = (CorporationSheet)new XmlSerializer(typeof(CorporationSheet)).Deserialize(new XmlNodeReader(resultNode));
                // Filled after the serializer runs, because WalletDivisions is XmlIgnore and has a
                // private setter.
                sheet.WalletDivisions = ReadDivisions(resultNode, "walletDivisions");
                return sheet;
            }
            catch
            {
                // A non-numeric or missing accountKey in ReadDivisions also ends here, so one bad
                // division row loses the whole sheet.
                return null;
            }
        }

        private static Dictionary<int, string> ReadDivisions(XmlNode resultNode, string rowset)
        {
            Dictionary<int, string> divisions = new Dictionary<int, string>();
            // Only direct child rowsets with this name are read. For example, a row with
            // accountKey="1000" and description="Main" gives divisions[1000] = "Main". A later row
            // with the same key overwrites the earlier one, and a missing rowset gives an empty
            // dictionary.
            foreach (XmlElement row in resultNode.SelectNodes("rowset[@name='" + rowset + "']/row"))
                divisions[int.Parse(row.GetAttribute("accountKey"))] = row.GetAttribute("description");
            return divisions;
        }
    }
}
