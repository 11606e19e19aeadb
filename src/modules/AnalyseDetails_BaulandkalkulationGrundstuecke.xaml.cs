/*
 * Shows a years grid and three scenario grids (a, b, c) from one AnalyseData instance without
 * letting them trap the mouse wheel. The constructor sends each grid's PreviewMouseWheel to one
 * shared handler, which passes the scroll on to the grid's parent. Four handlers bind one grid
 * each to the default view of its table.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace folgekostenrechner.modules
{
    public partial class analysedetails_baulandkalkulation_grundstuecke : UserControl
    {
        /// <summary>
        /// Each control creates its own instance, and all four grids read their tables from it.
        /// </summary>
        AnalyseData analysedata = new AnalyseData();
        
        public analysedetails_baulandkalkulation_grundstuecke()
        {
            InitializeComponent();

            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_Jahre.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
        }
        
        /// <summary>
        /// The signature fits a dependency-property-changed event. Each of the four handlers
        /// rebinds its grid to its table's current default view.
        /// </summary>
        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }

        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.ItemsSource = analysedata.data_baulandkalkulationgrundstuecke_a.DefaultView;
        }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.ItemsSource = analysedata.data_baulandkalkulationgrundstuecke_b.DefaultView;
        }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.ItemsSource = analysedata.data_baulandkalkulationgrundstuecke_c.DefaultView;
        }
        
        private static void PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                // Marking the original event handled stops the grid's own scrolling. The copy
                // keeps the device, timestamp and delta and names the grid as its source, so
                // raising it on the parent scrolls the container around the grid instead.
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        
    }
}
