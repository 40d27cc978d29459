// Stand-in for the commercial chart controls: it holds what the program sets and reads, and draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Chart control; holds its axes and series.
    /// </summary>
    public class XamDataChart : Control
    {
        /// <summary>
        /// Gets the axes the XAML declares.
        /// </summary>
        public Collection<Axis> Axes { get; } = new Collection<Axis>();

        /// <summary>
        /// Gets the series the XAML declares.
        /// </summary>
        public Collection<ScatterLineSeries> Series { get; } = new Collection<ScatterLineSeries>();
    }

    /// <summary>
    /// Base of the chart's axes.
    /// </summary>
    public abstract class Axis : FrameworkElement
    {
        /// <summary>
        /// Gets or sets the template of each label; its data context is an AxisItemDataContext.
        /// </summary>
        public DataTemplate Label { get; set; }
    }

    /// <summary>
    /// Numeric x axis; the tick interval is in the data's units.
    /// </summary>
    public class NumericXAxis : Axis
    {
        public double Interval { get; set; }
    }

    /// <summary>
    /// Numeric y axis.
    /// </summary>
    public class NumericYAxis : Axis
    {
    }

    /// <summary>
    /// Data context of one axis label: the axis and the label's value.
    /// </summary>
    public class AxisItemDataContext
    {
        public Axis Axis { get; set; }

        public object Item { get; set; }
    }

    /// <summary>
    /// Points joined by lines, read from ItemsSource through the member paths, against two numeric axes.
    /// </summary>
    public class ScatterLineSeries : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ScatterLineSeries));

        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register("XAxis", typeof(NumericXAxis), typeof(ScatterLineSeries));

        public static readonly DependencyProperty YAxisProperty =
            DependencyProperty.Register("YAxis", typeof(NumericYAxis), typeof(ScatterLineSeries));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public NumericXAxis XAxis
        {
            get { return (NumericXAxis)GetValue(XAxisProperty); }
            set { SetValue(XAxisProperty, value); }
        }

        public NumericYAxis YAxis
        {
            get { return (NumericYAxis)GetValue(YAxisProperty); }
            set { SetValue(YAxisProperty, value); }
        }

        public string XMemberPath { get; set; }

        public string YMemberPath { get; set; }
    }
}
