// Stand-in for the web server's FileUploadService.aspx (upload) and its file URL (FILE_URL + stored path, download).
// Usage: mono FileService.exe PORT ROOT_FOLDER
using System;
using System.IO;
using System.Net;
using System.Text;

namespace FileService
{
    internal static class Program
    {
        private static string _root;

        private static int Main(string[] args)
        {
            if (args.Length != 2) { Console.Error.WriteLine("usage: FileService PORT ROOT_FOLDER"); return 2; }
            _root = Path.GetFullPath(args[1]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_root);
            string prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix + " (root " + _root + ")");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); TryReply(ctx.Response, 500, ex.Message); }
            }
        }

        private static void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
            if (req.HttpMethod == "POST" && path.Equals("/FileUploadService.aspx", StringComparison.OrdinalIgnoreCase))
                Upload(ctx);
            else if (req.HttpMethod == "GET" && path.StartsWith("/files/"))
                Download(ctx, path.Substring("/files/".Length));
            else
                Reply(ctx.Response, 404, "not found");
        }

        // Stores the single file part under ROOT/DATA_TYPE/SUB_PATH/<guid><ext> and answers "DATA_TYPE/SUB_PATH/<guid><ext>".
        private static void Upload(HttpListenerContext ctx)
        {
            string dir = (ctx.Request.QueryString["DATA_TYPE"] ?? "") + "/" + (ctx.Request.QueryString["SUB_PATH"] ?? "");
            string boundary = null;
            foreach (string p in (ctx.Request.ContentType ?? "").Split(';'))
                if (p.Trim().StartsWith("boundary=", StringComparison.OrdinalIgnoreCase)) boundary = p.Trim().Substring(9).Trim('"');
            if (boundary == null) { Reply(ctx.Response, 400, "no multipart boundary"); return; }

            MemoryStream ms = new MemoryStream();
            ctx.Request.InputStream.CopyTo(ms);
            byte[] body = ms.ToArray();
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");   // one char per byte, so indexes match the body
            string text = latin1.GetString(body);
            int start = text.IndexOf("--" + boundary, StringComparison.Ordinal);
            int headEnd = start < 0 ? -1 : text.IndexOf("\r\n\r\n", start, StringComparison.Ordinal);
            int end = headEnd < 0 ? -1 : text.IndexOf("\r\n--" + boundary, headEnd + 4, StringComparison.Ordinal);
            if (end < 0) { Reply(ctx.Response, 400, "malformed multipart body"); return; }

            string headers = text.Substring(start, headEnd - start);
            int fn = headers.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
            string fileName = fn < 0 ? "" : headers.Substring(fn + 10, Math.Max(0, headers.IndexOf('"', fn + 10) - fn - 10));
            string ext = Path.GetExtension(fileName.Substring(fileName.Replace('\\', '/').LastIndexOf('/') + 1));
            foreach (char c in ext) if (!(char.IsLetterOrDigit(c) && c < 128) && c != '.') { ext = ""; break; }

            string relative = (dir.Trim('/') + "/" + Guid.NewGuid().ToString("N") + ext.ToLowerInvariant()).TrimStart('/');
            string full = Resolve(relative);
            if (full == null) { Reply(ctx.Response, 400, "bad DATA_TYPE or SUB_PATH"); return; }
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            using (FileStream fs = File.Create(full)) fs.Write(body, headEnd + 4, end - headEnd - 4);
            Console.WriteLine("stored " + relative + " (" + (end - headEnd - 4) + " bytes)");
            Reply(ctx.Response, 200, relative);
        }

        private static void Download(HttpListenerContext ctx, string relative)
        {
            string full = Resolve(relative);
            if (full == null) { Reply(ctx.Response, 403, "forbidden"); return; }
            if (!File.Exists(full)) { Reply(ctx.Response, 404, "not found"); return; }
            byte[] data = File.ReadAllBytes(full);
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "application/octet-stream";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }

        // Maps a forward-slash path to a file under the root; null when it would leave the root.
        private static string Resolve(string relative)
        {
            string[] parts = relative.Replace('\\', '/').TrimStart('/').Split('/');
            if (Array.IndexOf(parts, "..") >= 0) return null;
            string full = Path.GetFullPath(Path.Combine(_root, string.Join(Path.DirectorySeparatorChar.ToString(), parts)));
            return full.StartsWith(_root, StringComparison.Ordinal) ? full : null;
        }

        private static void Reply(HttpListenerResponse res, int status, string text)
        {
            byte[] data = new UTF8Encoding(false).GetBytes(text);
            res.StatusCode = status;
            res.ContentType = "text/plain; charset=utf-8";
            res.ContentLength64 = data.Length;
            res.OutputStream.Write(data, 0, data.Length);
            res.OutputStream.Close();
        }

        private static void TryReply(HttpListenerResponse res, int status, string text)
        {
            try { Reply(res, status, text); } catch { }
        }
    }
}
