namespace Voice_Game
{
    class Settings
    {
        public Vector Anchor { get; set; }
    }

    class Vector
    {
        public double X, Y, Z;

        public Vector(double x, double y, double z)
        {
            X = x; Y = y; Z = z;
        }

        public override string ToString()
        {
            return X + "," + Y + "," + Z;
        }
    }

    class GameEngine
    {
        // Closest point to settings.Anchor on the path from the origin through (x, y, 0), never behind the origin.
        public Vector cpaOutput;

        public GameEngine(Settings settings, double x, double y)
        {
            // Scale of the anchor's projection onto (x, y), ignoring its Z; anchor (3,4,·) with
            // (1,0) gives t = 3.
            var t = (settings.Anchor.X * x + settings.Anchor.Y * y) / (x * x + y * y);
            // If x and y are both zero, t is NaN, fails t > 0, and yields the origin.
            cpaOutput = t > 0 ? new Vector(x * t, y * t, 0) : new Vector(0, 0, 0);
        }
    }
}
