using System;
using System.Globalization;
using System.Windows.Controls;

namespace XamDataChart
{
    public class MyConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType,
                                    object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects an axis label context on a NumericXAxis; any other input makes label or axis
            // null and the member access below throws.
            var label = value as Infragistics.Controls.Charts.AxisItemDataContext;
            var axis = label.Axis as Infragistics.Controls.Charts.NumericXAxis;
            
            // The axis is read as days, so each label is the day value divided by 30 with integer
            // division, e.g. 90 becomes "3 month", and ticks are fixed 30 days apart.
            int daysPerMonth = 30;
            // int.Parse requires a whole-number label; a fractional label throws FormatException.
            value = (int.Parse(label.Item.ToString())/daysPerMonth) + " month";
            axis.Interval = daysPerMonth;
            return value;
        }

        public object ConvertBack(object value, Type targetType,
                                object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
