/*
 * Builds three sample BorrowModel rows on construction and exposes them as an observable
 * collection for binding.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using XamDataChart.Contracts;
using XamDataChart.Models;

namespace XamDataChart.ViewModels
{
    public class BorrowViewModel : INotifyPropertyChanged
    {
        public BorrowViewModel()
        {
            var temp = new ObservableCollection<BorrowModel>();
            // p is a struct, so each assignment to borrow.Period stores a copy; changing
            // p.Duration on the next pass leaves earlier rows as they were.
            Period p = new Period();
            p.Unit = TimeUnit.Month;
            for (int i = 0; i < 3; i++)
            {
                BorrowModel borrow = new BorrowModel();
                // Duration is 6 × i months: 0, 6 and 12, giving Interval 0, 180 and 360 days;
                // rates come out 1, 6 and 11.
                p.Duration = i + 5 * i;
                borrow.Period = p;
                borrow.BorrowRate = 1 + 5*i;
                temp.Add(borrow);
            }
            CurrentModels = temp;
        }

        private ObservableCollection<BorrowModel> _currentModels;

        /// <summary>
        /// 数据
        /// </summary>
        public ObservableCollection<BorrowModel> CurrentModels
        {
            get { return _currentModels; }
            set
            {
                // Replacing the collection raises a notice so bindings switch to the new one.
                _currentModels = value;
                NotifyPropertyChanged("CurrentModels");
            }
        }

        #region property changed

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
