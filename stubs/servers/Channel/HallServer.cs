// Stand-in for the game hall's local WebSocket (ws://localhost:PORT/websocket/OPENID), plain, on loopback: keeps each message; buy_vip is answered unpaid.
using System;
using System.Collections.Concurrent;
using System.Net;
using WebSocketSharp;
using WebSocketSharp.Server;

public sealed class HallServer : IDisposable
{
    public readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
    private readonly WebSocketServer server;

    public int Port { get; private set; }

    /// <summary>Listens at the port (a free one when 0) for the player with that open id.</summary>
    public HallServer(string openId, int port = 0)
    {
        Port = port == 0 ? Servers.FreePort() : port;
        server = new WebSocketServer(IPAddress.Loopback, Port);
        server.AddWebSocketService<Session>("/websocket/" + openId, s => s.Hall = this);
        server.Start();
    }

    private sealed class Session : WebSocketBehavior
    {
        public HallServer Hall;

        protected override void OnMessage(MessageEventArgs e)
        {
            Hall.Messages.Enqueue(e.Data);
            if (e.Data.Contains("\"buy_vip\""))
            {
                Send("{\"cmd\":\"buy_vip\",\"result\":\"unpaid\"}");
            }
        }
    }

    public void Dispose()
    {
        server.Stop();
    }
}
