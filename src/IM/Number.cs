/*
 * The match logic's fixed-point number: a value kept as a whole count of thousandths (raw), so
 * that every client computes the same results. Parse reads a decimal text exactly.
 */
using System;
using System.Globalization;

namespace IM
{
    public struct Number
    {
        public const long FACTOR = 1000;
        public static readonly Number zero = new Number();

        public long raw;

        public static Number Parse(string text)
        {
            decimal value = decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            return new Number { raw = (long)Math.Round(value * FACTOR) };
        }

        public override string ToString()
        {
            return ((decimal)raw / FACTOR).ToString(CultureInfo.InvariantCulture);
        }
    }

    public struct Vector2
    {
        public Number x;
        public Number y;

        public Vector2(Number x, Number y)
        {
            this.x = x;
            this.y = y;
        }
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
    }
}
