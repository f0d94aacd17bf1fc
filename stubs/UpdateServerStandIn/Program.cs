// Stand-in for the update server (see README, "Stand-ins"): serves the files of a folder over HTTP
// on this machine, by default the folder "updates" beside it, whose software/updates/product_info.xml
// is the product list the update check of the program reads (the program's App.config points its
// updateUrl here).
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace ElsaFen.Stubs.UpdateServerStandIn
{
    internal static class Program
    {
        /// <summary>
        /// Options: --port N (required), --host ADDRESS (127.0.0.1), --root FOLDER (the files served).
        /// Runs until its standard input closes.
        /// </summary>
        private static int Main(string[] args)
        {
            var port = Option(args, "port", null);
            if (port == null)
            {
                Console.Error.WriteLine("usage: UpdateServerStandIn --port N [--host 127.0.0.1] [--root FOLDER]");
                return 2;
            }

            var host = Option(args, "host", "127.0.0.1");
            var root = Path.GetFullPath(Option(args, "root", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updates")))
                .TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://{0}:{1}/", host, port));
            listener.Start();
            new Thread(() => Serve(listener, root)) { IsBackground = true }.Start();
            Console.WriteLine("update server stand-in listening on {0}:{1}", host, port);
            Console.Out.Flush();

            // Ends when the starting process closes standard input or ends.
            while (Console.In.ReadLine() != null)
            {
            }

            listener.Close();
            return 0;
        }

        /// <summary>The value after "--name" in the arguments, else the fallback.</summary>
        private static string Option(string[] args, string name, string fallback)
        {
            var index = Array.IndexOf(args, "--" + name);
            return index >= 0 && index + 1 < args.Length ? args[index + 1] : fallback;
        }

        private static void Serve(HttpListener listener, string root)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }

                var file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
                using (var response = context.Response)
                {
                    if (!file.StartsWith(root, StringComparison.Ordinal) || !File.Exists(file))
                    {
                        response.StatusCode = 404;
                        continue;
                    }

                    var content = File.ReadAllBytes(file);
                    response.ContentType = file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? "text/xml" : "application/octet-stream";
                    response.ContentLength64 = content.Length;
                    response.OutputStream.Write(content, 0, content.Length);
                }
            }
        }
    }
}
