// Stand-in for the feed's cloud host, which can't be had here. It serves one RSS file at
// http://127.0.0.1:PORT/ to a client that sends the given user name and password (HTTP Basic);
// any other request gets 401. The file is read again for each request, so a changed feed shows.
// The 401 is its own: Mono's HttpListener, left to send it, at times never answers the request
// that follows on the same connection.
// Usage: FeedHost.exe PORT FEEDFILE USERNAME PASSWORD
using System;
using System.IO;
using System.Net;
using System.Text;

static class Program
{
    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("Serving " + args[1] + " at http://127.0.0.1:" + args[0] + "/");

        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            if (context.Request.Headers["Authorization"] == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(args[2] + ":" + args[3])))
            {
                byte[] body = File.ReadAllBytes(args[1]);
                context.Response.ContentType = "application/rss+xml";
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"feed\"");
            }
            context.Response.Close();
        }
    }
}
