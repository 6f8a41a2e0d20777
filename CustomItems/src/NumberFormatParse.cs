/*
 * Converts between numbers and their text or database values under a NumberRoundingType.
 * FormatNumeric renders a boxed value as text. The ParseNumeric family and ParseNumericAllowBlank
 * turn any object's ToString into a clamped, rounded double, decimal or nullable double.
 * Formatting and parsing both round through RoundNumeric: Money takes the decimal overload, and
 * every other type takes the double overloads. The static GetRoundingDigitsEvent is shared state;
 * when subscribed it sets the digit count per type, otherwise rounding keeps 6 significant digits
 * and Equal uses 9.
 */
using System;

namespace CustomItems
{
    /// <summary>
    /// 数字格式化
    /// 版本UT.20140917
    /// </summary>
    public class NumberFormatParse
    {
        /// <summary>
        /// 默认保留小数位数：2
        /// </summary>
        public const int MONEY_2DP = 2;

        /// <summary>
        /// Static, so one subscriber serves every caller in the process, and both RoundNumeric and
        /// Equal read it. With several handlers attached, the invocation yields the last handler's
        /// return value.
        /// </summary>
        public static event GetRoundingDigitsDelegate GetRoundingDigitsEvent;

        /// <summary>
        /// 根据数字类型将源文本格式化为数字或保留指定位数的小数并返回string类型结果
        /// </summary>
        /// <param name="val">源文本</param>
        /// <param name="nrt">类型</param>
        /// <returns>格式化的文本</returns>
        public static string FormatNumeric(object val, NumberRoundingType nrt)
        {
            // Both null and a database null render as an empty string rather than "0".
            if (val == null || val == DBNull.Value)
            {
                return string.Empty;
            }
            // The casts below unbox, so val must already be a boxed double, or a boxed decimal for
            // Money; a string, int or other type throws InvalidCastException and ends in the
            // catch.
            try
            {
                if (nrt == NumberRoundingType.Percentage)
                {
                    double res = RoundNumeric((Double)val, NumberRoundingType.Percentage);
                    // The stored value is a fraction, so 0.5 is shown as "50%".
                    return string.Format("{0}%", res * 100);
                }
                else if (nrt == NumberRoundingType.Money)
                {
                    decimal res = RoundNumeric((decimal)val, NumberRoundingType.Money);
                    // Thousands separators and exactly two decimals, following the current
                    // culture: 1234.5 becomes "1,234.50".
                    return string.Format("{0:#,##0.00}", res);
                }
                double dbres = RoundNumeric((double)val, nrt);
                return dbres.ToString();
            }
            catch
            {
                // Falls back to the raw text, neither rounded nor formatted.
                return val.ToString();
            }
        }

        /// <summary>
        /// 根据数字类型将源文本解析为数字并返回double类型的结果（无最小值限制）
        /// </summary>
        /// <param name="val">源文本</param>
        /// <param name="nrt">类型</param>
        /// <returns>解析后的数字</returns>
        public static double ParseNumeric(object val, NumberRoundingType nrt)
        {
            // The double extremes leave the clamp in the main overload with no effect.
            return ParseNumeric(val, double.MinValue, double.MaxValue, nrt);
        }

        /// <summary>
        /// 根据数字类型将源文本解析为数字并返回double类型的结果（无最大值限制）
        /// </summary>
        /// <param name="val">源文本</param>
        /// <param name="nrt">类型</param>
        /// <returns>解析后的数字</returns>
        public static double ParseNumeric(object val, double min, NumberRoundingType nrt)
        {
            return ParseNumeric(val, min, double.MaxValue, nrt);
        }

        /// <summary>
        /// 根据数字类型将源文本解析为数字并返回double类型的结果（有最大值限制）
        /// </summary>
        /// <param name="val">源文本</param>
        /// <param name="nrt">类型</param>
        /// <returns>解析后的数字</returns>
        public static double ParseNumeric(object val, double min, double max, NumberRoundingType nrt)
        {
            try
            {
                if (val == null || val == DBNull.Value)
                {
                    return 0;
                }

                // A reversed or equal range collapses, so every parsed value clamps to max.
                if (min >= max)
                {
                    min = max;
                }

                double dbval;

                string text = val.ToString();
                // Only the Percentage type strips a trailing "%"; for other types "15%" fails to
                // parse and takes the fallback below.
                if (nrt == NumberRoundingType.Percentage && text.EndsWith("%"))
                {
                    text = text.Substring(0, text.Length - 1);
                }

                // Unparseable or blank text gets the value in [min, max] closest to zero: min when
                // the range is all positive, max when it is all negative, otherwise 0. With min 1,
                // max 10 and text "abc" the result is 1.
                if (!double.TryParse(text, out dbval))
                {
                    if (min > 0)
                    {
                        return min;
                    }
                    if (max < 0)
                    {
                        return max;
                    }
                    
                    return 0;
                }

                // Typed percent text is taken as whole percents, with or without a trailing "%"
                // sign, so "15" and "15%" are stored as 0.15.
                if (nrt == NumberRoundingType.Percentage)
                {
                    dbval /= 100;
                }

                // Clamping comes after the percent division, so for Percentage min and max are
                // fractions: a max of 1 caps "150%" at 1.
                if (dbval < min)
                {
                    dbval = min;
                }
                else if (dbval > max)
                {
                    dbval = max;
                }

                if (nrt == NumberRoundingType.Money)
                {
                    // Money is rounded in decimal to get exact two-place, half-away-from-zero
                    // rounding. A double beyond decimal's range (about ±7.9e28) makes this cast
                    // throw, and the catch turns that into 0.
                    return (double)RoundNumeric((decimal)dbval, NumberRoundingType.Money);
                }

                return RoundNumeric(dbval, nrt);
            }
            catch
            {
                // Any exception, including one thrown by a rounding-digits handler, yields 0 even
                // when 0 lies outside [min, max].
                return 0;
            }
        }

