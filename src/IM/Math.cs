/*
 * Fixed-point maths of the match logic (angles in radians unless named Deg), the match's seeded
 * random numbers, and the conversions between the fixed-point and the engine's float vectors.
 */
namespace IM
{
    public static class Math
    {
        public static readonly Number PI = Number.FromDouble(System.Math.PI);

        public static Number Abs(Number n) { return n.raw < 0 ? -n : n; }
        public static Number Min(Number a, Number b) { return a < b ? a : b; }
        public static Number Max(Number a, Number b) { return a > b ? a : b; }
        public static Number Clamp(Number n, Number min, Number max) { return n < min ? min : n > max ? max : n; }

        public static Number Deg2Rad(Number degrees) { return Number.Raw(degrees.raw * PI.raw / (180 * Number.FACTOR)); }
        public static Number Rad2Deg(Number radians) { return Number.Raw(radians.raw * 180 * Number.FACTOR / PI.raw); }

        /// <summary>The square root by whole-number Newton steps on raw, so it is exact on every client.</summary>
        public static Number Sqrt(Number n)
        {
            if (n.raw <= 0) return Number.zero;
            long value = n.raw << Number.SHIFT;
            long root = value;
            long next = (root + 1) / 2;
            while (next < root)
            {
                root = next;
                next = (root + value / root) / 2;
            }
            return Number.Raw(root);
        }

        public static Number Sin(Number radians) { return Number.FromDouble(System.Math.Sin(radians.ToDouble())); }
        public static Number Cos(Number radians) { return Number.FromDouble(System.Math.Cos(radians.ToDouble())); }
        public static Number Acos(Number n) { return Number.FromDouble(System.Math.Acos(n.ToDouble())); }
        public static Number Atan(Number n) { return Number.FromDouble(System.Math.Atan(n.ToDouble())); }
    }

    /// <summary>
    /// The match's random numbers: a 64-bit linear congruential sequence from the match's seed (its
    /// high bits drawn), so every client draws the same values.
    /// </summary>
    public class Random
    {
        private ulong state;

        public Random(uint seed)
        {
            state = seed;
        }

        private uint Next()
        {
            state = state * 6364136223846793005UL + 1442695040888963407UL;
            return (uint)(state >> 32);
        }

        /// <summary>A number in [0, 1).</summary>
        public Number value { get { return Number.Raw(Next() % Number.FACTOR); } }

        /// <summary>A number in [min, max).</summary>
        public Number Range(Number min, Number max)
        {
            if (max <= min) return min;
            return min + Number.Raw((long)(Next() % (ulong)(max.raw - min.raw)));
        }

        /// <summary>A whole number in [min, max).</summary>
        public int Range(int min, int max)
        {
            if (max <= min) return min;
            return min + (int)(Next() % (uint)(max - min));
        }
    }

    public static class Utils
    {
        public static UnityEngine.Vector3 Convert(Vector3 v)
        {
            return new UnityEngine.Vector3((float)v.x, (float)v.y, (float)v.z);
        }

        public static Vector3 Convert(UnityEngine.Vector3 v)
        {
            return new Vector3((Number)v.x, (Number)v.y, (Number)v.z);
        }

        public static UnityEngine.Quaternion Convert(Quaternion q)
        {
            return new UnityEngine.Quaternion((float)q.x, (float)q.y, (float)q.z, (float)q.w);
        }
    }
}
