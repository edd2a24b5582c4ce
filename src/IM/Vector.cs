/*
 * Fixed-point vectors and rotations of the match logic. Angles are in degrees, as in the engine.
 */
namespace IM
{
    public struct Vector2
    {
        public Number x;
        public Number y;

        public Vector2(Number x, Number y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero { get { return new Vector2(); } }
        /// <summary>
        /// Each square is rounded down to 1/1024 before the whole-number Sqrt, so the length is the
        /// same on every client.
        /// </summary>
        public Number magnitude { get { return Math.Sqrt(x * x + y * y); } }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator *(Vector2 a, Number d) { return new Vector2(a.x * d, a.y * d); }
    }

    public struct Vector3
    {
        public Number x;
        public Number y;
        public Number z;

        public Vector3(Number x, Number y, Number z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// This is the default struct, with every part at raw 0.
        /// </summary>
        public static Vector3 zero { get { return new Vector3(); } }
        /// <summary>
        /// The ints convert implicitly through Number(int).
        /// </summary>
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 down { get { return new Vector3(0, -1, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
        public static Vector3 back { get { return new Vector3(0, 0, -1); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }
        public static Vector3 left { get { return new Vector3(-1, 0, 0); } }

        /// <summary>
        /// Each product is rounded down to 1/1024 before the sum.
        /// </summary>
        public Number sqrMagnitude { get { return x * x + y * y + z * z; } }
        public Number magnitude { get { return Math.Sqrt(sqrMagnitude); } }

        public Vector3 normalized
        {
            get
            {
                Number m = magnitude;
                // A zero vector stays zero instead of dividing by zero. For (3, 0, 4) the
                // magnitude is exactly 5, and x becomes (3072 << 10) / 5120 = 614, about 0.5996,
                // so the result is near unit length but not exact.
                return m == Number.zero ? zero : new Vector3(x / m, y / m, z / m);
            }
        }

        public void Normalize()
        {
            // Replaces the whole struct, so only the variable it is called on changes.
            this = normalized;
        }

        public static Number Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            // Uses the engine's component formula: Cross(right, up) is (0, 0, 1), forward.
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        public static Number Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }

        /// <summary>The angle between the two directions in degrees, 0 to 180.</summary>
        public static Number Angle(Vector3 from, Vector3 to)
        {
            Number lengths = from.magnitude * to.magnitude;
            if (lengths == Number.zero) return Number.zero;
            // Rounding can put the ratio just outside [-1, 1], where Acos returns NaN; the clamp
            // keeps it in range. For right and forward the dot is 0, so the angle is 90.
            double cos = Math.Clamp(Dot(from, to) / lengths, -Number.one, Number.one).ToDouble();
            // Acos runs in double and is rounded back to 1/1024.
            return Number.FromDouble(System.Math.Acos(cos) * 180 / System.Math.PI);
        }

        /// <summary>Moves current towards target by at most maxDelta, stopping on it.</summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, Number maxDelta)
        {
            Vector3 delta = target - current;
            Number distance = delta.magnitude;
            // The zero test stops a divide by zero when maxDelta is negative, because then
            // distance <= maxDelta fails even at distance 0. From the origin towards (10, 0, 0)
            // with maxDelta 3, the result is (3, 0, 0); a negative maxDelta moves away.
            if (distance <= maxDelta || distance == Number.zero) return target;
            return current + delta / distance * maxDelta;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, Number d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(Number d, Vector3 a) { return a * d; }
        /// <summary>
        /// Each part uses Number's / operator, so a zero d throws.
        /// </summary>
        public static Vector3 operator /(Vector3 a, Number d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
        /// <summary>Divides part by part.</summary>
        public static Vector3 operator /(Vector3 a, Vector3 b) { return new Vector3(a.x / b.x, a.y / b.y, a.z / b.z); }
        /// <summary>The floor part (x, z).</summary>
        public Vector2 xz { get { return new Vector2(x, z); } }
        /// <summary>
        /// Compares raw exactly, so vectors that differ by one 1/1024 step are unequal.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }

        public override bool Equals(object obj) { return obj is Vector3 v && v == this; }
        /// <summary>
        /// Built from the parts' raw hashes, so vectors equal under == hash alike.
        /// </summary>
        public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2); }
        public override string ToString() { return string.Format("({0}, {1}, {2})", x, y, z); }
    }

    public struct Quaternion
    {
        public Number x;
        public Number y;
        public Number z;
        public Number w;

        public Quaternion(Number x, Number y, Number z, Number w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        /// <summary>A rotation of angle degrees about axis.</summary>
        /// <summary>The rotation that turns forward (z) to the direction, about the vertical (the floor's heading).</summary>
        public static Quaternion LookRotation(Vector3 forward)
        {
            // Only the floor heading is kept, since the vertical part of forward is dropped; the
            // result turns about the vertical axis alone.
            Vector3 d = new Vector3(forward.x, Number.zero, forward.z);
            // A direction straight up or down, or a zero one, has no heading and gives identity.
            if (d == Vector3.zero) return identity;
            d = d.normalized;
            Number yaw = Math.Acos(Math.Clamp(d.z, -Number.one, Number.one));
            // Acos of d.z gives 0 to pi, and the sign of x picks the side. For left (-1, 0, 0),
            // d.z is 0, so yaw pi/2 becomes -pi/2 and the quaternion is (0, -0.707, 0, 0.707).
            if (d.x < Number.zero) yaw = -yaw;
            // This is a rotation of yaw about y. Through the * operator below it turns forward
            // into (sin yaw, 0, cos yaw), which is d.
            return new Quaternion(Number.zero, Math.Sin(yaw / 2), Number.zero, Math.Cos(yaw / 2));
        }

        public static Quaternion AngleAxis(Number angle, Vector3 axis)
        {
            // A zero axis normalizes to zero, which leaves only w.
            Vector3 n = axis.normalized;
            Number halfAngle = Math.Deg2Rad(angle) / 2;
            Number s = Math.Sin(halfAngle);
            // 90 degrees about up gives a half angle of pi/4 and the quaternion (0, 0.707, 0,
            // 0.707).
            return new Quaternion(n.x * s, n.y * s, n.z * s, Math.Cos(halfAngle));
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            // v + 2w(q x v) + 2 q x (q x v)
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Vector3.Cross(u, v) * 2;
            // The formula holds for unit quaternions, which AngleAxis and LookRotation build. With
            // u = (0, s, 0) and v forward, t is (2s, 0, 0) and the result is (2sw, 0, 1 - 2s²).
            // For 90 degrees about up that is about (1, 0, 0), right.
            return v + t * q.w + Vector3.Cross(u, t);
        }
    }
}
