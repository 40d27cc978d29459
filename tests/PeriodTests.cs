/*
 * Checks Period parsing of a number followed by a unit suffix, how Parse and TryParse fail, and
 * conversion, arithmetic, equality, hashing and ordering between different units.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace XamDataChart.Tests
{
    public class PeriodTests
    {
        /// <summary>
        /// Suffixes match in any case and surrounding spaces are ignored; "min" is minutes while
        /// "m" alone is months.
        /// </summary>
        [Theory]
        [InlineData("3Y", 3, TimeUnit.Year)]
        [InlineData("25Q", 25, TimeUnit.Quarter)]
        [InlineData("6m", 6, TimeUnit.Month)]
        [InlineData(" 3W ", 3, TimeUnit.Week)]
        [InlineData("10d", 10, TimeUnit.Day)]
        [InlineData("4H", 4, TimeUnit.Hour)]
        [InlineData("5min", 5, TimeUnit.Minute)]
        [InlineData("30S", 30, TimeUnit.Second)]
        public void ParseReadsEachSuffix(string text, double duration, TimeUnit unit)
        {
            Period p = Period.Parse(text);

            Assert.Equal(duration, p.Duration);
            Assert.Equal(unit, p.Unit);
        }

        [Theory]
        [InlineData("3X")]
        [InlineData("abcM")]
        public void RejectedTextThrowsOrReturnsUndefined(string text)
        {
            // Parse throws InvalidCastException, whereas TryParse returns false and yields
            // Undefined.
            Assert.Throws<InvalidCastException>(() => Period.Parse(text));

            Period result;
            Assert.False(Period.TryParse(text, out result));
            Assert.Equal(Period.Undefined.ToString(), result.ToString());
        }

        [Fact]
        public void ArithmeticAndComparisonWorkAcrossUnits()
        {
            // Two months convert to 60 days, at 30 days per month.
            Assert.Equal("60D", new Period("2M").Convert(TimeUnit.Day).ToString());
            Assert.Equal(1.5, (new Period("1Y") + new Period("6M")).Duration, 9);
            // The result keeps the left operand's unit: 1Y minus 6M is 0.5 years.
            Assert.Equal(TimeUnit.Year, (new Period("1Y") - new Period("6M")).Unit);
            Assert.Equal(0.5, (new Period("1Y") - new Period("6M")).Duration, 9);
            // Equality compares length across units, and the HashSet lookup requires equal hash
            // codes for 12M and 1Y.
            Assert.True(new Period("12M") == new Period("1Y"));
            Assert.True(new Period("1Y").Equals((object)new Period("12M")));
            Assert.Contains(new Period("1Y"), new HashSet<Period> { new Period("12M") });
            // 1Q is three months, longer than 2M; 1W is seven days, shorter than 8D.
            Assert.Equal(1, new Period("1Q").CompareTo(new Period("2M")));
            Assert.Equal(-1, new Period("1W").CompareTo((object)new Period("8D")));
            // ToString prints the suffix in upper case, so minutes show as MIN.
            Assert.Equal("5MIN", new Period(5, TimeUnit.Minute).ToString());
        }
    }
}
