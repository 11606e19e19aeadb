using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;


namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for analysedetails_dynamischeanalyse_saldo.xaml
    /// </summary>

    public partial class analysedetails_dynamischeanalyse_saldo : UserControl
    {
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        /// <summary>
        /// Only selectedszenario is read from this DiagramData; it decides which scenario's chart
        /// opens.
        /// </summary>
        private DiagramData diagramdata = new DiagramData();

        // Chart Window: Only one window per szenario should be opened
        public bool chartwindowopen_a = false;
        public bool chartwindowopen_b = false;
        public bool chartwindowopen_c = false;

        // Data for Chart Window are sent to TabChanged at "modules/analyse/analyse.xaml.cs" (Event)  
        public delegate void EventDelegateShowchart(chartwindow chartwindow, string datagroupname);  
        public event EventDelegateShowchart showchartEvent;
        // datagroupname: Diese Datengruppe wird im ChartWindow angezeigt.
        private string datagroupname = "Dynamische Analyse Saldo";

        public analysedetails_dynamischeanalyse_saldo()
        {
            InitializeComponent();

            // VerticalScrollBar scrolling -> scroll up/down whole analyse
            datgrAnalyseDetailsDynamischeAnalyseSaldo_Jahre.PreviewMouseWheel += PreviewMouseWheel;
            // The same shared static handler serves all four grids; each hands the wheel to its
            // own parent.
            datgrAnalyseDetailsDynamischeAnalyseSaldo_a.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyseSaldo_b.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyseSaldo_c.PreviewMouseWheel += PreviewMouseWheel;

        }
        
        // Assign ItemsSource upon initialization
        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The year column uses the same data_jahre table as the dynamic analysis view, so both
            // show the same years.
            this.datgrAnalyseDetailsDynamischeAnalyseSaldo_Jahre.ItemsSource = this.analysedata.data_jahre.DefaultView;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Bound to the separate saldo tables, not data_dynamischeanalyse_a/b/c.
            this.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.ItemsSource = this.analysedata.data_dynamischeanalysesaldo_a.DefaultView;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.ItemsSource = this.analysedata.data_dynamischeanalysesaldo_b.DefaultView;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.ItemsSource = this.analysedata.data_dynamischeanalysesaldo_c.DefaultView;
        }

        // VerticalScrollBar scrolling -> scroll up/down whole analyse
        private static void PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Without handling, the inner grid keeps the wheel and the surrounding page will not
            // move.
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                // A null Parent here would throw on RaiseEvent.
                UIElement parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }

        // Event for Chart Window
        public void OnEventShowchart(chartwindow chartwindow, string datagroupname) {
            // Raised only when a subscriber exists; otherwise the flag still marks the scenario as
            // open.
            if (showchartEvent != null) {
                showchartEvent(chartwindow, datagroupname);
            }
        }

        // Chart Window
        private void showchart(object sender, MouseButtonEventArgs e) {
            // Do not open two identical Chart Windows, only one window per analysewindow
            // Chartdatagroup: Dargestellte Daten, bspw. Entwicklungsphase
            if (diagramdata.selectedszenario == "a" && chartwindowopen_a == false) {
                // Bestimme Verhalten bei Schließen des Fensters
                var chartWindow_a = new chartwindow();


                // Attach the reset before raising the event so any close path clears
                // chartwindowopen_a.
                chartWindow_a.Closing += closingchart_a;

                // Force Event Declaration (-> TabChanged)
                OnEventShowchart(chartWindow_a, datagroupname);

                // Stays true until Closing fires, so further clicks for scenario a do nothing.
                chartwindowopen_a = true;
            }
            // Only the currently selected scenario gets a window; each scenario keeps its own
            // flag.
            if (diagramdata.selectedszenario == "b" && chartwindowopen_b == false) {
                // Bestimme Verhalten bei Schließen des Fensters
                var chartWindow_b = new chartwindow();


                chartWindow_b.Closing += closingchart_b;

                // Force Event Declaration (-> TabChanged)
                OnEventShowchart(chartWindow_b, datagroupname);

                chartwindowopen_b = true;

            }
            if (diagramdata.selectedszenario == "c" && chartwindowopen_c == false) {
                // Bestimme Verhalten bei Schließen des Fensters
                var chartWindow_c = new chartwindow();


                chartWindow_c.Closing += closingchart_c;

                // Force Event Declaration (-> TabChanged)
                OnEventShowchart(chartWindow_c, datagroupname);

                chartwindowopen_c = true;

            }
        }

        // Verhalten, wenn Chart Window geschlossen wird
        // Achtung! Global Bool muss zurückgesetzt werden.
        private void closingchart_a(object sender, CancelEventArgs e) {
            // Resetting this flag is what allows a scenario a window to be opened again.
            this.chartwindowopen_a = false;
        }
        private void closingchart_b(object sender, CancelEventArgs e) {
            this.chartwindowopen_b = false;
        }
        private void closingchart_c(object sender, CancelEventArgs e) {
            this.chartwindowopen_c = false;
        }


    }
}
