/*
 * Turns a decimal into Persian words. NumberToFarsiStr handles the sign, the rounding and the
 * decimal part. Whole splits the integer part into groups of three digits, and Group spells out
 * each group from the digit tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NSCommon
{
    /// <summary>
    /// Numbers written out in Persian words.
    /// </summary>
    public static class NSNumbers
    {
        static readonly string[] ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه",
            "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        static readonly string[] tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        static readonly string[] hundreds = { "", "صد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        /// <summary>
        /// Decimal's largest value has 29 digits, which makes at most ten groups, so index 9 is the
        /// highest that Whole can reach.
        /// </summary>
        static readonly string[] scales = { "", "هزار", "میلیون", "میلیارد", "تریلیون", "کوادریلیون",
            "کوینتیلیون", "سکستیلیون", "سپتیلیون", "اکتیلیون" };
        static readonly string[] fractions = { "", "دهم", "صدم", "هزارم", "ده هزارم" };

        /// <summary>
        /// The amount in words, e.g. 1500000 gives "یک میلیون و پانصد هزار". Up to four decimal
        /// places are written after "ممیز" (2.5 gives "دو ممیز پنج دهم").
        /// </summary>
        public static string NumberToFarsiStr(decimal value)
        {
            if (value < 0) return "منفی " + NumberToFarsiStr(-value);
            // Limits the fraction to four digits, the last index of fractions.
            value = Math.Round(value, 4);
            decimal whole = Math.Truncate(value);
            string s = whole == 0 ? "صفر" : Whole(whole);
            // 0.05 becomes "0.05", then ".05", then "05". The kept zero makes the length 2, so
            // fractions[2] is used and the number read is 5. TrimEnd drops trailing zeros from the
            // decimal's scale, so 2.50 reads like 2.5.
            string frac = (value - whole).ToString(CultureInfo.InvariantCulture).TrimStart('0').TrimStart('.').TrimEnd('0');
            if (frac.Length > 0)
                s += " ممیز " + Whole(decimal.Parse(frac, CultureInfo.InvariantCulture)) + " " + fractions[frac.Length];
            return s;
        }

        static string Whole(decimal value)
        {
            List<string> parts = new List<string>();
            for (int scale = 0; value > 0; scale++)
            {
                // 2005 gives group 5 at scale 0 and group 2 at scale 1. Groups equal to zero are
                // skipped but still advance the scale, and Insert(0) puts the largest group first.
                int group = (int)(value % 1000);
                value = Math.Truncate(value / 1000);
                if (group != 0)
                    parts.Insert(0, Group(group) + (scale > 0 ? " " + scales[scale] : ""));
            }
            return string.Join(" و ", parts);
        }

        static string Group(int n)
        {
            List<string> w = new List<string>();
            // Group(125) adds hundreds[1], then tens[2], then ones[5]. Remainders below 20 go
            // straight to ones, which spells the teens whole.
            if (n >= 100) w.Add(hundreds[n / 100]);
            n %= 100;
            if (n >= 20)
            {
                w.Add(tens[n / 10]);
                n %= 10;
            }
            if (n > 0) w.Add(ones[n]);
            return string.Join(" و ", w);
        }
    }
}
