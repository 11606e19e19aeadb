/*
 * Shows a table of years and three scenario tables (a, b and c) in four data grids, each bound to
 * a DataTable view from an AnalyseData instance when its handler runs. Wheel input over any grid
 * is taken from the grid and raised again on its parent, so the page rather than the grid scrolls.
 * A click looks up the selected scenario in DiagramData, builds a chart window for it and passes
 * the window with the group label to showchartEvent subscribers. Per-scenario flags, cleared by
 * each window's Closing handler, allow one open window per scenario.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    //---------------------------------------------------

    public partial class analysedetails_liquiditaetsrechnung : UserControl
    {
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        private DiagramData diagramdata = new DiagramData();
        /// <summary>
        /// Set in showchart when a window for the scenario is handed out and cleared by the
        /// matching closingchart handler; these are public fields.
        /// </summary>
        public bool chartwindowopen_a;
        public bool chartwindowopen_b;
        public bool chartwindowopen_c;
        /// <summary>
        /// Text passed to subscribers alongside each chart window.
        /// </summary>
        private string datagroupname = "Liquiditätsrechnung";
        //---------------------------------------------------

        public analysedetails_liquiditaetsrechnung()
        {
            InitializeComponent();
            // All four grids share the one static wheel handler.
            datgrAnalyseDetailsLiquiditaetsrechnung_Jahre.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsLiquiditaetsrechnung_a.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsLiquiditaetsrechnung_b.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsLiquiditaetsrechnung_c.PreviewMouseWheel += PreviewMouseWheel;
        }
        //---------------------------------------------------

        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsLiquiditaetsrechnung_Jahre.ItemsSource = analysedata.data_jahre.DefaultView; }

        /// <summary>
        /// Points the grid at the DefaultView of the scenario a table, and the b and c handlers
        /// below do the same for their tables. Running a handler again simply replaces the source.
        /// </summary>
        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsLiquiditaetsrechnung_a.ItemsSource = analysedata.data_liquiditaetsrechnung_a.DefaultView; }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsLiquiditaetsrechnung_b.ItemsSource = analysedata.data_liquiditaetsrechnung_b.DefaultView; }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsLiquiditaetsrechnung_c.ItemsSource = analysedata.data_liquiditaetsrechnung_c.DefaultView; }
        //---------------------------------------------------

        private static void PreviewMouseWheel(Object sender, MouseWheelEventArgs e)
        {
            // An already handled preview is not forwarded again.
            if (!e.Handled)
            {
                // Handling the preview also marks the bubbling MouseWheel as handled, which stops
                // the grid's own scrolling.
                e.Handled = true;
                // The replacement event keeps the original delta and timestamp and names the grid
                // as its Source.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) { RoutedEvent = MouseWheelEvent, Source = sender };
                // Raised on the grid's logical parent, so the event bubbles upward from there to
                // any enclosing scroller.
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        //---------------------------------------------------

        public delegate void EventDelegateShowchart(folgekostenrechner.modules.analyse.chartwindow chartwindow, string datagroupname);
        /// <summary>
        /// The event carries the chart window and datagroupname; OnEventShowchart raises it only
        /// when there is a subscriber.
        /// </summary>
        public event EventDelegateShowchart showchartEvent;
        //---------------------------------------------------

        public void OnEventShowchart(folgekostenrechner.modules.analyse.chartwindow chartwindow, string datagroupname)
        { if (showchartEvent != null) { showchartEvent(chartwindow, datagroupname); } }
        //---------------------------------------------------

        private void showchart(System.Object sender, MouseButtonEventArgs e)
        {
            // Example: with "a" selected and no window open for "a", one window is created and
            // chartwindowopen_a turns true, and repeat clicks on "a" then do nothing until that
            // window starts closing.
            if (diagramdata.selectedszenario == "a" && chartwindowopen_a == false)
            {
                var chartwindow = new folgekostenrechner.modules.analyse.chartwindow();
                // Subscribing before the hand-off guarantees the flag is cleared whenever this
                // window closes.
                chartwindow.Closing += closingchart_a;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_a = true;
            }

            // The blocks are not chained with else, but selectedszenario holds a single value, so
            // at most one of the three blocks runs per click.
            if (diagramdata.selectedszenario == "b" && chartwindowopen_b == false)
            {
                var chartwindow = new folgekostenrechner.modules.analyse.chartwindow();
                chartwindow.Closing += closingchart_b;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_b = true;
            }

            // Any value other than "a", "b" or "c" matches no block, and no window opens.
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
