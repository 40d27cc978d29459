/*
 * Checks the borrow-rate rows behind the grid: the view model's three starting rows, how setting
 * PeriodValue, IntervalUnit or Period on a row keeps Interval and Period in step, which change
 * names every setter raises, and the unit list. Each test builds fresh objects, sets properties in
 * a chosen order and reads the linked values back.
 */
using System.Collections.Generic;
using System.Linq;
using XamDataChart.Models;
using XamDataChart.ViewModels;
using Xunit;

namespace XamDataChart.Tests
{
    public class BorrowTests
    {
        [Fact]
        public void ViewModelStartsWithThreeRowsForTheGrid()
        {
            var rows = new BorrowViewModel().CurrentModels;

            Assert.Equal(new[] { "0M", "6M", "12M" }, rows.Select(r => r.Period.ToString()));
            // Intervals are in days, with 30 per month: 6M gives 180 and 12M gives 360.
            Assert.Equal(new[] { 0.0, 180, 360 }, rows.Select(r => r.Interval));
            Assert.Equal(new[] { 1m, 6, 11 }, rows.Select(r => r.BorrowRate));
        }

        /// <summary>
        /// With PeriodValue 2, Month gives 60 days, Year gives 720 (360 per year) and Day gives 2.
        /// </summary>
        [Theory]
        [InlineData("Month", 60, TimeUnit.Month)]
        [InlineData("Year", 720, TimeUnit.Year)]
        [InlineData("Day", 2, TimeUnit.Day)]
        public void PeriodValueAndUnitSetIntervalAndPeriod(string unit, double interval, TimeUnit periodUnit)
        {
            var row = new BorrowModel { PeriodValue = 2, IntervalUnit = unit };

            Assert.Equal(interval, row.Interval);
            Assert.Equal(new Period(2, periodUnit).ToString(), row.Period.ToString());
        }

        [Theory]
        [InlineData("Week")]
        [InlineData(" ")]
        public void OtherUnitTextKeepsIntervalAndPeriodUnit(string unit)
        {
            // Period 3M sets Interval to 90 first, so the test can show that unit text matching no
            // unit leaves it and the Month unit in place, even after PeriodValue changes.
            var row = new BorrowModel { Period = new Period("3M") };

            row.IntervalUnit = unit;
            row.PeriodValue = 5;

            Assert.Equal(90, row.Interval);
            Assert.Equal(TimeUnit.Month, row.Period.Unit);
        }

        /// <summary>
        /// 3W expects 720, the interval left over from the 2Y set first, not a week-based value.
        /// </summary>
        [Theory]
        [InlineData("2Y", 720)]
        [InlineData("6M", 180)]
        [InlineData("5D", 5)]
        [InlineData("3W", 720)]
        public void SettingPeriodSetsPeriodValueAndInterval(string period, double interval)
        {
            var row = new BorrowModel { Period = new Period("2Y") };

            row.Period = new Period(period);

            Assert.Equal(new Period(period).Duration, row.PeriodValue);
            Assert.Equal(interval, row.Interval);
        }

        [Fact]
        public void EverySetterRaisesAllFiveNames()
        {
            var row = new BorrowModel();
            var raised = new List<string>();
            row.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Kept in sorted order because each raised list is compared after Distinct and
            // OrderBy, so repeated or reordered notifications still pass.
            var all = new[] { "BorrowRate", "Interval", "IntervalUnit", "Period", "PeriodValue" };

            foreach (var set in new System.Action[]
            {
                () => row.Interval = 1, () => row.PeriodValue = 1, () => row.Period = new Period("1Y"),
                () => row.IntervalUnit = "Day", () => row.BorrowRate = 1,
            })
            {
                // Cleared so that each setter is judged only by its own notifications.
                raised.Clear();
                set();
                Assert.Equal(all, raised.Distinct().OrderBy(n => n));
            }
        }

        [Fact]
        public void EachUnitsListHoldsMonthYearDayByName()
        {
            // Emptying one list and trimming another must not affect a later instance, which still
            // starts with all three units in order.
            new PeriodUnitsName().Clear();
            var first = new PeriodUnitsName();
            first.RemoveAt(0);

            var units = new PeriodUnitsName();

            Assert.Equal(new[] { IntervalUnit.Month, IntervalUnit.Year, IntervalUnit.Day }, units.Select(u => u.Value));
            Assert.Equal(new[] { "Month", "Year", "Day" }, units.Select(u => u.ToString()));
        }
    }
}
