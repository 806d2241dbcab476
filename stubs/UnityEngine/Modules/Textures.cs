// Stand-in of the Unity engine (not Unity): textures hold their pixels in memory; nothing reaches a GPU.
using System;
using System.Linq;

namespace UnityEngine
{
    public enum TextureFormat { RGBA32 = 4 }

    public class Texture : Object
    {
        internal Color[] m_pixels = new Color[0];
        protected Texture() { }
        public int width { get; internal set; }
        public int height { get; internal set; }

        internal void Resize(int w, int h)
        {
            width = w;
            height = h;
            m_pixels = new Color[w * h];
        }
        internal void Fill(Color c)
        {
            if (m_pixels.Length != width * height) m_pixels = new Color[width * height];
            for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = c;
        }
    }

    public sealed class Texture2D : Texture
    {
        Texture2D() { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { Resize(width, height); }

        // Coordinates outside the texture wrap around (the default repeat mode).
        public void SetPixel(int x, int y, Color color)
        {
            if (width <= 0 || height <= 0) return;
            x = (x % width + width) % width;
            y = (y % height + height) % height;
            m_pixels[y * width + x] = color;
        }

        // Uploads to the GPU in Unity; here the pixels are already where they are read from.
        public void Apply() { }

        // Copies a block of the active render texture to (destX, destY); without one (the screen) nothing is copied.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture from = RenderTexture.active;
            if (from == null || from.m_pixels.Length != from.width * from.height) return;
            int sx = (int)source.x, sy = (int)source.y, sw = (int)source.width, sh = (int)source.height;
            for (int j = 0; j < sh; j++)
            {
                for (int i = 0; i < sw; i++)
                {
                    int fx = sx + i, fy = sy + j, tx = destX + i, ty = destY + j;
                    if (fx < 0 || fy < 0 || fx >= from.width || fy >= from.height) continue;
                    if (tx < 0 || ty < 0 || tx >= width || ty >= height) continue;
                    m_pixels[ty * width + tx] = from.m_pixels[fy * from.width + fx];
                }
            }
        }

        // Packs the textures into this one, row by row (tallest first), in the smallest power-of-two
        // square-ish atlas up to 2048 wide, and returns where each went in 0..1 texture coordinates.
        // A missing texture takes no room.
        public Rect[] PackTextures(Texture2D[] textures, int padding)
        {
            const int maxSize = 2048;
            int n = textures.Length;
            int[] order = Enumerable.Range(0, n).OrderByDescending(i => textures[i] != null ? textures[i].height : 0).ToArray();
            int widest = textures.Max(t => t != null ? t.width : 0);
            var px = new int[n];
            var py = new int[n];
            int atlasW = NextPowerOfTwo(widest), usedH = 0;
            for (; ; atlasW *= 2)
            {
                usedH = Shelve(textures, order, padding, atlasW, px, py);
                if (usedH <= atlasW || atlasW >= maxSize) break;
            }
            int atlasH = NextPowerOfTwo(usedH);
            Resize(atlasW, atlasH);
            var rects = new Rect[n];
            for (int i = 0; i < n; i++)
            {
                Texture2D t = textures[i];
                if (t == null || t.width == 0 || t.height == 0) continue;
                for (int y = 0; y < t.height; y++)
                    for (int x = 0; x < t.width; x++)
                        if (px[i] + x < atlasW && py[i] + y < atlasH)
                            m_pixels[(py[i] + y) * atlasW + px[i] + x] = t.m_pixels[y * t.width + x];
                rects[i] = new Rect((float)px[i] / atlasW, (float)py[i] / atlasH, (float)t.width / atlasW, (float)t.height / atlasH);
            }
            return rects;
        }

        // Places the textures in rows of the given width; returns the height used.
        static int Shelve(Texture2D[] textures, int[] order, int padding, int atlasW, int[] px, int[] py)
        {
            int x = 0, y = 0, rowH = 0;
            foreach (int i in order)
            {
                Texture2D t = textures[i];
                int w = t != null ? t.width : 0, h = t != null ? t.height : 0;
                if (w == 0 || h == 0) continue;
                if (x > 0 && x + w > atlasW)
                {
                    y += rowH + padding;
                    x = 0;
                    rowH = 0;
                }
                px[i] = x;
                py[i] = y;
                x += w + padding;
                rowH = Math.Max(rowH, h);
            }
            return y + rowH;
        }

        static int NextPowerOfTwo(int v)
        {
            int p = 1;
            while (p < v) p *= 2;
            return p;
        }
    }

    public sealed class RenderTexture : Texture
    {
        RenderTexture() { }
        public RenderTexture(int width, int height, int depth) { Resize(width, height); }

        // Where ReadPixels reads from; null is the screen.
        public static RenderTexture active { get; set; }
    }

    public sealed class Sprite : Object
    {
        Sprite() { }
    }

    public sealed class Font : Object
    {
        Font() { }
    }
}
