// Stand-in for the Android host: Android.Graphics and Android.Graphics.Drawables. Colours are
// real values; drawing calls are accepted and render nothing.
using System;
using System.Globalization;
using Android.Content.Res;

namespace Android.Graphics
{
    /// <summary>
    /// Mimics Android.Graphics: colours hold packed ARGB ints and bitmaps only their size, while
    /// paints, shaders, paths and canvases accept calls and keep nothing that is drawn.
    /// </summary>
    public struct Color : IEquatable<Color>
    {
        readonly int argb;

        public Color(int argb) => this.argb = argb;

        public byte R => (byte)(argb >> 16);

        public byte G => (byte)(argb >> 8);

        public byte B => (byte)argb;

        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        public static Color Black => new Color(unchecked((int)0xFF000000));

        public static Color Blue => new Color(unchecked((int)0xFF0000FF));

        public static Color Transparent => new Color(0);

        public static Color Rgb(int red, int green, int blue) => Argb(255, red, green, blue);

        public static Color Argb(int alpha, int red, int green, int blue) =>
            new Color((alpha & 0xFF) << 24 | (red & 0xFF) << 16 | (green & 0xFF) << 8 | (blue & 0xFF));

        /// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
        public static Color ParseColor(string colorString)
        {
            // Only the hex forms parse, so colour names such as "red", which Android accepts,
            // throw here; "#336699" gains alpha FF and gives 0xFF336699.
            if (colorString == null || colorString.Length is not (7 or 9) || colorString[0] != '#'
                || !uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint value))
                throw new ArgumentException("Unknown color: " + colorString);
            return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xFF000000 : value)));
        }

        public static implicit operator int(Color color) => color.argb;

        public bool Equals(Color other) => argb == other.argb;

        public override bool Equals(object obj) => obj is Color other && Equals(other);

        public override int GetHashCode() => argb;

        public static bool operator ==(Color a, Color b) => a.argb == b.argb;

        public static bool operator !=(Color a, Color b) => a.argb != b.argb;

        public override string ToString() => "#" + ((uint)argb).ToString("X8");
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
    }

    /// <summary>A font; fonts are not rendered, so their files are not read.</summary>
    public class Typeface : Java.Lang.Object
    {
        public static Typeface Default { get; } = new Typeface();

        public static Typeface CreateFromAsset(AssetManager mgr, string path) => new Typeface();
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
    }

    public class Paint : Java.Lang.Object
    {
        public Paint()
        {
        }

        /// <summary>
        /// The flags are ignored, unlike Android, which sets them on the paint.
        /// </summary>
        public Paint(PaintFlags flags)
        {
        }

        public Color Color { get; set; }

        public int Alpha { get; set; } = 255;

        public float StrokeWidth { get; set; }

        public float TextSize { get; set; } = 12;

        public Align TextAlign { get; set; }

        public void SetStyle(Style style)
        {
        }

        public void SetTypeface(Typeface typeface)
        {
        }

        public void SetShader(Shader shader)
        {
        }

        public void SetXfermode(Xfermode xfermode)
        {
        }

        public enum Style
        {
            Fill = 0,
            Stroke = 1,
            FillAndStroke = 2,
        }

        public enum Align
        {
            Left = 0,
            Center = 1,
            Right = 2,
        }
    }

    /// <summary>Accepts drawing and renders nothing.</summary>
    public class Canvas : Java.Lang.Object
    {
        int saveCount = 1;

        public Canvas()
        {
        }

        public Canvas(Bitmap bitmap)
        {
        }

        public int Save() => saveCount++;

        public void Restore() => saveCount = Math.Max(1, saveCount - 1);

        public void Translate(float dx, float dy)
        {
        }

        public void Rotate(float degrees, float px, float py)
        {
        }

        public void DrawRect(RectF rect, Paint paint)
        {
        }

        public void DrawRect(float left, float top, float right, float bottom, Paint paint)
        {
        }

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint)
        {
        }

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint)
        {
        }

        public void DrawText(string text, float x, float y, Paint paint)
        {
        }

        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
        {
        }

        public void DrawPath(Path path, Paint paint)
        {
        }

        public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint)
        {
        }
    }

    public class RectF : Java.Lang.Object
    {
        public float Left, Top, Right, Bottom;

        public RectF(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Width() => Right - Left;

        public float Height() => Bottom - Top;
    }

    public class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;
    }

    public class PointF : Java.Lang.Object
    {
        public float X, Y;

        public PointF(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public class Point : Java.Lang.Object
    {
        public int X, Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }
    }

    public class Path : Java.Lang.Object
    {
        public void MoveTo(float x, float y)
        {
        }

        public void LineTo(float x, float y)
        {
        }

        public void QuadTo(float x1, float y1, float x2, float y2)
        {
        }
    }

    public class Matrix : Java.Lang.Object
    {
    }

    /// <summary>A bitmap of a size; its pixels are not kept.</summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
                throw new ArgumentException("width and height must be > 0");
            return new Bitmap(width, height);
        }

        /// <summary>
        /// The source and region are not checked, whereas Android throws when the region runs
        /// outside the source bitmap.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) =>
            CreateBitmap(width, height, Config.Argb8888);

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            CreateBitmap(dstWidth, dstHeight, Config.Argb8888);

        public sealed class Config : Java.Lang.Object
        {
            public static readonly Config Argb8888 = new Config();
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Drawables are not rendered: each decodes to a one-pixel bitmap.</summary>
        public static Bitmap DecodeResource(Resources res, int id) => Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
    }

    public class Shader : Java.Lang.Object
    {
        public enum TileMode
        {
            Clamp = 0,
            Repeat = 1,
        }
    }

    public class LinearGradient : Shader
    {
        /// <summary>
        /// The points, colours and tile mode are ignored, where Android builds a gradient shader
        /// from them.
        /// </summary>
        public LinearGradient(float x0, float y0, float x1, float y1, Color color0, Color color1, TileMode tile)
        {
        }
    }

    public class Xfermode : Java.Lang.Object
    {
    }

    public class PorterDuffXfermode : Xfermode
    {
        public PorterDuffXfermode(PorterDuff.Mode mode)
        {
        }
    }

    public static class PorterDuff
    {
        public enum Mode
        {
            DstIn = 6,
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
        public Rect Bounds { get; private set; } = new Rect(0, 0, 0, 0);

        public void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);

        public virtual void Draw(Canvas canvas)
        {
        }
    }

    public class GradientDrawable : Drawable
    {
        /// <summary>
        /// The orientation and colours are ignored, where Android paints a gradient with them.
        /// </summary>
        public GradientDrawable(Orientation orientation, int[] colors)
        {
        }

        public enum Orientation
        {
            RightLeft = 2,
        }
    }
}
