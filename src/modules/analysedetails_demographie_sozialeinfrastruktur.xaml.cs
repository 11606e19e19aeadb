/*
 * Shows the demand results for social infrastructure as a years grid and three scenario grids a, b
 * and c, and requests chart windows for them. Handlers named for IsVisibleChanged point each grid
 * at a table of this control's AnalyseData; the years grid uses the same data_jahre table as the
 * population view. Wheel input over a grid is re-raised on its parent so the enclosing area
 * scrolls. Clicking requests a chartwindow for the scenario selected in DiagramData through
 * showchartEvent, guarded by one open-window flag per scenario.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for analysedetails_demographie_sozialeinfrastruktur.xaml
    /// </summary>

    public partial class analysedetails_demographie_sozialeinfrastruktur : UserControl
    {
        /// <summary>
        /// Each flag stays true from the chart request until the window's Closing event, blocking
        /// duplicate windows for that scenario.
        /// </summary>
        public bool chartwindowopen_a = false;
        public bool chartwindowopen_b = false;
        public bool chartwindowopen_c = false;

        /// <summary>
        /// New instances for this control; the grids read their tables from analysedata, and
        /// showchart reads selectedszenario from diagramdata.
        /// </summary>
        InputData inputdata = new InputData();
        AnalyseData analysedata = new AnalyseData();
        DiagramData diagramdata = new DiagramData();

        /// <summary>
        /// Label passed to the chart receiver together with each new window.
        /// </summary>
        string datagroupname = "Soziale Infrastruktur Bedarf";


        public analysedetails_demographie_sozialeinfrastruktur()
        {

            InitializeComponent();

            // Hooking the tunnelling preview event lets the handler act before the grid's built-in
            // scroll viewer consumes the wheel.
            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre_PreviewMouseWheel);

            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographieSozialeInfrastruktur_a_PreviewMouseWheel);

            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographieSozialeInfrastruktur_b_PreviewMouseWheel);

            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographieSozialeInfrastruktur_c_PreviewMouseWheel);

        }





        #region auto assign itemsource & scrollviewer fix Einrahmung

        void datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The view is assigned again whenever visibility toggles, so the grid always shows the
            // table analysedata holds at that moment.
            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }


        void datgrAnalyseDetailsDemographieSozialeInfrastruktur_a_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Scenario a grid bound to its own social-infrastructure table.
            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.ItemsSource = analysedata.data_demographiesozialeinfrastruktur_a.DefaultView;

        }


        void datgrAnalyseDetailsDemographieSozialeInfrastruktur_b_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.ItemsSource = analysedata.data_demographiesozialeinfrastruktur_b.DefaultView;

        }


        void datgrAnalyseDetailsDemographieSozialeInfrastruktur_c_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.ItemsSource = analysedata.data_demographiesozialeinfrastruktur_c.DefaultView;

        }


        private static void datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Events already handled elsewhere are left alone. Otherwise the event is swallowed
            // here and a fresh MouseWheel event with the same device, timestamp and delta is
            // raised on the grid's parent, so scrolling continues outside the grid.
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        /// <summary>
        /// Identical forwarding for grid a.
        /// </summary>
        private static void datgrAnalyseDetailsDemographieSozialeInfrastruktur_a_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        /// <summary>
        /// Identical forwarding for grid b.
        /// </summary>
        private static void datgrAnalyseDetailsDemographieSozialeInfrastruktur_b_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        /// <summary>
        /// Identical forwarding for grid c.
        /// </summary>
        private static void datgrAnalyseDetailsDemographieSozialeInfrastruktur_c_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }

        #endregion




        #region Grafikfenster anzeigen

        //Delegate zur Diagramausgabe Grafikfenster

        public delegate void EventDelegateShowchart(analyse.chartwindow chartwindow, string datagroupname);
        public event EventDelegateShowchart showchartEvent;
        public void OnEventShowchart(analyse.chartwindow chartwindow, string datagroupname)
        {
            // Without a subscriber the request is dropped and no exception is thrown.
            if (showchartEvent != null)
            {
                showchartEvent(chartwindow, datagroupname);
            }
        }

        private void showchart(object sender, MouseButtonEventArgs e)
        {

            // Only the branch matching selectedszenario can run, and only while that scenario's
            // flag is false, so repeated clicks yield one window per scenario. Any other value of
            // selectedszenario creates nothing.
            if (this.diagramdata.selectedszenario == "a" && chartwindowopen_a == false)
            {
                analyse.chartwindow chartwindow_a = new analyse.chartwindow();
                // The Closing subscription is what later lets a new window be requested for
                // scenario a.
                chartwindow_a.Closing += closingchart_a;

                OnEventShowchart(chartwindow_a, this.datagroupname);

                // Marked open once the window has been passed to the subscriber.
                chartwindowopen_a = true;
            }
            if (this.diagramdata.selectedszenario == "b" && chartwindowopen_b == false)
            {
                analyse.chartwindow chartwindow_b = new analyse.chartwindow();
                chartwindow_b.Closing += closingchart_b;

                OnEventShowchart(chartwindow_b, this.datagroupname);

                chartwindowopen_b = true;
            }
            if (this.diagramdata.selectedszenario == "c" && chartwindowopen_c == false)
            {
                analyse.chartwindow chartwindow_c = new analyse.chartwindow();
                chartwindow_c.Closing += closingchart_c;

                OnEventShowchart(chartwindow_c, this.datagroupname);

                chartwindowopen_c = true;
            }
        }

        #endregion


        #region closing chartwindow

        private void closingchart_a(object sender, CancelEventArgs e)
        {
            // Resetting on Closing re-enables the chart request for scenario a.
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
