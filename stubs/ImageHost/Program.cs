// Stand-in for the image host that Image_Uploder uploads to (its UploadUrl setting).
// A small local replacement, not the real host: it listens on 127.0.0.1 at the port
// given on its command line, takes the multipart upload that WebClient.UploadFile
// posts to index.php?node=init, stores the file under a new name with its extension,
// and answers with an HTML page whose lines 85 to 97 hold the link to the stored file.
// A GET on that link returns the stored bytes.
// Usage: mono ImageHost.exe PORT [FOLDER]
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ImageHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "ImageHost");
            Directory.CreateDirectory(folder);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("ImageHost on http://127.0.0.1:" + port + "/ storing in " + folder);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Serve(context, port, folder);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        private static void Serve(HttpListenerContext context, int port, string folder)
        {
            var request = context.Request;
            string path = request.Url.AbsolutePath.TrimStart('/');
            if (request.HttpMethod == "POST" && path == "index.php" && request.QueryString["node"] == "init")
            {
                string stored = Store(request, folder);
                Reply(context.Response, "text/html", Encoding.ASCII.GetBytes(Page("http://127.0.0.1:" + port + "/" + stored)));
            }
            else if (request.HttpMethod == "GET" && path.Length > 0 && path == Path.GetFileName(path) && File.Exists(Path.Combine(folder, path)))
            {
                Reply(context.Response, "application/octet-stream", File.ReadAllBytes(Path.Combine(folder, path)));
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        // reads the first file part of a multipart/form-data body and stores it
        private static string Store(HttpListenerRequest request, string folder)
        {
            string boundary = "--" + request.ContentType.Substring(request.ContentType.IndexOf("boundary=") + 9).Trim('"');
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            // Latin-1 maps each byte to one char, so string offsets are byte offsets
            string text = Encoding.GetEncoding("iso-8859-1").GetString(body);
            int headers = text.IndexOf(boundary) + boundary.Length;
            int start = text.IndexOf("\r\n\r\n", headers) + 4;
            int end = text.IndexOf("\r\n" + boundary, start);
            string disposition = text.Substring(headers, start - headers);
            int nameAt = disposition.IndexOf("filename=\"") + 10;
            string fileName = disposition.Substring(nameAt, disposition.IndexOf('"', nameAt) - nameAt);
            string stored = Guid.NewGuid().ToString("N") + Path.GetExtension(fileName);
            using (var file = File.Create(Path.Combine(folder, stored)))
                file.Write(body, start, end - start);
            Console.WriteLine("stored " + fileName + " as " + stored);
            return stored;
        }

        // the page has 97 lines; the link stands on line 90
        private static string Page(string link)
        {
            var page = new StringBuilder();
            page.Append("<html>\n<head><title>Image uploaded</title></head>\n<body>\n");
            for (int line = 4; line < 90; line++)
                page.Append("\n");
            page.Append("<p>Link: <a href=\"" + link + "\">" + link + "</a></p>\n");
            for (int line = 91; line < 96; line++)
                page.Append("\n");
            page.Append("</body>\n</html>\n");
            return page.ToString();
        }

        private static void Reply(HttpListenerResponse response, string type, byte[] data)
        {
            response.ContentType = type;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
