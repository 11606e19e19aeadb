/*
 * Shows the balance liquidity figures as four DataGrids, one for the years and one each for
 * scenarios a, b and c, and opens at most one chart window per scenario. Each grid receives a
 * table's DefaultView from AnalyseData when its dependency-property-change handler runs. Mouse
 * wheel input on any grid is re-raised on the grid's parent so the surrounding view scrolls.
 * showchart creates a chartwindow for the scenario chosen in DiagramData, passes it with
 * datagroupname to showchartEvent subscribers and records it as open until its Closing event
 * clears the flag; this class does not call Show itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    public partial class analysedetails_liquiditaetsrechnung_saldo : UserControl
    {
        #region Initialisierung

        // Neues Instanz der Datenklassen (Eingabe und CVP-Daten)
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        /// <summary>
        /// Its selectedszenario decides which of the three branches in showchart runs.
        /// </summary>
        private DiagramData diagramdata = new DiagramData();

        // Name des Datengruppe (für den Detailsbildschirm)
        private string datagroupname = "Liquiditätsrechnung Saldo";

        public analysedetails_liquiditaetsrechnung_saldo()
        {
            InitializeComponent();

            // Scrollen durch die Tabellen
            this.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_Jahre.PreviewMouseWheel += PreviewMouseWheel;
            this.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.PreviewMouseWheel += PreviewMouseWheel;
            this.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.PreviewMouseWheel += PreviewMouseWheel;
            this.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.PreviewMouseWheel += PreviewMouseWheel;
        }

        // Zuweisung der Datentabellen als Itemssource der DataGrids in der XAML Datei
        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Binding the DataView rather than the table lets the grid sort and filter the view
            // without reordering the table's rows.
            datgrAnalyseDetailsLiquiditaetsrechnungSaldo_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }

        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.ItemsSource = analysedata.data_liquiditaetsrechnungsaldo_a.DefaultView;
        }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.ItemsSource = analysedata.data_liquiditaetsrechnungsaldo_b.DefaultView;
        }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        {
            datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.ItemsSource = analysedata.data_liquiditaetsrechnungsaldo_c.DefaultView;
        }

        // Scrollen durch die Tabellen
        static void PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Marking the event handled keeps the grid's own scroll viewer from consuming the
            // wheel. A new bubbling MouseWheel event, raised on the parent with the grid as
            // Source, lets an outer container scroll instead; events already handled are skipped.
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
            // With no subscribers nothing is raised; calling the null delegate would throw a
            // NullReferenceException.
            if (showchartEvent != null)
            {
                showchartEvent(chartwindow, datagroupname);
            }
        }

        // Darstellen des Diagramms
        public bool chartwindowopen_a = false;
        /// <summary>
        /// One flag per scenario, true from the creation of its chart window until that window's
        /// Closing event.
        /// </summary>
        public bool chartwindowopen_b = false;
        public bool chartwindowopen_c = false;

        private void showchart(object sender, MouseButtonEventArgs e)
        {
            // Only the branch matching selectedszenario can run, and only while its flag is false;
            // e.g. a second click with scenario b while its window is open does nothing, and a
            // value other than a, b or c opens no window.
            if (diagramdata.selectedszenario == "a" && chartwindowopen_a == false)
            {
                chartwindow chartwindow = new chartwindow();
                // The Closing handler is attached before the window is handed out, so closing it
                // resets the flag.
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
            // Closing fires before the window closes; clearing the flag here lets the next click
            // open a new chart for scenario a.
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
