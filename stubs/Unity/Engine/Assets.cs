// Stand-in for Unity's asset types (Texture2D, Sprite, Font, AudioClip), Resources and PNG
// encoding: not the engine; only what the game's code calls. Resources reads a folder of
// placeholder files: <path>.png is a sprite sheet, .ttf/.otf a font, .wav/.ogg/.mp3 an audio clip.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }
    public enum SpriteMeshType { FullRect, Tight }

    public class Texture : Object
    {
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public sealed class Texture2D : Texture
    {
        internal Color[] pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        /// <summary>
        /// The texture format and the mipChain flag are ignored here, so every texture is a plain
        /// Color array. Unity stores the texture in the requested format and builds mipmaps when
        /// mipChain is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = color; }
        /// <summary>
        /// Out-of-range coordinates are always clamped here, whatever wrapMode is set. Unity clamps
        /// or repeats them according to the texture's wrap mode.
        /// </summary>
        public Color GetPixel(int x, int y) => pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)];
        public void SetPixels32(Color32[] colors) { for (int i = 0; i < pixels.Length && i < colors.Length; i++) pixels[i] = colors[i]; }
        /// <summary>
        /// This does nothing in this stub. In Unity, Apply uploads the changed pixels to the GPU.
        /// </summary>
        public void Apply() { }
    }

    public static class ImageConversion
    {
        // A real PNG: 8-bit RGBA, no filtering, rows top to bottom (texture row 0 is the bottom).
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            int w = tex.width, h = tex.height;
            var raw = new MemoryStream();
            for (int y = h - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < w; x++)
                {
                    Color32 c = tex.pixels[y * w + x];
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var ihdr = new byte[13];
            BigEndian(ihdr, 0, (uint)w); BigEndian(ihdr, 4, (uint)h);
            ihdr[8] = 8; ihdr[9] = 6;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void BigEndian(byte[] b, int at, uint v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

        static void Chunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            BigEndian(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in head.Skip(4).Concat(data))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            var tail = new byte[4];
            BigEndian(tail, 0, ~crc);
            s.Write(tail, 0, 4);
        }
    }

    public sealed class Sprite : Object
    {
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Bounds bounds => new Bounds(new Vector3((0.5f - pivot.x / rect.width) * rect.width / pixelsPerUnit,
            (0.5f - pivot.y / rect.height) * rect.height / pixelsPerUnit, 0f), new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0.2f));

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
            => Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero);
        /// <summary>
        /// Only the rect, pivot and pixelsPerUnit are kept. The texture, extrude and border
        /// arguments are ignored, whereas Unity builds the sprite on the given texture with those
        /// settings.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
            => new Sprite { rect = rect, pivot = Vector2.Scale(pivot, rect.size), pixelsPerUnit = pixelsPerUnit };
    }

    public sealed class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    public sealed class AudioClip : Object
    {
    }

    public sealed class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        // What was played last, for tests to read.
        public AudioClip lastPlayed;
        /// <summary>
        /// No sound is played here; the clip is only recorded, unlike Unity, which plays it through
        /// the source at its volume.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { lastPlayed = clip; }
    }

    public sealed class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object[]> cache = new Dictionary<string, Object[]>();

        public static T Load<T>(string path) where T : Object => LoadAll<T>(path, false).FirstOrDefault();
        public static T[] LoadAll<T>(string path) where T : Object => LoadAll<T>(path, true);

        static T[] LoadAll<T>(string path, bool folder) where T : Object
        {
            string root = EngineHost.ResourcesPath;
            if (root == null) return new T[0];
            string full = Path.Combine(root, path);
            var found = new List<Object>();
            foreach (string ext in new[] { ".png", ".ttf", ".otf", ".wav", ".ogg", ".mp3" })
                if (File.Exists(full + ext)) found.AddRange(LoadFile(full + ext));
            // Like Unity, LoadAll on a folder path gives the assets inside it.
            if (folder && Directory.Exists(full))
                foreach (string f in Directory.GetFiles(full).OrderBy(f => f, StringComparer.Ordinal))
                    if (!f.EndsWith(".sprites")) found.AddRange(LoadFile(f));
            return found.OfType<T>().ToArray();
        }

        // A png gives one sprite "<name>_0" over the whole image, or, when "<file>.sprites" lists
        // frames (one per line: name [x y width height]), those frames.
        static Object[] LoadFile(string file)
        {
            if (cache.TryGetValue(file, out Object[] got)) return got;
            string name = Path.GetFileNameWithoutExtension(file);
            string ext = Path.GetExtension(file).ToLowerInvariant();
            Object[] result;
            if (ext == ".png")
            {
                byte[] b = File.ReadAllBytes(file);
                int w = 100, h = 100;
                if (b.Length >= 24 && b[0] == 137 && b[1] == 80)
                {
                    w = b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19];
                    h = b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23];
                }
                var tex = new Texture2D(w, h) { name = name };
                var sprites = new List<Object>();
                if (File.Exists(file + ".sprites"))
                {
                    foreach (string line in File.ReadAllLines(file + ".sprites"))
                    {
                        string[] p = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        if (p.Length == 0) continue;
                        Rect r = p.Length >= 5
                            ? new Rect(float.Parse(p[1]), float.Parse(p[2]), float.Parse(p[3]), float.Parse(p[4]))
                            : new Rect(0, 0, w, h);
                        Sprite s = Sprite.Create(tex, r, new Vector2(0.5f, 0.5f));
                        s.name = p[0];
                        sprites.Add(s);
                    }
                }
                else
                {
                    Sprite s = Sprite.Create(tex, new Rect(0, 0, w, h), new Vector2(0.5f, 0.5f));
                    s.name = name + "_0";
                    sprites.Add(s);
                }
                sprites.Add(tex);
                result = sprites.ToArray();
            }
            else if (ext == ".ttf" || ext == ".otf") result = new Object[] { new Font(name) };
            else if (ext == ".wav" || ext == ".ogg" || ext == ".mp3") result = new Object[] { new AudioClip { name = name } };
            else result = new Object[0];
            cache[file] = result;
            return result;
        }

        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            // A new empty object named after the file is made for any path, without any lookup.
            // Unity instead returns the engine's own built-in asset.
            var o = (T)Activator.CreateInstance(typeof(T), true);
            o.name = Path.GetFileNameWithoutExtension(path);
            return o;
        }
    }
}
