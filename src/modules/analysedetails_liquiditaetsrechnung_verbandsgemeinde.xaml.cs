/*
 * Presents the liquidity figures of the Verbandsgemeinde in four DataGrids: one for the years and
 * one each for scenarios a, b and c. Each grid gets the DefaultView of a table held by AnalyseData
 * once its dependency-property-change handler fires. Wheel input on the grids is forwarded to
 * their parents so the enclosing view scrolls rather than the grid. showchart builds one
 * chartwindow for the scenario selected in DiagramData, hands it with datagroupname to
 * showchartEvent subscribers, and marks that scenario open until the window's Closing event resets
 * it; showing the window is left to the subscribers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    public partial class analysedetails_liquiditaetsrechnung_verbandsgemeinde : UserControl
    {
        #region Initialisierung

        // Neues Instanz der Datenklassen (Eingabe und CVP-Daten)
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        /// <summary>
        /// Read by showchart through selectedszenario to pick the scenario whose chart is created.
        /// </summary>
        private DiagramData diagramdata = new DiagramData();

        // Name des Datengruppe (für den Detailsbildschirm)
        private string datagroupname = "Liquiditätsrechnung Verbandsgemeinde";

        public analysedetails_liquiditaetsrechnung_verbandsgemeinde()
        {
            InitializeComponent();

            // Scrollen durch die Tabellen
            this.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_Jahre.PreviewMouseWheel += PreviewMouseWheel;
            this.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.PreviewMouseWheel += PreviewMouseWheel;
            this.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.PreviewMouseWheel += PreviewMouseWheel;
            this.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.PreviewMouseWheel += PreviewMouseWheel;
        }

        // Zuweisung der Datentabellen als Itemssource der DataGrids in der XAML Datei
        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The grid shows a DataView, so sorting in the grid changes only the view's order, not
            // the rows of the table.
            datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }

        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.ItemsSource = analysedata.data_liquiditaetsrechnungverbandsgemeinde_a.DefaultView;
        }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.ItemsSource = analysedata.data_liquiditaetsrechnungverbandsgemeinde_b.DefaultView;
        }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.ItemsSource = analysedata.data_liquiditaetsrechnungverbandsgemeinde_c.DefaultView;
        }

        // Scrollen durch die Tabellen
        static void PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Setting Handled stops the grid's internal scroll viewer from using the wheel. The
            // copy is raised as a bubbling MouseWheel event on the parent with the grid as Source,
            // so a surrounding scroll container moves; already handled events pass untouched.
            if (!e.Handled)
            {
                e.Handled = true;
                MouseWheelEventArgs eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = UIElement.MouseWheelEvent;
                eventArg.Source = sender;
                UIElement parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        #endregion

        // Aufruf der Diagramme über einen Eventhandler
        public delegate void EventDelegateShowchart(chartwindow chartwindow, string datagroupname);
        public event EventDelegateShowchart showchartEvent;

        public void OnEventShowchart(chartwindow chartwindow, string datagroupname)
        {
            // Raising an event with no subscribers would mean invoking a null delegate, so the
            // call is skipped then.
            if (showchartEvent != null)
            {
                showchartEvent(chartwindow, datagroupname);
            }
        }

        // Darstellen des Diagramms
        public bool chartwindowopen_a = false;
        /// <summary>
        /// Each flag is set when its scenario's chart window is created and cleared when that
        /// window starts closing.
        /// </summary>
        public bool chartwindowopen_b = false;
        public bool chartwindowopen_c = false;

        private void showchart(object sender, MouseButtonEventArgs e)
        {
            // A chart is created only for the scenario in selectedszenario and only while that
            // scenario's flag is false; e.g. clicking again with scenario a while its window is
            // open creates nothing.
            if (diagramdata.selectedszenario == "a" && chartwindowopen_a == false)
            {
                chartwindow chartwindow = new chartwindow();
                // Attached before the window reaches any subscriber, so closing the window resets
                // the flag.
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

        private void closingchart_a(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing runs before the window disappears; resetting the flag allows a new chart for
            // scenario a on the next click.
            chartwindowopen_a = false;
        }

        private void closingchart_b(object sender, System.ComponentModel.CancelEventArgs e)
        {
            chartwindowopen_b = false;
        }

        private void closingchart_c(object sender, System.ComponentModel.CancelEventArgs e)
        {
            chartwindowopen_c = false;
        }
    }
}
