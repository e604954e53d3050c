/*
 * Listener helpers for NetClient. ListenMessage joins the received chunks into whole messages,
 * each sent as a 4-byte little-endian body length followed by the body, and calls back once a
 * message with its body.
 */
using System;
using System.Collections.Generic;
using Nirvana;

public static class NetClientExtensions
{
    public delegate void ReceiveMessageDelegate(byte[] message);

    public static NetClient.DisconnectDelegate ListenDisconnect(this NetClient client, NetClient.DisconnectDelegate listener)
    {
        client.DisconnectEvent += listener;
        return listener;
    }

    public static void UnlistenDisconnect(this NetClient client, NetClient.DisconnectDelegate listener)
    {
        client.DisconnectEvent -= listener;
    }

    public static NetClient.ReceiveDelegate ListenMessage(this NetClient client, ReceiveMessageDelegate listener)
    {
        List<byte> pending = new List<byte>();
        NetClient.ReceiveDelegate handler = (data, length) =>
        {
            for (int i = 0; i < length; i++)
            {
                pending.Add(data[i]);
            }

            while (pending.Count >= 4)
            {
                int bodyLength = BitConverter.ToInt32(pending.GetRange(0, 4).ToArray(), 0);
                if (pending.Count < 4 + bodyLength)
                {
                    break;
                }

                byte[] message = pending.GetRange(4, bodyLength).ToArray();
                pending.RemoveRange(0, 4 + bodyLength);
                listener(message);
            }
        };
        client.ReceiveEvent += handler;
        return handler;
    }

    public static void UnlistenMessage(this NetClient client, NetClient.ReceiveDelegate handler)
    {
        client.ReceiveEvent -= handler;
    }
}
