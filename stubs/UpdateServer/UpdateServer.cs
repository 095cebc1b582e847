// Stands in for MyEditor's update server, which can't be had here. It serves the files of one
// folder over HTTP on 127.0.0.1: "<program>.version" (the newest version of a program, as text)
// and the installers by file name, which is what CheckVersion reads.
// Run: mono UpdateServer.exe <folder> [port]   (MyEditor's setting update_server = http://127.0.0.1:<port>/)
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Stubs
{
    public class UpdateServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public string BaseAddress { get; }

        public UpdateServer(string folder, int port)
        {
            this.folder = folder;
            BaseAddress = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string file = Path.Combine(folder, Path.GetFileName(context.Request.Url.AbsolutePath));
                if (File.Exists(file))
                {
                    byte[] body = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else context.Response.StatusCode = 404;
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            using (var server = new UpdateServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 8765))
            {
                Console.WriteLine("Serving " + args[0] + " at " + server.BaseAddress + " - press Enter to stop");
                Console.ReadLine();
            }
        }
    }
}
