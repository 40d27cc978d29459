// Stand-in for the commercial chart controls: it holds what the program sets and reads, and draws nothing.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Chart control; holds its axes.
    /// </summary>
    public class XamDataChart : Control
    {
        /// <summary>
        /// Gets the axes the XAML declares.
        /// </summary>
        public Collection<Axis> Axes { get; } = new Collection<Axis>();
    }

    /// <summary>
    /// Base of the chart's axes.
    /// </summary>
    public abstract class Axis : FrameworkElement
    {
    }

    /// <summary>
    /// Numeric x axis; the range and tick interval are in the data's units.
    /// </summary>
    public class NumericXAxis : Axis
    {
        public double ActualMinimumValue { get; set; }

        public double ActualMaximumValue { get; set; }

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
}
