// Stand-in for the market-data services the price sources call: Eve-Metrics (api/item.xml,
// api/orders.xml, api/history.xml) and Eve-Central (api/marketstat, api/quicklook). Every answer
// is computed from data/market/orders.csv (orders, in the columns of the game's market export)
// and data/market/history.csv (trades: date, type, region, price, quantity).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace StubServer
{
    static class MarketStub
    {
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        public static byte[] Answer(HttpListenerRequest request, out string contentType)
        {
            contentType = "text/xml";
            var q = request.QueryString;
            // Only a single type and region are read. Eve-Central's marketstat takes several
            // typeid parameters and answers each of them. Here, repeated parameters join into one
            // comma-separated value that int.Parse rejects.
            int typeID = int.Parse(q["type_ids"] ?? q["typeid"]);
            int regionID = int.Parse(q["region_ids"] ?? q["regionlimit"] ?? "0");
            var orders = Read("orders.csv").Where(o => Int(o, "typeID") == typeID && (regionID == 0 || Int(o, "regionID") == regionID)).ToList();
            var sells = orders.Where(o => !bool.Parse(o["bid"])).ToList();
            var buys = orders.Where(o => bool.Parse(o["bid"])).ToList();
            XElement answer;
            switch (request.Url.Segments.Last())
            {
                case "item.xml":
                    answer = new XElement("evemetrics", new XElement("type", new XAttribute("id", typeID),
                        new XElement("region", new XAttribute("id", regionID),
                            Stats("sell", sells, "average", "maximum", "minimum", "median"),
                            Stats("buy", buys, "average", "maximum", "minimum", "median"))));
                    break;
                case "orders.xml":
                    answer = new XElement("evemetrics", new XElement("orders", orders.Select(o => new XElement("order",
                        new XAttribute("id", o["orderID"]), new XAttribute("region_id", o["regionID"]),
                        new XAttribute("system_id", o["solarSystemID"]), new XAttribute("station_id", o["stationID"]),
                        new XAttribute("range", o["range"]), new XAttribute("sell", bool.Parse(o["bid"]) ? "buy" : "sell"),
                        new XAttribute("initial_volume", o["volEntered"]), new XAttribute("available_volume", o["volRemaining"]),
                        new XAttribute("issued_at", Issued(o).ToString("yyyy-MM-dd HH:mm:ss 'UTC'", inv)),
                        new XAttribute("expires_at", Issued(o).AddDays(Int(o, "duration")).ToString("yyyy-MM-dd HH:mm:ss 'UTC'", inv)),
                        o["price"]))));
                    break;
                case "history.xml":
                    var trades = Read("history.csv");
                    DateTime from = trades.Max(t => Date(t)).AddDays(-int.Parse(q["days"] ?? "60"));
                    answer = new XElement("evemetrics", new XElement("history", trades
                        .Where(t => Int(t, "typeID") == typeID && Int(t, "regionID") == regionID && Date(t) > from)
                        .GroupBy(t => Date(t)).OrderBy(g => g.Key).Select(g => new XElement("day",
                            new XAttribute("average", Mean(g.Select(t => Tuple.Create(Dec(t, "price"), Dec(t, "quantity"))))),
                            new XAttribute("maximum", g.Max(t => Dec(t, "price"))), new XAttribute("minimum", g.Min(t => Dec(t, "price"))),
                            new XAttribute("movement", g.Sum(t => Dec(t, "quantity"))), new XAttribute("orders", g.Count()),
                            g.Key.ToString("yyyy-MM-dd", inv)))));
                    break;
                case "marketstat":
                    answer = new XElement("evec_api", new XAttribute("version", "2.0"), new XAttribute("method", "marketstat_xml"),
                        new XElement("marketstat", new XElement("type", new XAttribute("id", typeID),
                            Stats("buy", buys, "avg", "max", "min", "median"), Stats("sell", sells, "avg", "max", "min", "median"))));
                    break;
                case "quicklook":
                    answer = new XElement("evec_api", new XAttribute("version", "2.0"), new XAttribute("method", "quicklook"),
                        new XElement("quicklook", new XElement("item", typeID), QuickLook("sell_orders", sells), QuickLook("buy_orders", buys)));
                    break;
                default:
                    return null;
            }
            return Encoding.UTF8.GetBytes(answer.ToString());
        }

        static List<Dictionary<string, string>> Read(string file)
        {
            string[] lines = File.ReadAllLines(Path.Combine(Server.DataPath, "market", file));
            string[] header = lines[0].Split(',');
            return lines.Skip(1).Where(l => l.Trim() != "")
                .Select(l => header.Zip(l.Split(','), (h, v) => new { h, v }).ToDictionary(p => p.h, p => p.v)).ToList();
        }

        static int Int(Dictionary<string, string> o, string column) { return int.Parse(o[column], inv); }
        static decimal Dec(Dictionary<string, string> o, string column) { return decimal.Parse(o[column], inv); }
        static DateTime Date(Dictionary<string, string> t) { return DateTime.ParseExact(t["date"], "yyyy-MM-dd", inv); }
        static DateTime Issued(Dictionary<string, string> o) { return DateTime.ParseExact(o["issueDate"], "yyyy-MM-dd HH:mm:ss.fff", inv); }

        /// <summary>
        /// Mean of the prices weighted by the volumes, to 2 places.
        /// </summary>
        static decimal Mean(IEnumerable<Tuple<decimal, decimal>> pv)
        {
            return Math.Round(pv.Sum(x => x.Item1 * x.Item2) / pv.Sum(x => x.Item2), 2);
        }

        /// <summary>
        /// Volume, mean, highest, lowest and median price of one side's orders (mean and median
        /// weighted by the volume remaining), under the given element names; zeros when it has none.
        /// </summary>
        static XElement Stats(string side, List<Dictionary<string, string>> orders, string mean, string max, string min, string median)
        {
            var pv = orders.Select(o => Tuple.Create(Dec(o, "price"), Dec(o, "volRemaining"))).OrderBy(x => x.Item1).ToList();
            if (pv.Count == 0)
                return new XElement(side, new XElement("volume", 0), new XElement(mean, 0), new XElement(max, 0), new XElement(min, 0), new XElement(median, 0));
            decimal total = pv.Sum(x => x.Item2), sum = 0;
            return new XElement(side, new XElement("volume", total), new XElement(mean, Mean(pv)),
                new XElement(max, pv.Last().Item1), new XElement(min, pv[0].Item1),
                new XElement(median, pv.First(x => (sum += x.Item2) * 2 >= total).Item1));
        }

        static XElement QuickLook(string name, List<Dictionary<string, string>> orders)
        {
            return new XElement(name, orders.Select(o => new XElement("order", new XAttribute("id", o["orderID"]),
                new XElement("region", o["regionID"]), new XElement("station", o["stationID"]), new XElement("range", o["range"]),
                new XElement("price", o["price"]), new XElement("vol_remain", (int)Dec(o, "volRemaining")),
                new XElement("expires", Issued(o).AddDays(Int(o, "duration")).ToString("yyyy-MM-dd", inv)))));
        }
    }
}
