/*
 * Holds one dated rate value, raises change notifications for bound views, and can be copied. Each
 * setter stores its field and then raises PropertyChanged for both Date and BorrowRate, so
 * listeners refresh the pair together whichever one changed.
 */
using System;
using System.ComponentModel;

namespace XamDataChart.Models
{
    public class Borrow : INotifyPropertyChanged, ICloneable
    {
        private DateTime _date;
        private decimal _borrowRate;
        public DateTime Date
        {
            get { return _date; }
            set
            {
                _date = value;
                NotifyPropertyChanged("Date");
                NotifyPropertyChanged("BorrowRate");
            }
        }

        public decimal BorrowRate
        {
            get { return _borrowRate; }
            set
            {
                _borrowRate = value;
                NotifyPropertyChanged("Date");
                NotifyPropertyChanged("BorrowRate");
            }
        }
        /// <summary>
        /// Shallow copy: the clone also copies the event's delegate field, so it keeps the same
        /// PropertyChanged subscribers as the original.
        /// </summary>
        public object Clone() => MemberwiseClone();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call skips raising when nothing is subscribed.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
