// Stand-in for the rate feed: serves, on 127.0.0.1 and the given port, the feed JSON read from the
// given file (same shape as src/Assets/OfflineData.txt) for a GET of any path. The file is read at
// each request, so a changed file is served anew.
using System;
using System.IO;
using System.Net;
using System.Text;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: RateServer PORT FILE");
    return 2;
}
var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
listener.Start();
Console.WriteLine("serving " + args[1] + " at http://127.0.0.1:" + args[0] + "/");
while (true)
{
    var context = listener.GetContext();
    var body = Encoding.UTF8.GetBytes(File.ReadAllText(args[1]));
    context.Response.ContentType = "application/json";
    context.Response.ContentLength64 = body.Length;
    context.Response.OutputStream.Write(body, 0, body.Length);
    context.Response.Close();
}
