/*
 * Shows population-distribution results in a years grid and three scenario grids a, b and c, and
 * requests chart windows for them. IsVisibleChanged handlers bind each grid to a table of this
 * control's AnalyseData, and wheel input over a grid is forwarded to its parent so the surrounding
 * area scrolls. A mouse-button handler creates a chartwindow for the scenario selected in
 * DiagramData and hands it, with the group name, to showchartEvent. Per-scenario flags block a
 * second window until that window's Closing event clears them.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for analysedetails_demographie.xaml
    /// </summary>

    public partial class analysedetails_demographie : UserControl
    {

        /// <summary>
        /// True while a chart window for the scenario exists; set in showchart and reset by the
        /// matching Closing handler.
        /// </summary>
        public bool chartwindowopen_a = false;
        public bool chartwindowopen_b = false;
        public bool chartwindowopen_c = false;

        /// <summary>
        /// analysedata supplies the grid tables and diagramdata the scenario selected at click
        /// time.
        /// </summary>
        InputData inputdata = new InputData();
        AnalyseData analysedata = new AnalyseData();
        DiagramData diagramdata = new DiagramData();

        /// <summary>
        /// Sent with each chart request as the data group name.
        /// </summary>
        string datagroupname = "Bevölkerungsverteilung";



        public analysedetails_demographie()
        {

            InitializeComponent();

            // Each grid's PreviewMouseWheel is hooked so the wheel input goes to the parent
            // instead of being consumed by the grid's own scrolling.
            this.datgrAnalyseDetailsDemographie_Jahre.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographie_Jahre_PreviewMouseWheel);

            this.datgrAnalyseDetailsDemographie_a.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographie_a_PreviewMouseWheel);

            this.datgrAnalyseDetailsDemographie_b.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographie_b_PreviewMouseWheel);

            this.datgrAnalyseDetailsDemographie_c.PreviewMouseWheel +=
                new MouseWheelEventHandler(datgrAnalyseDetailsDemographie_c_PreviewMouseWheel);

        }





        #region auto assign itemsource & scrollviewer fix Einrahmung

        void datgrAnalyseDetailsDemographie_Jahre_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Rebinds on every visibility change, whether the grid appears or disappears, so the
            // grid uses whatever table analysedata holds at that moment.
            this.datgrAnalyseDetailsDemographie_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }


        void datgrAnalyseDetailsDemographie_a_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDemographie_a.ItemsSource = analysedata.data_demographie_a.DefaultView;

        }


        void datgrAnalyseDetailsDemographie_b_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDemographie_b.ItemsSource = analysedata.data_demographie_b.DefaultView;

        }


        void datgrAnalyseDetailsDemographie_c_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDemographie_c.ItemsSource = analysedata.data_demographie_c.DefaultView;

        }


        private static void datgrAnalyseDetailsDemographie_Jahre_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Handled events are skipped. Otherwise the preview event is marked handled so the
            // grid does not scroll itself, and a copy is raised as MouseWheel on the parent with
            // the grid as source, so it bubbles to an enclosing scroll container.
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
        /// Same forwarding for grid a.
        /// </summary>
        private static void datgrAnalyseDetailsDemographie_a_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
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
        /// Same forwarding for grid b.
        /// </summary>
        private static void datgrAnalyseDetailsDemographie_b_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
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
        /// Same forwarding for grid c.
        /// </summary>
        private static void datgrAnalyseDetailsDemographie_c_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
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
            // The null check avoids invoking the event when nothing has subscribed.
            if (showchartEvent != null)
            {
                showchartEvent(chartwindow, datagroupname);
            }
        }

        private void showchart(object sender, MouseButtonEventArgs e)
        {

            // The three checks are independent, but selectedszenario matches at most one of them,
            // so a click creates at most one window. The window is only created and handed on
            // here; showing it is left to the handler of showchartEvent.
            if (this.diagramdata.selectedszenario=="a" && chartwindowopen_a == false)
            {
                analyse.chartwindow chartwindow_a = new analyse.chartwindow();
                // Subscribing before the window is handed out ties its Closing to this scenario's
                // flag.
                chartwindow_a.Closing += closingchart_a;

                OnEventShowchart(chartwindow_a, this.datagroupname);

                // Set after the event, so a repeated click for the same scenario creates no second
                // window.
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
            // Cleared on Closing, which allows a new window for this scenario on the next click.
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
