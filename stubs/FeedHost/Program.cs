// Stand-in for the feed's cloud host, which can't be had here. It serves one RSS file at
// http://127.0.0.1:PORT/ to a client that sends the given user name and password (HTTP Basic);
// any other request gets 401. The file is read again for each request, so a changed feed shows.
// Usage: FeedHost.exe PORT FEEDFILE USERNAME PASSWORD
using System;
using System.IO;
using System.Net;

static class Program
{
    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
        listener.Start();
        Console.WriteLine("Serving " + args[1] + " at http://127.0.0.1:" + args[0] + "/");

        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            HttpListenerBasicIdentity identity = (HttpListenerBasicIdentity)context.User.Identity;
            if (identity.Name == args[2] && identity.Password == args[3])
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
