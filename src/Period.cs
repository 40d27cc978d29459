using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace XamDataChart
{
    /// <summary>
    /// 时间周期值对象: 持仓时间(万得EDB数据中的结算期)
    /// </summary>
    [DataContract]
    public struct Period : IComparable<Period>, IComparable, IEquatable<Period>
    {

        /// <summary>
        /// Gets or sets 时间单位： 秒，分，时，日，周，月，季，年
        /// </summary>
        [DataMember]
        public TimeUnit Unit { get; set; }

        /// <summary>
        /// Gets or sets 时间长度
        /// </summary>
        [DataMember]
        public double Duration { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="period">3W=3周，25Q=25个季度</param>
        public Period(string period)
            : this()
        {
            // Throws InvalidCastException for text that Parse rejects.
            Period p = Period.Parse(period);
            Duration = p.Duration;
            Unit = p.Unit;
        }

        /// <summary>
        /// 构造:自定义时间单位和时间长度。
        /// </summary>
        /// <param name="duration">时间长度</param>
        /// <param name="unit">时间单位</param>
        public Period(double duration, TimeUnit unit)
            : this()
        {
            Duration = duration;
            Unit = unit;
        }

       /// <summary>
        /// 替代string
        /// </summary>
        /// <param name="period">3W=3周，25Q=25个季度</param>
        /// <returns>对象</returns>
        public static Period Parse(string period)
        {
            Period p = new Period();
            // Input is upper-cased and trimmed, so "3w " parses the same as "3W"; null input
            // throws NullReferenceException.
            period = period.ToUpper().Trim();
            // Suffixes are tried in this order; "5MIN" ends in "N", so none of the one-letter
            // suffixes before it match and it is read as minutes.
            if (period.EndsWith("Y", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "Y");
                p.Unit = TimeUnit.Year;
            }
            else if (period.EndsWith("Q", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "Q");
                p.Unit = TimeUnit.Quarter;
            }
            else if (period.EndsWith("M", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "M");
                p.Unit = TimeUnit.Month;
            }
            else if (period.EndsWith("W", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "W");
                p.Unit = TimeUnit.Week;
            }
            else if (period.EndsWith("D", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "D");
                p.Unit = TimeUnit.Day;
            }
            else if (period.EndsWith("H", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "H");
                p.Unit = TimeUnit.Hour;
            }
            else if (period.EndsWith("MIN", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "MIN");
                p.Unit = TimeUnit.Minute;
            }
            else if (period.EndsWith("S", StringComparison.OrdinalIgnoreCase))
            {
                p.Duration = ParseDuration(period, "S");
                p.Unit = TimeUnit.Second;
            }
            else
            {
                // Text with no recognised suffix throws here instead of returning Undefined;
                // TryParse turns this into false.
                throw new InvalidCastException(string.Format("The input string, {0}, cannot be converted to period.", period));
            }
            return p;
        }

        /// <summary>
        /// 尝试将字符串转换到时间周期
        /// </summary>
        /// <param name="period">3W=3周，25Q=25个季度</param>
        /// <param name="result">转换后的对象</param>
        /// <returns>转换成功与否</returns>
        public static bool TryParse(string period, out Period result)
        {
            // Only InvalidCastException is caught; other exceptions, such as from null input,
            // still propagate.
            try
            {
                result = Period.Parse(period);
                return true;
            }
            catch (InvalidCastException)
            {

            }
            // On failure result is 0Y, which compares equal to any zero-length period.
            result = Period.Undefined;
            return false;
        }

        /// <summary>
        /// 等式相关的运算符
        /// </summary>
        /// <param name="p1">Period1</param>
        /// <param name="p2">Period2</param>
        /// <returns>值</returns>
        public static bool operator ==(Period p1, Period p2)
        {
            return p1.Equals(p2);
        }

        public static bool operator !=(Period p1, Period p2)
        {
            return !(p1 == p2);
        }

        /// <summary>
        /// Operator +
        /// </summary>
        /// <param name="p1">Period1</param>
        /// <param name="p2">Period2</param>
        /// <returns>值</returns>
        public static Period operator +(Period p1, Period p2)
        {
            // The result keeps the left operand's unit, e.g. 1Y + 6M converts 6M to 0.5Y and gives
            // 1.5Y.
            Period converted = p2.Convert(p1.Unit);
            double d = p1.Duration + converted.Duration;
            return new Period(d, p1.Unit);
        }

        public static Period operator +(Period p1, double addition)
        {
            return new Period(p1.Duration + addition, p1.Unit);
        }
        /// <summary>
        /// Operator -
        /// </summary>
        /// <param name="p1">Period1</param>
        /// <param name="p2">Period2</param>
        /// <returns>值</returns>
        public static Period operator -(Period p1, Period p2)
        {
            Period converted = p2.Convert(p1.Unit);
            double d = p1.Duration - converted.Duration;
            return new Period(d, p1.Unit);
        }

        public static Period operator -(Period p1, double diff)
        {
            return new Period(p1.Duration - diff, p1.Unit);
        }

        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="newUnit">新单位</param>
        /// <returns>转换后的实例</returns>
        public Period Convert(TimeUnit newUnit)
        {
            // Factor from seconds per unit, e.g. Month to Day is 2592000 / 86400 = 30, so 2M
            // becomes 60D.
            double c = (double)Step[(int)Unit] / Step[(int)newUnit];
            double d = Duration * c;
            return new Period(d, newUnit);
        }

        #region IComparable

        /// <summary>
        /// 比较当前对象与同一类型的另一个对象
        /// </summary>
        /// <param name="other">其他的周期值</param>
        /// <returns>-1,0,1</returns>
        public int CompareTo(Period other)
        {
            // The other period is converted into this unit, so comparison depends only on length;
            // conversion in floating point can make nearly equal lengths differ in sign.
            Period o = other.Convert(Unit);
            return Math.Sign(Duration - o.Duration);
        }

        /// <summary>
        /// 比较当前对象与另一个对象
        /// </summary>
        /// <param name="obj">其他的周期值</param>
        /// <returns>-1,0,1</returns>
        public int CompareTo(object obj)
        {
            if (obj is Period)
            {
                return CompareTo((Period)obj);
            }
            else throw new InvalidCastException("The input object is not a valid Period.");
        }

        #endregion IComparable
        /// <summary>
        /// String
        /// </summary>
        /// <returns>字符串形式</returns>
        public override string ToString()
        {
            // Output uses the current culture's number format, while ParseDuration reads with the
            // invariant culture, so text may not parse back in cultures with a comma decimal
            // separator.
            switch (Unit)
            {
                case TimeUnit.Second:
                    return Duration + "S";
                case TimeUnit.Minute:
                    return Duration + "MIN";
                case TimeUnit.Hour:
                    return Duration + "H";
                case TimeUnit.Day:
                    return Duration + "D";
                case TimeUnit.Week:
                    return Duration + "W";
                case TimeUnit.Month:
                    return Duration + "M";
                case TimeUnit.Quarter:
                    return Duration + "Q";
                case TimeUnit.Year:
                    return Duration + "Y";
                default:
                    return Duration.ToString();
            }

        }

        #region IEquatable<Period> Members

        /// <summary>
        /// 值相等指示（覆盖ValueType.Equals）
        /// </summary>
        /// <param name="other">比较的对象</param>
        /// <returns>True or False</returns>
        public bool Equals(Period other)
        {
            // Equality is by length across units, so 12M == 1Y is true.
            return CompareTo(other) == 0;
        }

        /// <summary>
        /// 指示指定的 Object 是否等于当前的 Period
        /// </summary>
        /// <param name="obj">比较的指明的Object</param>
        /// <returns>True or False</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            return obj is Period && Equals((Period)obj);
        }

        /// <summary>
        /// Gets Undefined
        /// </summary>
        public static readonly Period Undefined = new Period(0, TimeUnit.Year);
        #endregion IEquatable<Period> Members

        /// <summary>
        /// Gets Hash code
        /// </summary>
        /// <returns>Hash</returns>
        public override int GetHashCode()
        {
            // The hash is of the length in seconds, so periods that are equal across units,
            // such as 12M and 1Y, get the same hash, as Equals requires.
            return Convert(TimeUnit.Second).Duration.GetHashCode();
        }
        #region 转换的系数

        /// <summary>
        /// 转换到整数
        /// </summary>
        /// <param name="period">Period</param>
        /// <param name="unit">时间单位</param>
        /// <returns>double</returns>
        private static double ParseDuration(string period, string unit)
        {
            // Everything before the suffix must be a number in invariant format; NumberStyles.Any
            // also accepts signs, thousands separators and currency symbols.
            string durationString = period.Substring(0, period.Length - unit.Length).Trim().ToUpper();

            double result;
            if (double.TryParse(durationString, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            throw new InvalidCastException(string.Format("The input string, {0}, cannot be converted to period.", period));
        }
        
        /// <summary>
        /// 采用秒做为时间转换的基础。
        /// </summary>
        private static readonly int[] Step =
        {
            1,  //second  = 1 * second
            60, //minute  = 60 * second
            3600,   //hour    = 60 * 60 * second
            3600*24,    //day     = 24 * hour
            3600*24*7,  //week    = 7 * day
            3600*24*30, //month   = 30 * day
            3600*24*90,  //quarter = 90 * day
            3600*24*360,  //year     = 360 * day
        };
        #endregion 转换的系数
    }
}
