// Stand-in for the game's outside servers, as one program: starts their stand-ins on this machine where the player sends the game's
// requests, and keeps them until the process is stopped:
// the update/query server serving FOLDER, with the channel web services behind it, at the player's redirect target ($GAME_HOST_REDIRECT,
// or http://127.0.0.1:8000), the website at WebsiteConfig.YYWebsiteUrl, and pq1's hall when asked for.
//   dotnet run --project stubs/servers -- FOLDER [token=TOKEN]... [account=PHONE:PASSWORD]... [hall=PORT:OPENID]
// token= is a pb1 launch token that signs in (uid 1, 2, ... in order), account= a website account, hall= the hall's port and open id.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Servers
{
    public static void Main(string[] args)
    {
        string redirect = Environment.GetEnvironmentVariable("GAME_HOST_REDIRECT");
        var channel = new ChannelServer();
        var update = new UpdateServer(args[0], "1", string.IsNullOrEmpty(redirect) ? "http://127.0.0.1:8000" : redirect) { Others = channel.Serve };
        var website = new WebsiteServer(WebsiteConfig.YYWebsiteUrl);
        Console.WriteLine("update server (folder {0}) and channel services at {1}, website at {2}", args[0], update.Url, website.Url);
        foreach (string arg in args)
        {
            string[] value = arg.Substring(arg.IndexOf('=') + 1).Split(':');
            if (arg.StartsWith("token="))
            {
                channel.Tokens[value[0]] = channel.Tokens.Count + 1;
            }
            else if (arg.StartsWith("account="))
            {
                website.AddAccount(value[0], value[1]);
            }
            else if (arg.StartsWith("hall="))
            {
                new HallServer(value[1], int.Parse(value[0]));
                Console.WriteLine("hall at ws://localhost:{0}/websocket/{1}", value[0], value[1]);
            }
        }
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>A loopback port that is free now, for a server started without one.</summary>
    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }
}
