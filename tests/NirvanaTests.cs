/*
 * Exercises the Lua bindings for translation lookup, observable UI variables and the framed TCP
 * client. Mo builds an MO catalog in memory, and the I18N tests load it through Lua, then compare
 * tab-joined results. The net tests open a loopback TcpListener as the peer. They step the engine
 * until Lua callbacks have written their outcome into globals, and only then assert on them.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using UnityEngine;
using Xunit;

public class NirvanaTests : HostTest
{
    /// <summary>An MO catalog: (msgid, translation) pairs, sorted, with the header entry first.</summary>
    private static byte[] Mo(params string[] pairs)
    {
        var keys = new List<string>();
        var values = new List<string>();
        for (int i = 0; i < pairs.Length; i += 2)
        {
            keys.Add(pairs[i]);
            values.Add(pairs[i + 1]);
        }
        // The header takes 28 bytes, followed by two tables of n eight-byte entries (length,
        // offset). With four pairs, the original table starts at 28, the translation table at 60
        // and the strings at 92.
        int n = keys.Count, originals = 28, translations = originals + n * 8, data = translations + n * 8;
        var body = new MemoryStream();
        var table = new MemoryStream();
        var w = new BinaryWriter(table);
        var offsets = new List<int[]>();
        // All keys go into the body before all values, so the key strings come first. Each string
        // ends with a NUL, but its stored length leaves the NUL out.
        foreach (var s in keys.Concat(values))
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            offsets.Add(new[] { b.Length, data + (int)body.Length });
            body.Write(b, 0, b.Length);
            body.WriteByte(0);
        }
        // The MO header holds the magic word, revision 0, the entry count, the two table offsets,
        // and a hash table of size 0 at offset 0.
        w.Write(0x950412de); w.Write(0); w.Write(n); w.Write(originals); w.Write(translations); w.Write(0); w.Write(0);
        foreach (var o in offsets) { w.Write(o[0]); w.Write(o[1]); }
        w.Write(body.ToArray());
        return table.ToArray();
    }

    [Fact]
    public void I18NLooksUpPlainPluralAndContextStringsInAnMoCatalog()
    {
        var L = Bind(Nirvana_I18NWrap.Register);
        L["mo"] = Mo("", "Plural-Forms: nplurals=3; plural=(n==1 ? 0 : n%10>=2 && n%10<=4 ? 1 : 2);\n",
            "apple\0apples", "jablko\0jablka\0jablek",
            "menu\u0004Open", "Otevřít",
            "Hello {0}", "Ahoj {0}");
        L.DoString("I18N.LoadMO(mo)");
        // By the plural rule, 1 picks form 0, 3 picks form 1 (3 % 10 lies in 2..4), and 5 picks
        // form 2. Open without its menu context and missing are not in the catalog, so each comes
        // back as passed.
        Assert.Equal("Ahoj Lua\tjablko\tjablka\tjablek\tOtevřít\tOpen\tmissing", Player.Lua(
            "I18N.GetString('Hello {0}', 'Lua'), I18N.GetPluralString('apple', 'apples', 1), I18N.GetPluralString('apple', 'apples', 3), " +
            "I18N.GetPluralString('apple', 'apples', 5), I18N.GetParticularString('menu', 'Open'), I18N.GetString('Open'), I18N.GetString('missing')"));
    }

    [Fact]
    public void I18NTellsLanguageListenersUntilTheyUnlisten()
    {
        var L = Bind(Nirvana_I18NWrap.Register);
        L.DoString("calls = 0 node = I18N.ListenLanguageChanged(function() calls = calls + 1 end)");
        // Only this change happens while the listener is attached, so calls ends at 1.
        Nirvana.I18N.Language = SystemLanguage.French;
        L.DoString("I18N.UnlistenLanguageChanged(node)");
        Nirvana.I18N.Language = SystemLanguage.German;
        Assert.Equal("1", Player.Lua("calls"));
        Assert.Equal("I'm", Nirvana.I18N.GetPluralString("I'm", "We're", 1));
    }

    [Fact]
    public void UIVariableRaisesInitialisedThenChangedOnlyOnARealChange()
    {
        Bind(Nirvana_UIVariableWrap.Register);
        // InitInteger(7) raises the initialised event once, and SetInteger(7) repeats the value,
        // raising nothing. SetInteger(42), the first SetBoolean(true) and SetAsset each count as a
        // change, giving 3. The repeated SetBoolean(true) adds none.
        Assert.Equal("1\t3\t42\ttrue\tb:a", Player.Lua("(function() local v = UIVariable.New() local inits, changes = 0, 0 " +
            "v.OnValueInitialized = v.OnValueInitialized + function() inits = inits + 1 end " +
            "v.OnValueChanged = v.OnValueChanged + function() changes = changes + 1 end " +
            "v:InitInteger(7) v:SetInteger(7) v:SetInteger(42) local i = v:GetInteger() v:SetBoolean(true) v:SetBoolean(true) " +
            "local b = v:GetBoolean() v:SetAsset('b', 'a') return inits, changes, i, b, tostring(v:GetAsset()) end)()"));
    }

    [Fact]
    public void NetClientSendsAndReceivesFramedMessagesWithALoopbackPeer()
    {
        var L = Bind(Nirvana_NetClientWrap.Register);
        // Port 0 lets the system pick a free port, which is read back for the Lua script.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var accept = listener.AcceptTcpClientAsync();
        // StartReceive runs inside the connect callback, so reading begins only after a successful
        // connection.
        L.DoString(string.Format("got = {{}} connected = nil sent = nil disconnected = false client = NetClient.New() " +
            "client:Connect('127.0.0.1', {0}, function(ok) connected = ok client:StartReceive() end)", port));
        // Steps the engine until the listener has accepted and Lua has seen the successful
        // callback, with a limit of 5.
        StepUntil(() => accept.IsCompleted && L.DoString<bool>("return connected == true"), 5);
        var peer = accept.Result.GetStream();

        L["hello"] = Encoding.UTF8.GetBytes("hello");
        L.DoString("client:ListenMessage(function(msg) got[#got + 1] = msg end) " +
            "client:ListenDisconnect(function() disconnected = true end) client:SendMsg(hello, function(ok) sent = ok end)");
        var read = new byte[5];
        // The first five bytes the peer reads are the payload itself.
        Assert.Equal(5, peer.Read(read, 0, 5));
        Assert.Equal("hello", Encoding.UTF8.GetString(read));

        // Two messages split across writes: 4-byte length, then the body.
        peer.Write(new byte[] { 2, 0, 0, 0, (byte)'o' });
        peer.Flush();
        // The pause makes it likely that the first write arrives on its own. The client then sees
        // a frame with a cut-off body and must wait for the rest.
        System.Threading.Thread.Sleep(50);
        peer.Write(new byte[] { (byte)'k', 1, 0, 0, 0, (byte)'!' });
        StepUntil(() => L.DoString<double>("return #got") == 2, 5);
        Assert.Equal("ok", Encoding.UTF8.GetString((byte[])L.DoString<object>("return got[1]")));
        Assert.True(L.DoString<bool>("return sent"));

        // Closing the peer's end makes the client's disconnect listener fire.
        accept.Result.Close();
        StepUntil(() => L.DoString<bool>("return disconnected"), 5);
        listener.Stop();
    }

    [Fact]
    public void NetClientReportsAFailedConnection()
    {
        var L = Bind(Nirvana_NetClientWrap.Register);
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // Starting and stopping a listener yields a port with nothing listening, so the connection
        // fails and the callback receives false.
        listener.Stop();
        L.DoString(string.Format("connected = nil NetClient.New():Connect('127.0.0.1', {0}, function(ok) connected = ok end)", port));
        StepUntil(() => L.DoString<bool>("return connected ~= nil"), 5);
        Assert.False(L.DoString<bool>("return connected"));
    }

}
