using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class StartTests
{
    readonly GameFixture game;

    public StartTests(GameFixture game)
    {
        this.game = game;
    }

    [Fact]
    public void TheClientStartsAndOpensTheLoginWindow()
    {
        Assert.True(game.RunUntil(() => game.OpenWindow("LoginWindow") != null), "the login window did not open");
        Assert.True(ApplicationManager.s_DataLoaded);
        Assert.NotEmpty(Singteion<PBConfigReader>.Instance().DataMgr.languageType);
        Assert.NotNull(GameObject.Find("LoginManager"));
        Assert.NotNull(Program.FindElement("LoginWindow/playBtn"));
        Assert.Empty(game.Exceptions);
    }

    static byte[] Frame(int id, byte[] body)
    {
        var frame = new byte[8 + body.Length];
        int length = 4 + body.Length;
        frame[0] = (byte)(length >> 24);
        frame[1] = (byte)(length >> 16);
        frame[2] = (byte)(length >> 8);
        frame[3] = (byte)length;
        BitConverter.GetBytes(id).CopyTo(frame, 4);
        body.CopyTo(frame, 8);
        return frame;
    }

    [Fact]
    public void FramesAreCutFromTheStreamWhereverTheReadsEnd()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var received = new List<int>();
        NetworkManager.RegisterProtoHandler<WeaponMessage.GCPushWeaponLevel>(MessageID.GCPushWeaponLevel, (id, msg) => received.Add(msg.weaponLevels.Count));
        bool open = false;
        NetworkManager.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, false, s => open = true, s => { });
        Assert.True(game.RunUntil(() => open));
        using (TcpClient server = listener.AcceptTcpClient())
        {
            NetworkStream stream = server.GetStream();
            byte[] one = Frame((int)MessageID.GCPushWeaponLevel, new byte[] { 0x0A, 0x00 });
            byte[] two = Frame((int)MessageID.GCPushWeaponLevel, new byte[] { 0x0A, 0x00, 0x0A, 0x00 });
            byte[] unknown = Frame(99999, new byte[] { 1, 2, 3 });
            // A frame split over two reads, then two frames and an unknown id in one read.
            stream.Write(one, 0, 5);
            stream.Flush();
            game.RunUntil(() => false, 0.3f);
            Assert.Empty(received);
            var rest = new List<byte>(one[5..]);
            rest.AddRange(two);
            rest.AddRange(unknown);
            rest.AddRange(one);
            stream.Write(rest.ToArray(), 0, rest.Count);
            Assert.True(game.RunUntil(() => received.Count == 3));
            Assert.Equal(new[] { 1, 2, 1 }, received);
        }
        NetworkManager.Instance.Close();
        listener.Stop();
    }
}
