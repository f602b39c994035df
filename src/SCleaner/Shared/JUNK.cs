/*
 * Keeps running item and byte totals across every cleaner's scan and formats them as display
 * strings. The totals grow with each Set until Reset zeroes them.
 */
using System;

namespace SCleaner.Shared
{
    public static class JUNK
    {
        private static long _Size = 0;
        private static long _Count = 0;

        public static string Set(this long Count)
        {
            _Count += Count;
            return $"{Count} Items";
        }

        public static string Set(long Count, long Size)
        {
            _Count += Count;
            _Size += Size;
            return $"{Count} Items [{Calc(Size)}]";
        }

        public static string Total() => $"Total Junk: {_Count} Items [{Calc(_Size)}]";

        public static void Reset() => _Size = _Count = 0;

        private static string Calc(long Size)
        {
            // Units are 1000-based, and Math.Round on a decimal uses banker's rounding. For
            // example, 1,250 bytes gives 1.25, which becomes "1.2 Kb", and 1,536,000 bytes shows
            // as "1.5 Mb".
            string RoundOff(long DivideBy) => $"{Math.Round(decimal.Divide(Size, DivideBy), 1)}";

            if (Size == 0) return "0.0 Kb";
            if (Size >= 1000000000) return $"{RoundOff(1000000000)} Gb";
            if (Size >= 1000000) return $"{RoundOff(1000000)} Mb";
            return $"{RoundOff(1000)} Kb";
        }
    }
}
