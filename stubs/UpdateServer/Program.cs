// Stand-in for the update server that StaticClass.LiveUpdate talks to. It packs a folder (the
// updater ToolUpdater.exe and the files to update) into MynaTool_VERSION.zip, answers the
// version check that LiveUpdate.Exists posts ({"uid","ver"}) with that zip's address when the
// version sent is older, and serves the zip.
//   mono UpdateServer.exe PORT VERSION PACKAGEFOLDER
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace UpdateServer
{
    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string address;
        private readonly Version version;
        private readonly string zipName;
        private readonly byte[] zip;

        public Server(int port, string newestVersion, string packageFolder)
        {
            address = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(address);
            version = Version.Parse(newestVersion);
            zipName = "MynaTool_" + newestVersion + ".zip";
            string zipFile = Path.GetTempFileName();
            File.Delete(zipFile);
            ZipFile.CreateFromDirectory(packageFolder, zipFile, CompressionLevel.Optimal, false, Encoding.GetEncoding("shift_jis"));
            zip = File.ReadAllBytes(zipFile);
            File.Delete(zipFile);
        }

        public static void Main(string[] args)
        {
            new Server(int.Parse(args[0]), args[1], args[2]).Start();
            Console.WriteLine("update stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    byte[] bytes;
                    if (ctx.Request.HttpMethod == "POST")
                    {
                        // 送られた版が古ければ、パッケージのアドレスを JSON 文字列のまま body に入れる
                        string request = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        string uid = Regex.Match(request, "\"uid\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value;
                        Version.TryParse(Regex.Match(request, "\"ver\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value, out Version sent);
                        string url = sent != null && sent < version ? address + zipName + "?uid=" + Uri.EscapeDataString(uid) : "";
                        bytes = Encoding.UTF8.GetBytes("{\"statusCode\":200,\"body\":\"\\\"" + url + "\\\"\"}");
                        ctx.Response.ContentType = "application/json";
                    }
                    else if (ctx.Request.Url.AbsolutePath == "/" + zipName)
                    {
                        bytes = zip;
                        ctx.Response.ContentType = "application/zip";
                    }
                    else
                    {
                        bytes = new byte[0];
                        ctx.Response.StatusCode = 404;
                    }
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }
    }
}
