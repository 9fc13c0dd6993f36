// Stand-in for the game's XML API (filled in with the EveAPI part).
using System.Net;

namespace StubServer
{
    static class ApiStub
    {
        public static byte[] Answer(HttpListenerRequest request, out string contentType)
        {
            contentType = "text/xml";
            return null;
        }
    }
}
