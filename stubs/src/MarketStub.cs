// Stand-in for the market-data services (filled in with the Pricing part).
using System.Net;

namespace StubServer
{
    static class MarketStub
    {
        public static byte[] Answer(HttpListenerRequest request, out string contentType)
        {
            contentType = "text/xml";
            return null;
        }
    }
}
