// Stand-in for the item-picture site: every picture asked for is a blank placeholder.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;

namespace StubServer
{
    static class ImageStub
    {
        public static byte[] Answer(HttpListenerRequest request, out string contentType)
        {
            bool png = request.Url.AbsolutePath.EndsWith(".png");
            contentType = png ? "image/png" : "image/jpeg";
            using (Bitmap picture = new Bitmap(64, 64))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(Color.White);
                picture.Save(stream, png ? ImageFormat.Png : ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }
    }
}
