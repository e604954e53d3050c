/*
 * Checks standalone helpers: an MD5 text hasher, a stream that scrambles bytes by their file
 * position, a finder for the filled area of a DXT5 texture, and particle cost estimates. Each test
 * builds its input inline and compares it with fixed expected values; the stream test writes a
 * temp file, reads it back twice and deletes it.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class CoreTests
{
    [Fact]
    public void Md52GivesTheLowercaseHexDigestOfUtf8Text()
    {
        // Both inputs are hashed as UTF-8 text, including the non-ASCII one, and compared with
        // fixed lowercase hex digests.
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD52.GetMD5("abc"));
        Assert.Equal("a7bac2239fcdcb3a067903d8077c4a07", MD52.GetMD5("中文"));
    }

    [Fact]
    public void EncryptStreamScramblesOnWriteAndRestoresOnRead()
    {
        string path = Path.GetTempFileName();
        byte[] key = { 1, 2, 3, 4 };
        byte[] plain = { 10, 20, 30, 40, 50, 60 };
        using (var s = new EncryptStream(path, FileMode.Create))
        {
            s.SetEncryptKey(key);
            s.Write((byte[])plain.Clone(), 0, plain.Length);
        }
        // Each byte on disk is the plain byte XOR key[i % 4]: 10^1=11, 20^2=22, 30^3=29, 40^4=44,
        // 50^1=51, 60^2=62.
        Assert.Equal(new byte[] { 11, 22, 29, 44, 51, 62 }, File.ReadAllBytes(path));

        var read = new byte[plain.Length];
        using (var s = new EncryptStream(path, FileMode.Open))
        {
            s.SetEncryptKey(key);
            Assert.Equal(plain.Length, s.Read(read, 0, read.Length));
        }
        Assert.Equal(plain, read);

        // Read in chunks, each byte is still unscrambled by its place in the file.
        var head = new byte[3];
        var tail = new byte[3];
        using (var s = new EncryptStream(path, FileMode.Open))
        {
            s.SetEncryptKey(key);
            s.Read(head, 0, 3);
            s.Read(tail, 0, 3);
        }
        // The second chunk starts at offset 3, so it uses key[3], key[0] and key[1] and still
        // gives back 40, 50, 60.
        Assert.Equal(new byte[] { 40, 50, 60 }, tail);
        File.Delete(path);
    }

    [Fact]
    public void TextureFillRectShrinksOntoTheFilledBlocksOfADxt5Texture()
    {
        // 64x64 DXT5: 16x16 blocks; only the blocks covering x 24..39, y 28..35 are opaque.
        var tex = new Texture2D(64, 64, TextureFormat.DXT5, false);
        // DXT5 stores each 4x4 block in 16 bytes, so 16x16 blocks take 4096. Byte 0 is alpha0, and
        // with zero alpha indices every pixel takes it, which makes blocks 6..9 across and 7..8
        // down opaque.
        var raw = new byte[16 * 16 * 16];
        for (int by = 7; by <= 8; by++)
            for (int bx = 6; bx <= 9; bx++)
            {
                int o = (bx + by * 16) * 16;
                raw[o] = 255;
                raw[o + 8] = 0xFF; raw[o + 9] = 0xFF;
            }
        tex.LoadRawTextureData(raw);

        Rect rect = TextureFillRateUtil.GetTextureFillRect(tex);
        // The expected rect spans x 18..46 and y 24..40, reaching 6 pixels past the opaque x
        // 24..40 on each side and 4 past y 28..36; a texture made without a format gets its full
        // 64x64.
        Assert.Equal(new Rect(18, 24, 28, 16), rect);
        Assert.Equal(new Rect(0, 0, 64, 64), TextureFillRateUtil.GetTextureFillRect(new Texture2D(64, 64)));
    }

    private static ParticleSystem Particles(float delay, float lifetime, float size, float rate)
    {
        var ps = new GameObject("ps").AddComponent<ParticleSystem>();
        var main = ps.main;
        main.startDelay = delay;
        main.startLifetime = lifetime;
        main.startSize = size;
        var emission = ps.emission;
        emission.rateOverTime = rate;
        return ps;
    }

    [Fact]
    public void ParticleAreaIsThePeakOfTheOverlappingSystems()
    {
        // A: 2 s from 0, 20 alive of size 1; B: 2 s from 1, 10 alive of size 2; both overlap in 1..2.
        var a = Particles(0, 2, 1, 10);
        var b = Particles(1, 2, 2, 5);
        // Expected 40 is count times size summed in the overlap: 20 x 1 + 10 x 2; an empty list
        // gives 0.
        Assert.Equal(40f, ParticleSystemUtil.CaleParticleMaxTotalSize(new List<ParticleSystem> { a, b }), 3);
        Assert.Equal(0f, ParticleSystemUtil.CaleParticleMaxTotalSize(new List<ParticleSystem>()));

        var c = Particles(0, 1.5f, 1, 20);
        // A rate of 20 over a 1.5 s lifetime gives 30; maxParticles of 25 caps that, and disabled
        // emission gives 0.
        Assert.Equal(30, ParticleSystemUtil.CalcParticleCountInPerSecond(c));
        var main = c.main;
        main.maxParticles = 25;
        Assert.Equal(25, ParticleSystemUtil.CalcParticleCountInPerSecond(c));
        var emission = c.emission;
        emission.enabled = false;
        Assert.Equal(0, ParticleSystemUtil.CalcParticleCountInPerSecond(c));
    }
}
