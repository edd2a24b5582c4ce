/*
 * The match logic's fixed-point numbers, so that every client computes the same results. A Number
 * keeps its value as a whole count of 1/1024ths (raw); new Number(2, 700) is 2.700, and Parse reads
 * a decimal text to the nearest 1/1024th. PrecNumber does the same with 1/2^20ths, for rates.
 */
using System;
using System.Globalization;

namespace IM
{
    /// <summary>
    /// Every operator works on raw alone in whole-number arithmetic, which is what keeps results
    /// identical across clients.
    /// </summary>
    public struct Number : IComparable<Number>
    {
        /// <summary>
        /// A value is raw / 2^SHIFT, so the smallest step is 1/1024, about 0.001. SHIFT also
        /// rescales the products and quotients below.
        /// </summary>
        public const int SHIFT = 10;
        public const long FACTOR = 1L << SHIFT;
        public static readonly Number zero = new Number();
        public static readonly Number one = Raw(FACTOR);
        public static readonly Number two = Raw(2 * FACTOR);
        public static readonly Number half = Raw(FACTOR / 2);
        public static readonly Number k_Ten = Raw(10 * FACTOR);
        /// <summary>
        /// Its raw can still be shifted left by SHIFT within a long, which the / operator does to
        /// its dividend.
        /// </summary>
        public static readonly Number max = Raw(long.MaxValue >> SHIFT);

        public long raw;

        public Number(int integer)
        {
            // The multiply by the long FACTOR widens the int first, so any int fits: 3 gives raw
            // 3072.
            raw = integer * FACTOR;
        }

        /// <summary>integer plus thousandths, the sign of integer applying to both: (-2, 500) is -2.5.</summary>
        public Number(int integer, int thousandths)
        {
            // Rounds thousandths to the nearest 1/1024: 700 gives (716800 + 500) / 1000 = 717, so
            // (2, 700) is raw 2765, the same as Parse("2.7"). With integer 0 the fraction is
            // always added.
            long fraction = (thousandths * FACTOR + 500) / 1000;
            raw = integer * FACTOR + (integer < 0 ? -fraction : fraction);
        }

        public static Number Raw(long raw)
        {
            return new Number { raw = raw };
        }

        public static Number NewByInt(int value)
        {
            return new Number(value);
        }

        public static Number Parse(string text)
        {
            // Reads the text as a decimal with the invariant culture, so "2.7" means 2.7 on every
            // device and scales exactly to 2764.8 before rounding to 2765. Math.Round sends exact
            // halves to the even count.
            decimal value = decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            return Raw((long)System.Math.Round(value * FACTOR));
        }

        public static Number FromDouble(double value)
        {
            // Rounds to the nearest 1/1024, halves to even; this is how the double results of Sin,
            // Cos and Acos come back.
            return Raw((long)System.Math.Round(value * FACTOR));
        }

        public double ToDouble()
        {
            return (double)raw / FACTOR;
        }

        /// <summary>The greatest whole number not above the value.</summary>
        public int floor { get { return (int)(raw >> SHIFT); } }

        public static implicit operator Number(int value) { return new Number(value); }
        /// <summary>
        /// Truncates towards zero, unlike floor: -2.5 (raw -2560) gives -2 here, while floor's
        /// shift gives -3.
        /// </summary>
        public static explicit operator int(Number n) { return (int)(n.raw / FACTOR); }
        public static explicit operator float(Number n) { return (float)n.raw / FACTOR; }
        /// <summary>
        /// Goes through the double and rounds, so 0.1f becomes 102.4, then raw 102.
        /// </summary>
        public static explicit operator Number(float value) { return FromDouble(value); }

