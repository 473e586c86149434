// Stand-in for the XNA/FNA types that AuroraBattles uses (Vector2, Rectangle); not the real framework.
namespace Microsoft.Xna.Framework
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X - b.X, a.Y - b.Y);
        }
    }

    public struct Rectangle
    {
        public int X;
        public int Y;
    }
}
