// Stand-in for Eyeshot: devDept.Eyeshot.Labels, screen labels that hold their anchor point, text or image.
using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Labels
{
    public abstract class Label
    {
        public Point3D AnchorPoint;
        public Color Color;
        public ContentAlignment Alignment;
        public bool Selectable = true, Selected, Visible = true;
        protected Label(Point3D anchor, Color color) { AnchorPoint = anchor; Color = color; }
    }

    public class TextOnly : Label
    {
        public string Text;
        public Font Font;
        public Color FillColor = Color.Empty;
        public TextOnly(Point3D anchor, string text, Font font, Color color) : base(anchor, color) { Text = text; Font = font; }
        public TextOnly(double x, double y, double z, string text, Font font, Color color) : this(new Point3D(x, y, z), text, font, color) { }
    }

    /// <summary>A text drawn at an offset (in pixels) from its anchor, joined to it by a leader.</summary>
    public class LeaderAndText : TextOnly
    {
        public Vector2D Offset;
        public LeaderAndText(Point3D anchor, string text, Font font, Color color, Vector2D offset) : base(anchor, text, font, color) { Offset = offset; }
        public LeaderAndText(double x, double y, double z, string text, Font font, Color color, Vector2D offset) : this(new Point3D(x, y, z), text, font, color, offset) { }
    }

    public class LeaderAndImage : Label
    {
        public Image Image;
        public Vector2D Offset;
        public LeaderAndImage(Point3D anchor, Image image, Color color, Vector2D offset) : base(anchor, color) { Image = image; Offset = offset; }
        public LeaderAndImage(double x, double y, double z, Image image, Color color, Vector2D offset) : this(new Point3D(x, y, z), image, color, offset) { }
    }
}
