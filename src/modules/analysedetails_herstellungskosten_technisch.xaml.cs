/*
 * Shows one analysis table in a data grid and opens a chart window for it on request. The grid's
 * ItemsSource is set from an AnalyseData table when its handler runs. Wheel input over the grid is
 * re-raised on its parent, so the outer area scrolls. A click creates a chart window and hands it
 * to showchartEvent subscribers, and a single flag allows only one such window at a time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    //---------------------------------------------------

    public partial class analysedetails_herstellungskosten_technisch : UserControl
    {
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        private DiagramData diagramdata = new DiagramData();
        /// <summary>
        /// True from the moment a chart window is handed out until that window's Closing handler
        /// runs; while it is true, showchart does nothing.
        /// </summary>
        public bool chartwindowopen;
        private string datagroupname = "Technische Herstellungskosten";
        //---------------------------------------------------

        public analysedetails_herstellungskosten_technisch()
        {
            InitializeComponent();
            // Forwarding the wheel keeps the grid from swallowing it when the grid sits inside a
            // scrolling parent.
            datgrAnalyseDetailsHerstellungskostenTechnisch.PreviewMouseWheel += PreviewMouseWheel;
        }
        //---------------------------------------------------

        private void assignitemssource(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsHerstellungskostenTechnisch.ItemsSource = analysedata.data_herstellungskostentechnisch.DefaultView; }
        //---------------------------------------------------

        private static void PreviewMouseWheel(Object sender, MouseWheelEventArgs e)
        {
            // A preview that some earlier handler has already handled is skipped, so nothing is
            // forwarded twice.
            if (!e.Handled)
            {
                // Marking the preview handled also marks the bubbling MouseWheel that follows, so
                // the grid itself no longer scrolls.
                e.Handled = true;
                // A new MouseWheel event carrying the original device, timestamp and delta, with
                // the grid as Source, is raised on the grid's parent and bubbles on from there.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) { RoutedEvent = MouseWheelEvent, Source = sender };
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        //---------------------------------------------------

        public delegate void EventDelegateShowchart(folgekostenrechner.modules.analyse.chartwindow chartwindow, string datagroupname);
        /// <summary>
        /// Raised through OnEventShowchart with the new window and datagroupname; without
        /// subscribers the call is skipped.
        /// </summary>
        public event EventDelegateShowchart showchartEvent;
        //---------------------------------------------------

        public void OnEventShowchart(folgekostenrechner.modules.analyse.chartwindow chartwindow, string datagroupname)
        { if (showchartEvent != null) { showchartEvent(chartwindow, datagroupname); } }
        //---------------------------------------------------

        private void showchart(System.Object sender, MouseButtonEventArgs e)
        {
            // Example: the first click opens a window and sets the flag, and later clicks are
            // ignored until that window starts closing and closingchart clears the flag.
            if (chartwindowopen == false)
            {
                var chartwindow = new folgekostenrechner.modules.analyse.chartwindow();
                // Attached before the window reaches subscribers, so the reset is in place
                // whenever the window closes.
                chartwindow.Closing += closingchart;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen = true;
            }
        }
        //---------------------------------------------------

        private void closingchart(System.Object sender, System.ComponentModel.CancelEventArgs e)
        { chartwindowopen = false; }

        //---------------------------------------------------
    }
}