        /// <summary>
        /// 根据数字类型将源文本解析为数字并返回decimal类型的结果（无最大值限制）
        /// </summary>
        public static decimal ParseNumeric(object val, decimal min, NumberRoundingType nrt)
        {
            return ParseNumeric(val, min, decimal.MaxValue, nrt);
        }
        /// <summary>
        /// 根据数字类型将源文本解析为数字并返回decimal类型的结果（有最大值限制）
        /// </summary>
        /// <param name="val">源文本</param>
        /// <param name="nrt">类型</param>
        /// <returns>解析后的数字</returns>
        public static decimal ParseNumeric(object val, decimal min, decimal max, NumberRoundingType nrt)
        {
            try
            {
                if (val == null || val == DBNull.Value)
                {
                    return 0;
                }

                if (min >= max)
                {
                    min = max;
                }

                decimal dbval;

                // Unlike the double overload, no "%" is stripped and no division by 100 happens,
                // so Percentage text is read as written. The fallback again picks the in-range
                // value nearest zero.
                if (!decimal.TryParse(val.ToString(), out dbval))
                {
                    if (min > 0)
                    {
                        return min;
                    }
                    if (max < 0)
                    {
                        return max;
                    }

                    return 0;
                }

                if (dbval < min)
                {
                    dbval = min;
                }
                else if (dbval > max)
                {
                    dbval = max;
                }

                if (nrt == NumberRoundingType.Money)
                {
                    return RoundNumeric(dbval, NumberRoundingType.Money);
                }

                // Non-money types round through the double overload and convert back, so they take
                // on double precision.
                return (decimal)RoundNumeric((double)dbval, nrt);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据数字类型将源文本解析为数字并返回可空double类型的结果
        /// </summary>
        /// <param name="val">源文本</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        /// <param name="nrt">类型</param>
        /// <returns>解析后的可空数字</returns>
        public static double? ParseNumericAllowBlank(object val, double min, double max, NumberRoundingType nrt)
        {
            try
            {
                if (val == null || val == DBNull.Value)
                {
                    return null;
                }

                if (min >= max)
                {
                    min = max;
                }

                // A trailing "%" marks the text as a percent whatever the type, so "12.5%" parsed
                // as Double yields 0.125.
                bool ifPercentSign = false;
                string v = val.ToString();
                if (v.EndsWith("%"))
                {
                    ifPercentSign = true;
                    v = v.Substring(0, v.Length - 1);
                }

                // Percentage text is divided by 100 with or without the sign.
                if (nrt == NumberRoundingType.Percentage)
                {
                    ifPercentSign = true;
                }

                double dbval;

                // The fallback depends on whether a bound was given at all: any min above
                // double.MinValue wins, then any max below double.MaxValue. Only with neither does
                // blank or unparseable text give null; with min 0 the text "" returns 0.
                if (!double.TryParse(v, out dbval))
                {
                    if (min > double.MinValue)
                    {
                        return min;
                    }
                    if (max < double.MaxValue)
                    {
                        return max;
                    }
                    return null;
                }

                if (ifPercentSign)
                {
                    dbval /= 100;
                }

                if (dbval < min)
                {
                    dbval = min;
                }
                else if (dbval > max)
                {
                    dbval = max;
                }

                if (nrt == NumberRoundingType.Money)
                {
                    return (double)RoundNumeric((decimal)dbval, NumberRoundingType.Money);
                }

                return RoundNumeric(dbval, nrt);
            }
            catch
            {
                // The catch returns 0, not null.
                return 0;
            }
        }

        /// <summary>
        /// 指定类型timesRounding
        /// </summary>
        public static double RoundNumeric(double value, NumberRoundingType nrt)
        {
            if (nrt == NumberRoundingType.Money)
            {
                // Amounts must use the decimal overload; this guard stops them from being rounded
                // as doubles.
                throw new Exception("Wrong rounding type for money!");
            }
            if (nrt == NumberRoundingType.Integer)
            {
                // Floor goes toward negative infinity: 2.7 gives 2 and -2.3 gives -3.
                return Math.Floor(value);
            }
            if (nrt == NumberRoundingType.Double)
            {
                return value;
            }
            // Other types ask the handler for a digit count, which RoundNumeric(double, int)
            // treats as significant digits, not decimal places.
            if (GetRoundingDigitsEvent != null)
            {
                int digits = GetRoundingDigitsEvent(nrt);
                return RoundNumeric(value, digits);
            }
            // Without a handler, 6 significant digits are kept: 3.14159265 becomes 3.14159.
            return RoundNumeric(value, 6);
        }

        /// <summary>
        /// Rounds to the default precision, the one that a type without its own setting gets.
        /// </summary>
        public static double RoundNumeric(double value)
        {
            return RoundNumeric(value, NumberRoundingType.Empty);
        }

        /// <summary>
        /// 保留指定位数的有效数字
        /// </summary>
        public static double RoundNumeric(double value, int digits)
        {
            // Zero digits means rounding up to a whole number: 2.1 gives 3 and -2.9 gives -2.
            if (digits == 0)
            {
                return double.Parse(Math.Ceiling(value).ToString());
            }

            // The "g" format keeps that many significant digits, and parsing the text back gives
            // the rounded number. With 3 digits, 1234.5 formats as "1.23E+03" and returns 1230,
            // and 0.0123456 returns 0.0123. Format and parse both use the current culture, so the
            // decimal separator matches.
            string sgf = "{0:g" + digits.ToString() + "}";
            return double.Parse(string.Format(sgf, value));
        }

        /// <summary>
        /// 只用于金额设置(精确2位小数，四舍五入)
        /// </summary>
        public static decimal RoundNumeric(decimal value, NumberRoundingType nrt)
        {
            if (nrt != NumberRoundingType.Money)
            {
                throw new Exception("Wrong rounding type!");
            }

            // For example, 2.345 gives 2.35 and -2.345 gives -2.35, where banker's rounding would
            // give 2.34.
            decimal res = Math.Round(value, 2, MidpointRounding.AwayFromZero);
            return res;
        }

        /// <summary>
        /// 判断两个double是否相等(精度9位小数)
        /// </summary>
        public static bool Equal(double d1, double d2)
        {
            return Equal(d1, d2, 9);
        }

        /// <summary>
        /// 判断两个double是否相等
        /// </summary>
        public static bool Equal(double d1, double d2, NumberRoundingType nrt)
        {
            // Without a handler the comparison uses 9 digits. With one, the type's digit count
            // sets the tolerance, so a handler returning 6 compares within 1e-5.
            if (GetRoundingDigitsEvent == null)
            {
                return Equal(d1, d2);
            }
            return Equal(d1, d2, GetRoundingDigitsEvent(nrt));
        }

        /// <summary>
        /// 比较两个double类型的数字在指定精度是否相等(DigitNumber==1时精度小数点后0位)
        /// </summary>
        public static bool Equal(double d1, double d2, int digits)
        {
            // The difference must be below 10^-(digits-1). With 3 digits, 1.004 against 1.0 passes
            // (0.004 × 100 = 0.4), but 1.02 fails (2). Digits of 1 or less need a difference under
            // 1, and the default 9 needs one under 1e-8.
            return Math.Abs(d1 - d2) * (digits < 1 ? 1 : Math.Pow(10, digits - 1)) < 1;
        }

        /// <summary>
        /// Handlers receive the rounding type and return the digit count used by RoundNumeric and
        /// Equal.
        /// </summary>
        public delegate int GetRoundingDigitsDelegate(NumberRoundingType nrt);
    }

    /// <summary>
    /// The NumberFormatParse helpers called on the number itself.
    /// </summary>
    public static class NumberFormatParseExtensions
    {
        public static string FormatNumeric(this double val, NumberRoundingType nrt)
        {
            // The double is boxed, so for Money the unboxing as decimal throws and the number's
            // plain ToString is returned instead of the "#,##0.00" pattern.
            return NumberFormatParse.FormatNumeric(val, nrt);
        }

        public static string FormatNumeric(this double? val, NumberRoundingType nrt)
        {
            // A null nullable boxes to null and formats as an empty string; a present value boxes
            // as a plain double.
            return NumberFormatParse.FormatNumeric(val, nrt);
        }

        public static double RoundNumeric(this double value, NumberRoundingType nrt)
        {
            return NumberFormatParse.RoundNumeric(value, nrt);
        }

        public static bool Equal(this double d1, double d2)
        {
            return NumberFormatParse.Equal(d1, d2);
        }
    }
}