        public static Number operator +(Number a, Number b) { return Raw(a.raw + b.raw); }
        public static Number operator -(Number a, Number b) { return Raw(a.raw - b.raw); }
        public static Number operator -(Number a) { return Raw(-a.raw); }
        /// <summary>
        /// The raw product carries 2^20 scaling and the shift brings it back to 2^10, dropping the
        /// rest towards minus infinity: 1.5 * 2 is 1536 * 2048 &gt;&gt; 10 = 3072, that is 3.
        /// </summary>
        public static Number operator *(Number a, Number b) { return Raw((a.raw * b.raw) >> SHIFT); }
        /// <summary>
        /// The dividend is scaled up first so the quotient keeps its fraction: 3 / 2 is (3072
        /// &lt;&lt; 10) / 2048 = 1536, that is 1.5. Long division truncates towards zero, and a
        /// zero divisor throws DivideByZeroException.
        /// </summary>
        public static Number operator /(Number a, Number b) { return Raw((a.raw << SHIFT) / b.raw); }
        public static Number operator %(Number a, Number b) { return Raw(a.raw % b.raw); }
        /// <summary>
        /// Equality is exact on raw, with no tolerance.
        /// </summary>
        public static bool operator ==(Number a, Number b) { return a.raw == b.raw; }
        public static bool operator !=(Number a, Number b) { return a.raw != b.raw; }
        public static bool operator <(Number a, Number b) { return a.raw < b.raw; }
        public static bool operator >(Number a, Number b) { return a.raw > b.raw; }
        public static bool operator <=(Number a, Number b) { return a.raw <= b.raw; }
        public static bool operator >=(Number a, Number b) { return a.raw >= b.raw; }

        public int CompareTo(Number other) { return raw.CompareTo(other.raw); }
        public override bool Equals(object obj) { return obj is Number n && n.raw == raw; }
        /// <summary>
        /// Hashes raw, so Numbers that are Equal hash alike.
        /// </summary>
        public override int GetHashCode() { return raw.GetHashCode(); }

        public override string ToString()
        {
            // Shows at most three decimals with a '.' in any culture; raw 2765 is 2.7001953125 and
            // rounds to 2.700.
            return System.Math.Round((decimal)raw / FACTOR, 3).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A finer fixed-point number for probabilities: raw counts 1/2^20ths.</summary>
    public struct PrecNumber : IComparable<PrecNumber>
    {
        public const int SHIFT = 20;
        public const long FACTOR = 1L << SHIFT;
        public static readonly PrecNumber zero = new PrecNumber();
        public static readonly PrecNumber one = new PrecNumber { raw = FACTOR };

        public long raw;

        public static explicit operator PrecNumber(int value) { return new PrecNumber { raw = value * FACTOR }; }
        /// <summary>
        /// Exact: 0.5 (raw 512) shifts by the 10 extra bits to raw 524288.
        /// </summary>
        public static explicit operator PrecNumber(Number value) { return new PrecNumber { raw = value.raw << (SHIFT - Number.SHIFT) }; }
        /// <summary>
        /// Drops the 10 finer bits towards minus infinity, so PrecNumbers less than 1/1024 apart
        /// can become the same Number.
        /// </summary>
        public static explicit operator Number(PrecNumber value) { return Number.Raw(value.raw >> (SHIFT - Number.SHIFT)); }

        public static PrecNumber operator +(PrecNumber a, PrecNumber b) { return new PrecNumber { raw = a.raw + b.raw }; }
        public static PrecNumber operator -(PrecNumber a, PrecNumber b) { return new PrecNumber { raw = a.raw - b.raw }; }
        /// <summary>
        /// 0.5 * 0.5 is 524288 * 524288 &gt;&gt; 20 = 262144, that is 0.25. The raw product is
        /// formed in a long before the shift.
        /// </summary>
        public static PrecNumber operator *(PrecNumber a, PrecNumber b) { return new PrecNumber { raw = (a.raw * b.raw) >> SHIFT }; }
        public static bool operator ==(PrecNumber a, PrecNumber b) { return a.raw == b.raw; }
        public static bool operator !=(PrecNumber a, PrecNumber b) { return a.raw != b.raw; }
        public static bool operator <(PrecNumber a, PrecNumber b) { return a.raw < b.raw; }
        public static bool operator >(PrecNumber a, PrecNumber b) { return a.raw > b.raw; }
        public static bool operator <=(PrecNumber a, PrecNumber b) { return a.raw <= b.raw; }
        public static bool operator >=(PrecNumber a, PrecNumber b) { return a.raw >= b.raw; }

        public int CompareTo(PrecNumber other) { return raw.CompareTo(other.raw); }
        public override bool Equals(object obj) { return obj is PrecNumber n && n.raw == raw; }
        public override int GetHashCode() { return raw.GetHashCode(); }
        /// <summary>
        /// Shows up to six decimals in the invariant culture, with trailing zeros dropped.
        /// </summary>
        public override string ToString() { return ((double)raw / FACTOR).ToString("0.######", CultureInfo.InvariantCulture); }
    }
}
