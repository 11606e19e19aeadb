/*
 * Shows a table of years and three scenario tables (a, b and c) in four data grids, and opens
 * chart windows on request. Each grid's ItemsSource is set from a DataTable of an AnalyseData
 * instance when that grid's handler runs. Wheel input over any grid is re-raised on the grid's
 * parent, so the surrounding area scrolls instead of the grid. A click creates a chart window for
 * the scenario named in DiagramData and hands it to showchartEvent subscribers. One flag per
 * scenario blocks a second window for that scenario until the first one starts closing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    //---------------------------------------------------

    public partial class analysedetails_dynamischeanalyse_verbandsgemeinde : UserControl
    {
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        /// <summary>
        /// Only selectedszenario is read from this instance, and it decides which scenario's chart
        /// showchart opens.
        /// </summary>
        private DiagramData diagramdata = new DiagramData();
        /// <summary>
        /// One flag per scenario, set to true when a chart window for that scenario is handed out
        /// and reset by that window's Closing handler.
        /// </summary>
        public bool chartwindowopen_a;
        public bool chartwindowopen_b;
        public bool chartwindowopen_c;
        /// <summary>
        /// Label sent along with every chart window through showchartEvent.
        /// </summary>
        private string datagroupname = "Dynamische Analyse Verbandsgemeinde";
        //---------------------------------------------------

        public analysedetails_dynamischeanalyse_verbandsgemeinde()
        {
            InitializeComponent();
            // One static handler serves all four grids, so wheel forwarding behaves the same on
            // each.
            datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_Jahre.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.PreviewMouseWheel += PreviewMouseWheel;
        }
        //---------------------------------------------------

        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_Jahre.ItemsSource = analysedata.data_jahre.DefaultView; }

        /// <summary>
        /// Each call replaces the grid's source with the table's DefaultView, so the grid shows
        /// that table's current rows and follows later changes to them.
        /// </summary>
        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.ItemsSource = analysedata.data_dynamischeanalyseverbandsgemeinde_a.DefaultView; }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.ItemsSource = analysedata.data_dynamischeanalyseverbandsgemeinde_b.DefaultView; }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.ItemsSource = analysedata.data_dynamischeanalyseverbandsgemeinde_c.DefaultView; }
        //---------------------------------------------------

        private static void PreviewMouseWheel(Object sender, MouseWheelEventArgs e)
        {
            // A preview that an earlier handler has already handled is left alone, so the wheel is
            // forwarded at most once.
            if (!e.Handled)
            {
                // Handling the tunnelling preview also marks the paired bubbling MouseWheel as
                // handled, so the grid's own scrolling does not consume the wheel.
                e.Handled = true;
                // A fresh MouseWheel event with the same device, timestamp and delta is needed
                // because the original is now marked handled; Source is set to the grid.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) { RoutedEvent = MouseWheelEvent, Source = sender };
                // Raising the event on the logical parent lets it bubble on to an enclosing scroll
                // container.
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        //---------------------------------------------------

        public delegate void EventDelegateShowchart(folgekostenrechner.modules.analyse.chartwindow chartwindow, string datagroupname);
        /// <summary>
        /// Subscribers receive the new chart window and datagroupname; OnEventShowchart skips the
        /// call when there are no subscribers.
        /// </summary>
        public event EventDelegateShowchart showchartEvent;
        //---------------------------------------------------

        public void OnEventShowchart(folgekostenrechner.modules.analyse.chartwindow chartwindow, string datagroupname)
        { if (showchartEvent != null) { showchartEvent(chartwindow, datagroupname); } }
        //---------------------------------------------------

        private void showchart(System.Object sender, MouseButtonEventArgs e)
        {
            // Example: with "b" selected and chartwindowopen_b false, a window opens and the flag
            // becomes true, so a second click on "b" does nothing, while switching to "a" opens a
            // separate window. Any value other than "a", "b" or "c" opens none.
            if (diagramdata.selectedszenario == "a" && chartwindowopen_a == false)
            {
                var chartwindow = new folgekostenrechner.modules.analyse.chartwindow();
                // The Closing handler is attached before the window is passed on, so the flag is
                // reset whenever this window begins to close.
                chartwindow.Closing += closingchart_a;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_a = true;
            }
            //---------------------------------------------------

            if (diagramdata.selectedszenario == "b" && chartwindowopen_b == false)
            {
                var chartwindow = new folgekostenrechner.modules.analyse.chartwindow();
                chartwindow.Closing += closingchart_b;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_b = true;
            }
            //---------------------------------------------------

            if (diagramdata.selectedszenario == "c" && chartwindowopen_c == false)
            {
                var chartwindow = new folgekostenrechner.modules.analyse.chartwindow();
                chartwindow.Closing += closingchart_c;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_c = true;
            }
        }
        //---------------------------------------------------

        private void closingchart_a(System.Object sender, System.ComponentModel.CancelEventArgs e)
        { chartwindowopen_a = false; }

        //---------------------------------------------------

        private void closingchart_b(System.Object sender, System.ComponentModel.CancelEventArgs e)
        { chartwindowopen_b = false; }

        //---------------------------------------------------

        private void closingchart_c(System.Object sender, System.ComponentModel.CancelEventArgs e)
        { chartwindowopen_c = false; }

        //---------------------------------------------------
    }
}
