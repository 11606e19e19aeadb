using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using folgekostenrechner.modules.analyse;


namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for analysedetails_dynamischeanalyse.xaml
    /// </summary>

    public partial class analysedetails_dynamischeanalyse : UserControl
    {
        private InputData inputdata = new InputData();
        private AnalyseData analysedata = new AnalyseData();
        private DiagramData diagramdata = new DiagramData();

        // Chart Window: Only one window per szenario should be opened
        public bool chartwindowopen_a = false;
        public bool chartwindowopen_b = false;
        public bool chartwindowopen_c = false;

        // Data for Chart Window are sent to TabChanged at "modules/analyse/analyse.xaml.cs" (Event)  
        public delegate void EventDelegateShowchart(chartwindow chartwindow, string datagroupname);  
        public event EventDelegateShowchart showchartEvent;
        // datagroupname: Diese Datengruppe wird im ChartWindow angezeigt.
        private string datagroupname = "Dynamische Analyse";

        /// <summary>
        /// Every grid is rerouted, so no single column of the table scrolls on its own.
        /// </summary>
        public analysedetails_dynamischeanalyse()
        {
            InitializeComponent();

            // VerticalScrollBar scrolling -> scroll up/down whole analyse
            datgrAnalyseDetailsDynamischeAnalyse_Jahre.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyse_a.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyse_b.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsDynamischeAnalyse_c.PreviewMouseWheel += PreviewMouseWheel;
            
        }
        
        // Assign ItemsSource upon initialization
        private void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Rebinds on every show or hide, so newly calculated years appear after switching back
            // to this tab.
            this.datgrAnalyseDetailsDynamischeAnalyse_Jahre.ItemsSource = this.analysedata.data_jahre.DefaultView;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Scenario grids a, b and c each bind their own table; the year grid beside them
            // supplies the row labels.
            this.datgrAnalyseDetailsDynamischeAnalyse_a.ItemsSource = this.analysedata.data_dynamischeanalyse_a.DefaultView;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDynamischeAnalyse_b.ItemsSource = this.analysedata.data_dynamischeanalyse_b.DefaultView;
        }

        // Assign ItemsSource upon initialization
        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.datgrAnalyseDetailsDynamischeAnalyse_c.ItemsSource = this.analysedata.data_dynamischeanalyse_c.DefaultView;
        }

        // VerticalScrollBar scrolling -> scroll up/down whole analyse
        private static void PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Setting Handled before re-raising matters: the copy goes to the parent, and the
            // original must not also scroll the inner grid.
            if (!e.Handled)
            {
                e.Handled = true;
                // A fresh MouseWheelEventArgs is needed because a routed event's args cannot be
                // raised a second time from another element.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = sender;
                // The cast assumes the sender is a Control; a null Parent would throw on
                // RaiseEvent.
                UIElement parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }

        // Event for Chart Window
        public void OnEventShowchart(chartwindow chartwindow, string datagroupname) {
            // With no subscriber, the window is created and its flag set, but nothing is shown.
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


                // The Closing handler must be attached before the window is handed on, or closing
                // it would leave the flag set and block that scenario for good.
                chartWindow_a.Closing += closingchart_a;

                // Force Event Declaration (-> TabChanged)
                OnEventShowchart(chartWindow_a, datagroupname);

                // The flag is set after the event is raised, so a subscriber that opens the window
                // synchronously still sees it as not yet open.
                chartwindowopen_a = true;
            }
            // Independent ifs, not else-if; only one matches, because selectedszenario holds a
            // single value. Any other value opens nothing.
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
            // Clears the flag even if a later Closing handler cancels the close, which would then
            // allow a second window for this scenario.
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
