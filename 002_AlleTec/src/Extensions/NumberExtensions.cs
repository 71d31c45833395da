/*
 * Extension methods for numbers, dates and enums: min, max and clamping, counting decimal digits,
 * rounding to significant digits or to a step size, divisibility tests, duration text and bit-flag
 * edits. The shared Increments list drives step detection. GetIncrement picks the largest step
 * below 1 that evenly divides a value's fractional part. The list's smallest entry is the floor
 * below which RoundToIncrement leaves values unchanged and IsIncrementable reports false.
 * ToSignificantValue relies on GetClampedValue, and the DateTime overload of GetIncrement works on
 * the decimal OA date from ToDecimalOADate. Many numeric helpers catch exceptions and return the
 * input, zero or false instead of throwing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AlleTec.System2.Math2;
using System;

namespace AlleTec.Extensions
{
    public static class NumberExtensions
    {

        /// <summary>
        /// Candidate step sizes, largest first. Only the entries below 1 (0.5 down to 0.005) are
        /// tried by GetIncrement, and Min() gives the 0.005 floor used by RoundToIncrement and
        /// IsIncrementable.
        /// </summary>
        public static List<decimal> Increments = new List<decimal>
        {
            10, 5, 1, (decimal)0.5, (decimal)0.1, (decimal)0.05, (decimal)0.01, (decimal)0.005
        };

        /// <summary>
        /// Tolerances from 1 down to 0.000001, each stored as a boxed decimal in an object array.
        /// </summary>
        public static object[] MaxRoundTolerances =
        {
            (decimal)1, (decimal)0.5, (decimal)0.1, (decimal)0.05, (decimal)0.01, (decimal)0.005, (decimal)0.001, (decimal)0.0005, (decimal)0.0001, (decimal)0.00001, (decimal)0.000001
        };
        /// <summary>
        /// On a tie the second argument is returned, and GetMaximum does the same.
        /// </summary>
        public static T GetMinimum<T>(this T value, T value2) where T : IComparable<T>
        {
            return value.CompareTo(value2) < 0 ? value : value2;
        }
        public static T GetMaximum<T>(this T value, T value2) where T : IComparable<T>
        {
            return value.CompareTo(value2) > 0 ? value : value2;
        }
        /// <summary>
        /// Finds the fewest decimal places that round to the value itself, for example 2.375 gives
        /// 3. Values needing more than 14 places fall through to 14.
        /// </summary>
        public static int GetDecimalDigits(this double value)
        {
            for (var i = 0; i < 15; i++)
        {
            if (Math.Round(value, i) == value)
                return i;
        }
        return 14;
    }


    /// <summary>
    /// Same search over 0 to 27 places, with 28 as the fallback since decimal holds at most 28
    /// fractional digits.
    /// </summary>
    public static int GetDecimalDigits(this decimal value)
    {
        for (var i = 0; i < 28; i++)
        {
            if (Math.Round(value, i) == value)
                return i;
        }
        return 28;
    }


        public static double GetFractionalPart(this double value)
        {
            // The absolute value is taken first, so -2.75 yields 0.75 rather than a negative
            // fraction.
            double number = Math.Abs(value);
            return number - Math.Floor(number);
        }

        public static decimal GetFractionalPart(this decimal value)
        {
            decimal number = Math.Abs(value);
            return number - Math.Floor(number);
        }



        public static decimal ToSignificantValue(this decimal value, int significant = 6)
        {
            try
            {
                // The digit count is forced into 3..12, so a request for 15 uses 12.
                significant = significant.GetClampedValue(3, 12);
                var one = Convert.ToDecimal(Math.Pow(10, significant));
                // Values at or above 10^significant already have enough integer digits and are
                // only rounded to a whole number. Negative values always take the format path
                // below.
                if (value >= one)
                    return Math.Round(value, 0);
                // Formatting with G and parsing back trims to the digit count, for example
                // 123.456789 with 6 gives 123.457. Both steps use the current culture, so they
                // agree on the separator.
                var newValue = value.ToString("G" + significant);
                return decimal.Parse(newValue);
            }
            catch (Exception e)
            {
                if (MyGlobals.IsDevelopMode)
                {
                    ShowMessage.Error(e, MethodBase.GetCurrentMethod());
                }

                // On any failure the input is returned unchanged.
                return value;

            }

        }



        public static string ToBestRoundedString(this decimal value, int decimalMax = 6)
        {
            // Tries each G precision from 0 to decimalMax and returns the first text whose parsed
            // value equals the input.
            for (var i = 0; i <= decimalMax; i++)
            {
                var newValue = value.ToString("G" + i);
                if (decimal.Parse(newValue) == value)
                    return newValue;
            }
            // non converted.
            return value.ToString();
        }

        public static bool IsIncrementable(this decimal value)
        {

            // GetIncrement only falls below 0.005 when it returns its 0.000001 fallback, so this
            // is false only for fractions that no listed step divides.
            return value.GetIncrement() >= Increments.Min();
        }
        public static double GetIncrement(this double value)
        {
            try
            {
                // Convert.ToDecimal throws on NaN, infinity or magnitudes beyond decimal, and
                // those cases yield a step of 1.
                return Convert.ToDouble(Convert.ToDecimal(value).GetIncrement());
            }
            catch (Exception)
            {
                return 1;
            }

        }
        public static decimal GetIncrement(this decimal value)
        {
            value = Math.Abs(value);
            // A whole number skips the loop and gets a step of 1.
            var fractionalPart = value.GetFractionalPart();
            if (fractionalPart > 0)
            {


                // Steps are tried from largest to smallest. For 2.35 the fraction 0.35 leaves a
                // remainder with 0.5 and 0.1 but none with 0.05, so 0.05 is returned.
                foreach (var potentialIncrement in
                    Increments.Where(i => i < 1).OrderByDescending(i => i))
                {
                    var result = Decimal.Remainder(fractionalPart, potentialIncrement);
                    if (Math.Round(result, 26) == 0) return potentialIncrement;
                }
                // Fractions such as 0.003 that no listed step divides get this fixed 0.000001.
                return Convert.ToDecimal(0.000001);
            }
            return 1;

        }
        public static decimal GetIncrement(this DateTime value)
        {

            // Candidate steps come from TimeValue.IncrementsDateTime, restricted to those below
            // one day and tried largest first.
            var vals = TimeValue.IncrementsDateTime.Where(i =>
                i < 1).OrderByDescending(i => i);

            var outputvalue = Math.Round(value.ToDecimalOADate(), TimeValue.TimeRoundings);
            foreach (var potentialIncrement in
                vals)
            {
                // Each remainder is also written to the console on every iteration.
                Console.WriteLine(Decimal.Remainder(outputvalue, potentialIncrement));
                var rem = Decimal.Remainder(outputvalue, potentialIncrement);
                if (Math.Round(rem, TimeValue.TimeRoundings) == 0) return potentialIncrement;
            }
            // Fallbacks by clock component when no listed step divides the OA date. A zero minute,
            // second and millisecond gives 30 minutes, and whole minutes give one minute. Anything
            // else gives one second.
            if (value.Millisecond == 0 && value.Second == 0 && value.Minute == 0)
                return TimeValue.Minute*30;
            if (value.Millisecond == 0 && value.Second == 0 && value.Minute > 0)
                // minute, != 0
                return TimeValue.Minute;
            if ((value.Millisecond == 0) && (value.Second > 0))
                // seconds, != 0
                return TimeValue.Second;
            return TimeValue.Second;
        }

        public static double RoundToIncrement(this double value, double increment)
        {
            try
            {
                // A zero step or one below the smallest listed increment returns the value
                // untouched. The check runs in double before delegating to the decimal overload.
                if (increment == 0)
                    return value;
                if (increment < Increments.Select(v => Convert.ToDouble(v)).Min())
                    return value;
                var newValue = RoundToIncrement(Convert.ToDecimal(value), Convert.ToDecimal(increment));
                return Convert.ToDouble(newValue);
            }
            catch (Exception)
            {
                return value;
            }
        }

        public static decimal RoundToIncrement(this decimal value, decimal increment)
        {
            try
            {
                if (increment == 0)
                    return value;
                if (increment < Increments.Min())
                    return value;
                // Math.Round uses banker's rounding here. For 0.125 with step 0.05 the quotient
                // 2.5 rounds to 2, giving 0.10.
                return Math.Round(value/increment, 0)*increment;
            }
            catch (Exception)
            {
                return value;
            }
        }


        public static bool IsDivisible(this long value, long divisor)
        {
            try
            {
                // Integer division truncates: 10/3*3 is 9, so 10 is not divisible by 3. A zero
                // divisor throws DivideByZeroException and yields false.
                return value == value/divisor*divisor;
            }
            catch (Exception)
            {
                return false;
            }

        }
        public static bool IsDivisible(this double value, double divisor)
        {
            try
            {
                // Rounding the quotient and comparing at 15 places absorbs binary error. 0.3/0.1
                // is 2.9999999999999996, which rounds to 3, and the leftover of about -5.5e-17
                // rounds to 0, so the result is true.
                var valueDiv = Math.Round(value / divisor, 0) * divisor;
                return Math.Round(value - valueDiv, 15) == 0;
            }
            catch (Exception)
            {
                return false;
            }

        }



        public static bool IsDivisible(this decimal value, decimal divisor)
        {
            try
            {
                // Same approach at 23 places. A zero divisor throws and yields false.
                var valueDiv = Math.Round(value/divisor, 0)*divisor;
                return Math.Round(value - valueDiv, 23) == 0;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Only the divisor's time-of-day parts are checked, and the date is ignored. With a
        /// 15-minute divisor, 10:45:00 passes the minute test because 45 % 15 is 0.
        /// </summary>
        public static bool IsDivisible(this DateTime value, DateTime divisor)
        {
            // The seconds test ignores minutes, so a 30-second divisor accepts 10:07:30.
            if (divisor.Second > 0)
            {
                int remainder;
                Math.DivRem(value.Second, divisor.Second, out remainder);
                if (remainder == 0) return true;
            }

            if (divisor.Minute > 0 && value.Second == 0)
            {
                int remainder;
                Math.DivRem(value.Minute, divisor.Minute, out remainder);
                if (remainder == 0) return true;
            }
            // A one-hour divisor accepts any whole hour after midnight.
            if (divisor.Hour == 1 &&
                value.Hour > 0 && value.Minute == 0 &&
                value.Second == 0)
            {
                return true;
            }
            if (divisor.Hour > 1 &&
               value.Hour >= 0 && value.Minute == 0 &&
               value.Second == 0)
            {
                int remainder;
                Math.DivRem(value.Hour, divisor.Hour, out remainder);
                if (remainder == 0) return true;
            }

            return false;
        }

        public static int DivideToInt(this int value, int divisor)
        {
            // Rounds half to even: 5/2 gives 2 and 7/2 gives 4.
            return (int)(Math.Round(Convert.ToDouble(value) / Convert.ToDouble(divisor), 0));

        }
        public static double DivideToDouble(this int value, int divisor)
        {

            // Division in double, so a zero divisor gives infinity or NaN rather than an
            // exception.
            return Convert.ToDouble(value) / Convert.ToDouble(divisor);


        }
        public static decimal DivideToDecimal(this int value, int divisor)
        {

            // Decimal division throws DivideByZeroException on a zero divisor.
            return Convert.ToDecimal(value) / Convert.ToDecimal(divisor);


        }




        public static bool IsBetween<T>(this T value, dynamic lowerLimit, dynamic upperLimit) where T : struct
        {
            // Both limits are inclusive. The comparisons are bound at run time through dynamic, so
            // the limits may be of a different numeric type than T.
            return (value >= lowerLimit && (value <= upperLimit));
        }

        public static T GetClampedValue<T>(this T value, dynamic lowerLimit, dynamic upperLimit) where T : struct
        {
            if (value < lowerLimit)
            {
                // The limit is cast back to T at run time. ToSignificantValue passes int limits
                // with an int value.
                return (T)lowerLimit;
            }
            if (value > upperLimit)
            {
                return (T)upperLimit;
            }
            return value;
        }



        public static decimal ToDecimalOADate(this DateTime value)
        {
            try
            {
                var doubleValue = value.ToOADate();
                // The OA date is a day count with the time as a fraction, rounded to
                // TimeValue.TimeRoundings places. Dates ToOADate cannot represent return 0.
                return Math.Round(Convert.ToDecimal(doubleValue), TimeValue.TimeRoundings);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public static DateTime FromDecimalOADate(this decimal value)
        {
            try
            {
                // Failures return the OA-date zero value instead of throwing.
                var doubleValue = Math.Round(Convert.ToDouble(value), 15);
                return DateTime.FromOADate(doubleValue);
            }
            catch (Exception)
            {
                return DateTime.FromOADate(0);
            }
        }

        public static string ToStringDurationHMS(this DateTime value, bool hasMilliseconds = false)
        {
            // The DateTime is read as a duration: the whole part of its OA date counts days. An OA
            // value of 1.5 prints "1d 12h".
            var days = (int)value.ToOADate();
            var hours = value.Hour;
            var minutes = value.Minute;
            var seconds = value.Second;
            var milliseconds = value.Millisecond;

            // Zero components are left out, so a value of all zeros returns an empty string.
            var time = days > 0 ? days + "d " : string.Empty;
            time += hours > 0 ? hours + "h " : string.Empty;
            time += minutes > 0 ? minutes + "min " : string.Empty;
            // Milliseconds are printed with three digits, so 5 s and 50 ms reads as "5.050s".
            if (milliseconds > 0 & hasMilliseconds)
                time += seconds + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + milliseconds.ToString("000") + "s ";
            else
                time += seconds > 0 ? seconds + "s " : string.Empty;

            return time.Trim();

        }

        public static bool IsOneOf<T>(this T value, IEnumerable list) where T : IComparable<T>
        {
            // Each item is cast to T, so an element of another type throws InvalidCastException.
            // Matching uses Equals, not CompareTo.
            foreach (T item in list)
            {
                if (item.Equals(value) == true)
                    return true;
            }
            return false;

        }

        public static bool IsOneOf<T>(this T value, T[] list) where T : struct
        {
            foreach (var item in list)
            {
                if (item.Equals(value))
                    return true;
            }
            return false;
        }

        public static bool IsOneOf(this int? value, int a, int b, int? c = null, int? d = null, int? e = null)
        {
            // A null value never matches. The optional c, d and e stay null when omitted, and a
            // lifted == with null is false, so they never match a non-null value.
            if (value == null) return false;
            
            if (value == a) return true;
            if (value == b) return true;
            if (value == c) return true;
            if (value == d) return true;
            if (value == e) return true;
            
            return false;
        }

        public static bool IsOneOf(this decimal? value, decimal a, decimal b, decimal? c = null, decimal? d = null, decimal? e = null)
        {
            if (value == null) return false;

            if (value == a || value == b || value == c || value == d || value == e) return true;

            return false;
        }


        public static bool IsFlagSet<TEnum>(this TEnum value, TEnum flag) 
        {
            if (value == null || flag == null)
                return false;
            // The enum is widened to long for bit tests. The result is true when every bit of flag
            // is already in value: for value 5 (101), flag 4 is set, but flag 2 is not, since 5|2
            // is 7. A zero flag always counts as set.
            long longValue = Convert.ToInt64(value);
            long longFlag = Convert.ToInt64(flag);
            return longValue == (longValue | longFlag);

        }

        public static TEnum SetFlag<TEnum>(this TEnum value, TEnum flag)
        {
            // The arithmetic runs on dynamic longs so the result can be cast back to the enum
            // type.
            dynamic value1 = Convert.ToInt64(value);
            dynamic flag1 = Convert.ToInt64(flag);
            return (TEnum)(value1 | flag1);
        }
      

        public static TEnum ResetFlag<TEnum>(this TEnum value, TEnum flag)
        {
            dynamic value1 = Convert.ToInt64(value);
            dynamic flag1 = Convert.ToInt64(flag);
            // Clears every bit of flag, for example 7 with flag 2 gives 5.
            return (TEnum) (value1 & ~flag1);
        }

        public static TEnum ApplyFlag<TEnum>(this TEnum value, TEnum flag, bool setFlag)
        {
            return setFlag ? value.SetFlag(flag) : value.ResetFlag(flag);
        }

        public static bool IsTrue(this bool? value)
        {
            // A null value counts as false.
            return value.GetValueOrDefault();
        }
    }
}
