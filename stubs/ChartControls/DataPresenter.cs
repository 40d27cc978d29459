// Stand-in for the commercial grid control: it holds its bound rows and draws nothing.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.DataPresenter")]

namespace Infragistics.DataPresenter
{
    /// <summary>
    /// Grid control; shows the rows of its DataSource.
    /// </summary>
    public class XamDataGrid : Control
    {
        public static readonly DependencyProperty DataSourceProperty =
            DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(XamDataGrid));

        /// <summary>
        /// Gets or sets the rows, bound in the XAML.
        /// </summary>
        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }
    }
}
