/*
 * Holds one borrowing term and its rate, and keeps three forms of the term in step: a Period
 * value, a length with a unit name, and a length in days. Setting Period, PeriodValue or
 * IntervalUnit runs a private conversion. That conversion rewrites the other fields and sets
 * Interval through its property, counting 30 days per month, 360 per year and 1 per day. Each
 * setter then raises change notices for all five properties, so bound views refresh every derived
 * value.
 */
using System;
using System.ComponentModel;

namespace XamDataChart
{
    public class BorrowModel : ICloneable, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Length in days, derived from the period as 30 days per month, 360 per year or 1 per day.
        /// </summary>
        private double _interval;

        /// <summary>
        /// Defaults to "Month", so setting only PeriodValue reads the number as months: PeriodValue
        /// 2 gives Interval 60 and a Period of 2 months.
        /// </summary>
        private string _intervalUnit = "Month";

        private double _periodValue;

        private Period _period;

        private decimal _borrowRate;

        /// <summary>
        /// Gets or sets Interval in days
        /// </summary>
        public double Interval
        {
            get { return _interval; }
            // Writing Interval directly changes neither Period nor PeriodValue. The conversion
            // methods also set Interval through this setter, so its five notices are raised again
            // by the calling setter.
            set
            {
                _interval = value;
                NotifyPropertyChanged("Period");
                NotifyPropertyChanged("Interval");
                NotifyPropertyChanged("BorrowRate");
                NotifyPropertyChanged("PeriodValue");
                NotifyPropertyChanged("IntervalUnit");
            }
        }

        /// <summary>
        /// Gets or sets Period value
        /// </summary>
        public double PeriodValue
        {
            get { return _periodValue; }
            set
            {
                _periodValue = value;
                // Converts before notifying, so listeners read the updated Period and Interval.
                this.IntervalValuePeriod();
                NotifyPropertyChanged("Period");
                NotifyPropertyChanged("Interval");
                NotifyPropertyChanged("BorrowRate");
                NotifyPropertyChanged("PeriodValue");
                NotifyPropertyChanged("IntervalUnit");
            }
        }

        /// <summary>
        /// Gets or sets Period
        /// </summary>
        public Period Period
        {
            get { return _period; }
            set
            {
                _period = value;
                // IntervalUnit is not touched here; only PeriodValue and Interval follow the new
                // Period.
                this.PeriodValueToInterval();
                NotifyPropertyChanged("Period");
                NotifyPropertyChanged("Interval");
                NotifyPropertyChanged("BorrowRate");
                NotifyPropertyChanged("PeriodValue");
                NotifyPropertyChanged("IntervalUnit");
            }
        }

        /// <summary>
        /// Gets or sets Interval unit
        /// </summary>
        public string IntervalUnit
        {
            get { return _intervalUnit; }
            set
            {
                _intervalUnit = value;
                IntervalValuePeriod();
                NotifyPropertyChanged("Period");
                NotifyPropertyChanged("Interval");
                NotifyPropertyChanged("BorrowRate");
                NotifyPropertyChanged("PeriodValue");
                NotifyPropertyChanged("IntervalUnit");
            }
        }

        /// <summary>
        /// Gets or sets Borrow Rate
        /// </summary>
        public decimal BorrowRate
        {
            get { return _borrowRate; }
            set
            {
                // BorrowRate takes part in no conversion; only the notices follow.
                _borrowRate = value;
                NotifyPropertyChanged("Period");
                NotifyPropertyChanged("Interval");
                NotifyPropertyChanged("BorrowRate");
                NotifyPropertyChanged("PeriodValue");
                NotifyPropertyChanged("IntervalUnit");
            }
        }

        #endregion

        /// <summary>
        /// 浅复制
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Shallow copy: Period is a struct and is copied by value. The PropertyChanged
            // delegate field is copied too, so the clone starts with the same subscribers.
            return MemberwiseClone();
        }

        /// <summary>
        /// convert period to value
        /// </summary>
        private void PeriodValueToInterval()
        {
            // A unit other than Month, Year or Day, such as Week, updates PeriodValue but leaves
            // Interval unchanged. Example: a Period of 1 year sets PeriodValue 1 and Interval 360.
            _periodValue = _period.Duration;
            switch (_period.Unit)
            {
                case TimeUnit.Month:
                    Interval = _period.Duration * 30;
                    break;
                case TimeUnit.Year:
                    Interval = _periodValue * 360;
                    break;
                case TimeUnit.Day:
                    Interval = _periodValue * 1;
                    break;
            }
        }

        /// <summary>
        /// convert value to period
        /// </summary>
        private void IntervalValuePeriod()
        {
            // _period is a field, so this changes the stored struct in place. Unit strings other
            // than "Month", "Year" or "Day", and null or blank ones, keep the old Unit and
            // Interval while Duration still takes the new value. The match is case-sensitive.
            _period.Duration = _periodValue;
            if (!string.IsNullOrWhiteSpace(_intervalUnit))
            {
                switch (_intervalUnit)
                {
                    case "Month":
                        Interval = _periodValue * 30;
                        _period.Unit = TimeUnit.Month;
                        break;
                    case "Year":
                        Interval = _periodValue * 360;
                        _period.Unit = TimeUnit.Year;
                        break;
                    case "Day":
                        Interval = _periodValue * 1;
                        _period.Unit = TimeUnit.Day;
                        break;
                }
            }
        }

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            // Skips raising when nothing has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
