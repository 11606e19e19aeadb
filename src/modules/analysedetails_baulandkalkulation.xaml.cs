/*
 * Shows the building-land calculation table from AnalyseData in a data grid and passes mouse-wheel
 * input from the grid up to its parent, so the surrounding analysis view scrolls instead of the
 * grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace folgekostenrechner.modules {

    /// <summary>
    /// Interaction logic for analysedetails_baulandkalkulation.xaml
    /// </summary>

    public partial class analysedetails_baulandkalkulation : UserControl {
        private AnalyseData analysedata = new AnalyseData();

        public analysedetails_baulandkalkulation() {
            InitializeComponent();

            // VerticalScrollBar scrolling -> scroll up/down whole analyse
            datgrAnalyseDetailsBaulandkalkulation.PreviewMouseWheel += PreviewMouseWheel;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource(object sender, DependencyPropertyChangedEventArgs e) {
            // Binding to the table's DefaultView rather than the table itself lets the grid sort
            // through that view.
            this.datgrAnalyseDetailsBaulandkalkulation.ItemsSource = this.analysedata.data_baulandkalkulation.DefaultView;
        }

        // VerticalScrollBar scrolling -> scroll up/down whole analyse
        private static void PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            if (!e.Handled) {
                // Marking the event handled stops the grid's own scroll viewer from consuming the
                // wheel.
                e.Handled = true;
                // The copy keeps the original Delta, so one wheel notch of 120 scrolls the parent
                // by that same amount.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) { RoutedEvent = MouseWheelEvent, Source = sender };
                // The cast yields null when the grid's logical parent is not a UIElement.
                UIElement parent = ((Control) sender).Parent as UIElement;
                // ReSharper disable once PossibleNullReferenceException
                parent.RaiseEvent(eventArg);
            }
        }
    }
}
