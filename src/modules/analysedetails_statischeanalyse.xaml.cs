/*
 * Shows the static-analysis results in four data grids, one for years and one each for scenarios
 * a, b and c. Each grid is bound to the DefaultView of a table from an AnalyseData instance. Wheel
 * input over a grid is passed to the grid's parent so the surrounding view scrolls instead. A
 * chart request creates a chartwindow for the scenario that DiagramData has selected and hands it,
 * with the group name, to showchartEvent listeners. One flag per scenario blocks a second window
 * for that scenario until the first starts closing.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Logic for "analysedetails_statischeanalyse.xaml".
    /// </summary>
    public partial class analysedetails_statischeanalyse : UserControl
    {
        /// <summary>
        /// True from the moment showchart hands out a window for this scenario until that window's
        /// Closing event fires; while true, repeated requests for the scenario are ignored.
        /// </summary>
        public bool chartwindowopen_a;
        public bool chartwindowopen_b;
        public bool chartwindowopen_c;

        // Eingabedaten
        InputData inputdata = new InputData();

        // Analysedaten
        AnalyseData analysedata = new AnalyseData();

        // Diagrammdaten
        DiagramData diagramdata = new DiagramData();

        // Datengruppenname
        string datagroupname = "Statische Analyse";

        /// <summary>
        /// Constructor
        /// </summary>
        public analysedetails_statischeanalyse()
        {
            InitializeComponent();

            datgrAnalyseDetailsStatischeAnalyse_Jahre.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
            datgrAnalyseDetailsStatischeAnalyse_a.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
            datgrAnalyseDetailsStatischeAnalyse_b.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
            datgrAnalyseDetailsStatischeAnalyse_c.PreviewMouseWheel += new MouseWheelEventHandler(PreviewMouseWheel);
        }

        /// <summary>
        /// The DependencyPropertyChangedEventArgs signature makes this a property-change handler,
        /// so the binding is set when that event fires rather than in the constructor.
        /// </summary>
        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsStatischeAnalyse_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }

        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsStatischeAnalyse_a.ItemsSource = analysedata.data_statischeanalyse_a.DefaultView;
        }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsStatischeAnalyse_b.ItemsSource = analysedata.data_statischeanalyse_b.DefaultView;
        }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsStatischeAnalyse_c.ItemsSource = analysedata.data_statischeanalyse_c.DefaultView;
        }

        #region Mousewheel Dataprid
        private static void PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // An event already marked handled is left alone, so it is not forwarded twice.
            if (!e.Handled)
            {
                e.Handled = true;

                // The copy keeps device, timestamp and delta (for example 120 for one notch), so
                // the parent scrolls as far as the grid would have; setting Handled above stops
                // the grid's own scrolling.
                var eventargs = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventargs.RoutedEvent = MouseWheelEvent;
                eventargs.Source = sender;

                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventargs);
            }
        }
        #endregion

        #region ShowChart-Event
        public delegate void EventDelegateShowchart(chartwindow chartwindow, string datagroupname);

        public event EventDelegateShowchart showchartEvent;

        public void OnEventShowchart(chartwindow chartwindow, string datagroupname)
        {
            // Without listeners the event is null and calling it would throw, so the call is
            // skipped.
            if (showchartEvent != null)
                showchartEvent(chartwindow, datagroupname);
        }
        #endregion

        #region Buttons
        private void showchart(object sender, MouseButtonEventArgs e)
        {
            // Only one of the three checks can match, since selectedszenario holds one value. For
            // example, with "b" selected and chartwindowopen_b false, a window is created, linked
            // to closingchart_b, handed out and the flag set, so the next click does nothing until
            // that window closes.
            if (diagramdata.selectedszenario == "a" && chartwindowopen_a == false)
            {
                chartwindow chartwindow = new chartwindow();
                chartwindow.Closing += closingchart_a;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_a = true;
            }
            if (diagramdata.selectedszenario == "b" && chartwindowopen_b == false)
            {
                chartwindow chartwindow = new chartwindow();
                chartwindow.Closing += closingchart_b;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_b = true;
            }
            if (diagramdata.selectedszenario == "c" && chartwindowopen_c == false)
            {
                chartwindow chartwindow = new chartwindow();
                chartwindow.Closing += closingchart_c;
                OnEventShowchart(chartwindow, datagroupname);
                chartwindowopen_c = true;
            }
        }

        /// <summary>
        /// Clearing the flag lets the next scenario-a request create a new window.
        /// </summary>
        private void closingchart_a(object sender, CancelEventArgs e)
        {
            chartwindowopen_a = false;
        }

        private void closingchart_b(object sender, CancelEventArgs e)
        {
            chartwindowopen_b = false;
        }

        private void closingchart_c(object sender, CancelEventArgs e)
        {
            chartwindowopen_c = false;
        }
        #endregion
    }
}
