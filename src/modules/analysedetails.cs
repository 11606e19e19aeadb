/*
 * Drives a WPF detail page that shows year-by-year analysis tables for one of three scenarios (a,
 * b, c). Clickable menu labels switch between data groups, and every visible table is kept
 * horizontally aligned with a shared orientation list. A menu click hides the previous group's
 * child controls and grids, shows the new group's year grid plus the grid for the scenario in
 * temp_selectedszenario, stores the choice in a hidden label and then calls synchronizescroll.
 * Scenario buttons go through switchszenario, which updates temp_selectedszenario,
 * diagramdata.selectedszenario and the grids of the current group, then raises switchszenarioEvent
 * for the host. Child controls raise showchartEvent into showchartwindow, which fills and shows a
 * chart window or, on any exception, resets open-state flags and shows a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using folgekostenrechner.modules.analyse;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for AnalyseDetails.xaml
    /// </summary>
    public partial class analysedetails : UserControl
    {
        /// <summary>
        /// Signature for the overview request; the string passed on is whatever showuebersicht_send
        /// receives, and the button handler in this class always sends "uebersicht".
        /// </summary>
        public delegate void EventDelegateShowuebersicht(string uebersicht);
        /// <summary>
        /// Raised only through OnEventShowuebersicht; with no subscriber attached the request is
        /// silently dropped.
        /// </summary>
        public event EventDelegateShowuebersicht showuebersichtEvent;
        /// <summary>
        /// Signature for scenario changes; inside this class switchszenario raises it with "a", "b"
        /// or "c", and only when the requested letter differs from the one already stored.
        /// </summary>
        public delegate void EventDelegateSwitchszenario(string szenario);
        /// <summary>
        /// The host has to subscribe to this to learn about scenario changes; OnEventSwitchszenario
        /// checks for a null delegate before invoking it.
        /// </summary>
        public event EventDelegateSwitchszenario switchszenarioEvent;

        /// <summary>
        /// Read only in showchartwindow, where its verwaltungsstruktur decides whether
        /// "Ortsgemeinde " is inserted into chart titles; the table layout uses the separate
        /// temp_verwaltungsstruktur field instead.
        /// </summary>
        InputData inputdata = new InputData();
        /// <summary>
        /// Provides data_jahre, whose DefaultView becomes the ItemsSource of the orientation list
        /// grid in assignitemssource_jahre.
        /// </summary>
        AnalyseData analysedata = new AnalyseData();
        /// <summary>
        /// Carries the scenario letter for charts: switchszenario writes selectedszenario, and
        /// showchartwindow reads it both for the title letter and for choosing which open-state
        /// flags to reset on failure.
        /// </summary>
        DiagramData diagramdata = new DiagramData();
        /// <summary>
        /// Builds the series array for showchartwindow; setdatagroupnames is called on it once in
        /// the constructor, before any child control can request a chart.
        /// </summary>
        ChartMethods chartmethods = new ChartMethods();

        /// <summary>
        /// Compared against "Ortsgemeinde" in the menu and scenario code; on that exact value the
        /// static, dynamic and liquidity groups show three stacked controls (saldo, main,
        /// verbandsgemeinde), on any other value including null only the main control. Nothing in
        /// this class assigns it, so the host has to set it before one of those groups is opened.
        /// </summary>
        public string temp_verwaltungsstruktur;
        /// <summary>
        /// Holds "a", "b" or "c" and decides which scenario grids the menu shows and which row
        /// synchronizescroll aligns. It starts as null, so the first switchszenario call for any
        /// letter passes its change check, and a menu click made before that shows only the year
        /// grids.
        /// </summary>
        public string temp_selectedszenario;

        /// <summary>
        /// Wires the child controls' chart requests to showchartwindow and fills the scroll table;
        /// InitializeComponent has to run first because every usrctrl_ field used below is created
        /// by loading the XAML.
        /// </summary>
        public analysedetails()
        {
            InitializeComponent();

            // Called once per page instance, ahead of the event wiring, so it has already run by
            // the time a child control can ask showchartwindow for a chart.
            chartmethods.setdatagroupnames();

            // Twelve child controls forward their chart requests here, each passing its own chart
            // window and data group name. These twelve are exactly the controls whose open-state
            // flags the catch block of showchartwindow resets when building a chart fails.
            usrctrl_analysedetails_demographie.showchartEvent += new analysedetails_demographie.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_demographie_sozialeinfrastruktur.showchartEvent += new analysedetails_demographie_sozialeinfrastruktur.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_herstellungskosten_technisch.showchartEvent += new analysedetails_herstellungskosten_technisch.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_statischeanalyse.showchartEvent += new analysedetails_statischeanalyse.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.showchartEvent += new analysedetails_statischeanalyse_verbandsgemeinde.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_statischeanalyse_saldo.showchartEvent += new analysedetails_statischeanalyse_saldo.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_dynamischeanalyse.showchartEvent += new analysedetails_dynamischeanalyse.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.showchartEvent += new analysedetails_dynamischeanalyse_verbandsgemeinde.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_dynamischeanalyse_saldo.showchartEvent += new analysedetails_dynamischeanalyse_saldo.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_liquiditaetsrechnung.showchartEvent += new analysedetails_liquiditaetsrechnung.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.showchartEvent += new analysedetails_liquiditaetsrechnung_verbandsgemeinde.EventDelegateShowchart(showchartwindow);
            usrctrl_analysedetails_liquiditaetsrechnung_saldo.showchartEvent += new analysedetails_liquiditaetsrechnung_saldo.EventDelegateShowchart(showchartwindow);

            // Add all further DataGrids to if you want them to scroll with the orientation list.
            ary_scrolldatagrids = new DataGrid[4][];
            // Row 0 holds the year column grids, rows 1 to 3 the grids for scenarios a, b and c;
            // synchronizescroll walks row 0 and then the row chosen from temp_selectedszenario.
            // Growing the table means raising the size in all four rows and filling the new index
            // in each, because synchronizescroll reads Visibility on every slot and a null slot
            // would throw there.
            ary_scrolldatagrids[0] = new DataGrid[12]; // Jahre
            // Index map shared by all four rows: 0 demographie, 1 soziale infrastruktur, 2 to 4
            // statische analyse saldo, main and verbandsgemeinde, 5 to 7 the same three for
            // dynamische analyse, 8 to 10 for liquiditätsrechnung, 11 baulandkalkulation
            // grundstuecke.
            ary_scrolldatagrids[1] = new DataGrid[12]; // Szenario A
            ary_scrolldatagrids[2] = new DataGrid[12]; // Szenario B
            ary_scrolldatagrids[3] = new DataGrid[12]; // Szenario C

            // Herstellungskosten grids and the plain baulandkalkulation grid have no slot in any
            // row, so they never follow the orientation list.
            ary_scrolldatagrids[0][0] = usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_Jahre;
            ary_scrolldatagrids[0][1] = usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre;
            ary_scrolldatagrids[0][2] = usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_Jahre;
            ary_scrolldatagrids[0][3] = usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_Jahre;
            ary_scrolldatagrids[0][4] = usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_Jahre;
            ary_scrolldatagrids[0][5] = usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_Jahre;
            ary_scrolldatagrids[0][6] = usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_Jahre;
            ary_scrolldatagrids[0][7] = usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_Jahre;
            ary_scrolldatagrids[0][8] = usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_Jahre;
            ary_scrolldatagrids[0][9] = usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_Jahre;
            ary_scrolldatagrids[0][10] = usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_Jahre;
            ary_scrolldatagrids[0][11] = usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_Jahre;

            // Column order has no effect on scrolling, since synchronizescroll gives every
            // non-hidden grid in a row the same offset; a row only needs to hold every grid that
            // should follow the orientation list.
            ary_scrolldatagrids[1][0] = usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a;
            ary_scrolldatagrids[1][1] = usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a;
            ary_scrolldatagrids[1][2] = usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a;
            ary_scrolldatagrids[1][3] = usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a;
            ary_scrolldatagrids[1][4] = usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a;
            ary_scrolldatagrids[1][5] = usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a;
            ary_scrolldatagrids[1][6] = usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a;
            ary_scrolldatagrids[1][7] = usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a;
            ary_scrolldatagrids[1][8] = usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a;
            ary_scrolldatagrids[1][9] = usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a;
            ary_scrolldatagrids[1][10] = usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a;
            ary_scrolldatagrids[1][11] = usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a;

            ary_scrolldatagrids[2][0] = usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b;
            ary_scrolldatagrids[2][1] = usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b;
            ary_scrolldatagrids[2][2] = usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b;
            ary_scrolldatagrids[2][3] = usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b;
            ary_scrolldatagrids[2][4] = usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b;
            ary_scrolldatagrids[2][5] = usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b;
            ary_scrolldatagrids[2][6] = usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b;
            ary_scrolldatagrids[2][7] = usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b;
            ary_scrolldatagrids[2][8] = usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b;
            ary_scrolldatagrids[2][9] = usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b;
            ary_scrolldatagrids[2][10] = usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b;
            ary_scrolldatagrids[2][11] = usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b;

            ary_scrolldatagrids[3][0] = usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c;
            ary_scrolldatagrids[3][1] = usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c;
            ary_scrolldatagrids[3][2] = usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c;
            ary_scrolldatagrids[3][3] = usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c;
            ary_scrolldatagrids[3][4] = usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c;
            ary_scrolldatagrids[3][5] = usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c;
            ary_scrolldatagrids[3][6] = usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c;
            ary_scrolldatagrids[3][7] = usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c;
            ary_scrolldatagrids[3][8] = usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c;
            ary_scrolldatagrids[3][9] = usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c;
            ary_scrolldatagrids[3][10] = usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c;            
            ary_scrolldatagrids[3][11] = usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c;
        }

        // Array of schedules. Each one contains all scrollable DataGrids.
        DataGrid[][] ary_scrolldatagrids
        {
            // Private auto-property, assigned once in the constructor and afterwards only read by
            // synchronizescroll.
            get;
            set;
        }

        #region scroll

        /// <summary>
        /// Its DependencyPropertyChangedEventArgs signature fits a property-change event; whatever
        /// fires it, sender and arguments are ignored and the orientation list is rebound to the
        /// current data_jahre view, so a table replaced since the last call is picked up.
        /// </summary>
        void assignitemssource_jahre(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Binding to DefaultView means sorting or filtering set on that view also applies to
            // the orientation list.
            datgrAnalyseDetailsOrientierungsleiste_Jahre.ItemsSource = analysedata.data_jahre.DefaultView;
        }

        // This method scrolls when triggered on the DataGrid orientierungsleiste itself.
        void selfscroll(object sender, MouseWheelEventArgs e)
        {
            // Wheel Delta is positive when the wheel turns away from the user, so negating it
            // moves the list left on wheel-up and right on wheel-down. Example: offset 300 and one
            // notch up with Delta 120 gives 300 - 120 = 180.
            double wheeloffset = scrvw_orientierungsleiste.HorizontalOffset;
            scrvw_orientierungsleiste.ScrollToHorizontalOffset(wheeloffset + (e.Delta * (-1)));
            // Marking the event handled stops it from bubbling to ancestor elements, so this notch
            // only produces the horizontal move; the content grids follow through
            // scrvw_orientierungsleiste_ScrollChanged, not through this method.
            e.Handled = true;
        }

        // This method scrolls when triggered on another DataGrid.
        void foreignscroll(int delta)
        {
            // Same arithmetic as selfscroll but for a delta picked up on another grid; it does not
            // touch any event arguments, so marking the wheel event handled is left to the caller.
            // Example: offset 0 and delta -120 gives 0 + 120 = 120.
            double wheeloffset = scrvw_orientierungsleiste.HorizontalOffset;
            scrvw_orientierungsleiste.ScrollToHorizontalOffset(wheeloffset + (delta * (-1)));
        }

        // Occurs when either orientierungsleiste gets scrolled by scrollbar or when the
        // synchronizescroll method is called cause the scrollbar on another DataGrid got clicked.
        private void scrvw_orientierungsleiste_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // synchronizescroll reads HorizontalOffset from its argument, so this handler relies
            // on the sender being a ScrollViewer. ScrollChanged also fires for vertical and size
            // changes, and each time the current horizontal offset is pushed to every grid again.
            synchronizescroll(sender as ScrollViewer);
        }

        /// <summary>
        /// Copies the horizontal offset of scrvw onto the inner ScrollViewer of every non-hidden
        /// grid in row 0, then in the row for temp_selectedszenario, and finally onto every child
        /// control's scrvw_entwicklungsphase. The inner viewer is found two levels down the visual
        /// tree, a Border child of the grid and then a ScrollViewer child of that Border, which is
        /// how the default DataGrid template is built; a grid without an applied template has no
        /// visual children and is passed over.
        /// </summary>
        private void synchronizescroll(ScrollViewer scrvw)
        {
            // Row index: 0 for the year grids on the first pass, then replaced by the scenario row
            // before the second pass.
            int i = 0;

            // The loop bound is taken from the row itself, so each row is walked to its own
            // length.
            for (int a = 0; a < ary_scrolldatagrids[i].Length; a++)
            {
                // Only Hidden is skipped, a Collapsed grid would still be scrolled; the menu and
                // scenario code hide grids with Hidden, so this test matches what they take off
                // screen.
                if (ary_scrolldatagrids[i][a].Visibility != Visibility.Hidden)
                {
                    // Every visual child of the DataGrid is checked, but only Border children are
                    // searched further, so a template that puts the ScrollViewer one level deeper
                    // would leave that grid where it is.
                    for (int b = 0; b < VisualTreeHelper.GetChildrenCount(ary_scrolldatagrids[i][a]); b++)
                    {
                        // The is test drops any visual child that is not a Border, so other
                        // elements at this level are ignored.
                        if (VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b) is Border)
                        {
                            for (int c = 0; c < VisualTreeHelper.GetChildrenCount(VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b)); c++)
                            {
                                // Each matching ScrollViewer gets the absolute offset of scrvw,
                                // not a difference, so calling this repeatedly gives the same
                                // result and grids that were hidden while the list moved line up
                                // on the next pass.
                                if (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b), c) is ScrollViewer)
                                {
                                    (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b), c) as ScrollViewer).ScrollToHorizontalOffset(scrvw.HorizontalOffset);
                                }
                            }
                        }
                    }
                }
            }

            // Maps the letter to its row; for null or any other value i stays 0 and the second
            // pass walks the year grids again instead of a scenario row.
            if (temp_selectedszenario == "a")
            { i = 1; }
            if (temp_selectedszenario == "b")
            { i = 2; }
            if (temp_selectedszenario == "c")
            { i = 3; }

            // Second pass over the selected scenario row; grids of the other two scenarios keep
            // their old offset until they are selected and this method runs again, which both
            // switchszenario and the menu handler do.
            for (int a = 0; a < ary_scrolldatagrids[i].Length; a++)
            {
                if (ary_scrolldatagrids[i][a].Visibility != Visibility.Hidden)
                {
                    for (int b = 0; b < VisualTreeHelper.GetChildrenCount(ary_scrolldatagrids[i][a]); b++)
                    {
                        if (VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b) is Border)
                        {
                            for (int c = 0; c < VisualTreeHelper.GetChildrenCount(VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b)); c++)
                            {
                                if (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b), c) is ScrollViewer)
                                {
                                    (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(ary_scrolldatagrids[i][a], b), c) as ScrollViewer).ScrollToHorizontalOffset(scrvw.HorizontalOffset);
                                }
                            }
                        }
                    }
                }
            }

            // All twelve scrvw_entwicklungsphase viewers receive the offset whether their control
            // is visible or not; the herstellungskosten controls are not in this list.
            usrctrl_analysedetails_demographie.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_demographie_sozialeinfrastruktur.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_statischeanalyse_saldo.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_statischeanalyse.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_dynamischeanalyse_saldo.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_dynamischeanalyse.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_liquiditaetsrechnung_saldo.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_liquiditaetsrechnung.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
            usrctrl_analysedetails_baulandkalkulation_grundstuecke.scrvw_entwicklungsphase.ScrollToHorizontalOffset(scrvw.HorizontalOffset);
        }

        #endregion

        #region menu

        // Occurs when menulabels are being clicked.
        private void analysedetailsmenuselect(object sender, MouseButtonEventArgs e)
        {
            // sender is cast with as and read right away, so this handler must only be attached to
            // Label menu items. The current selection is not kept in a field but as a Name string
            // in the Content of lbl_inv_analysedetails_selected, which this method both reads and
            // rewrites.
            Label clickedlbl = sender as Label;
            // If Content held anything other than a string the cast would give null, which differs
            // from every label name, so the click would be handled as a new selection.
            string previousselection = lbl_inv_analysedetails_selected.Content as string;

            // Clicking the label that is already selected does nothing, not even a scroll sync.
            // When the hidden label's Content matches no menu name, none of the deselect blocks
            // below run.
            if (previousselection != clickedlbl.Name)
            {
                // Placeholder so the style reset below always has a target; when the previous
                // selection matched no label, the normal style lands on this unattached label and
                // has no visible effect.
                Label selectedlbl_unselect = new Label();
                #region deselect visible menuitem

                // Deselect: the previous group's child controls get Hidden plus Height 0. Hidden
                // alone still reserves layout space in WPF, so the zero height is what removes the
                // gap; showing a group later sets Height back to NaN, which restores automatic
                // sizing.
                if (previousselection == lbl_analysedetails_menu_demographie.Name)
                {
                    // Remembered so its style can be reset once the deselect blocks are done.
                    selectedlbl_unselect = lbl_analysedetails_menu_demographie;

                    usrctrl_analysedetails_demographie.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.Height = 0;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.Height = 0;

                    // Gridscontrols

                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Hidden;
                    // All scenario grids and the year grid are hidden, not just those of the
                    // current scenario, so no grid from an earlier scenario survives; the show
                    // code turns on only the year grid and the one matching temp_selectedszenario.
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre.Visibility = Visibility.Hidden;
                }
                // Herstellungskosten has no year grid: the technisch control holds one grid
                // without scenario variants, and the sozial control only holds the a, b and c
                // grids.
                if (previousselection == lbl_analysedetails_menu_herstellungskosten.Name)
                {
                    selectedlbl_unselect = lbl_analysedetails_menu_herstellungskosten;

                    usrctrl_analysedetails_herstellungskosten_technisch.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_technisch.Height = 0;
                    usrctrl_analysedetails_herstellungskosten_sozial.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.Height = 0;

                    // Gridscontrols

                    usrctrl_analysedetails_herstellungskosten_technisch.datgrAnalyseDetailsHerstellungskostenTechnisch.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_c.Visibility = Visibility.Hidden;
                }
                // All three stacked controls are hidden whether or not they were shown, so this
                // block works for both layouts chosen by temp_verwaltungsstruktur.
                if (previousselection == lbl_analysedetails_menu_statischeanalyse.Name)
                {
                    selectedlbl_unselect = lbl_analysedetails_menu_statischeanalyse;

                    usrctrl_analysedetails_statischeanalyse_saldo.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_saldo.Height = 0;
                    usrctrl_analysedetails_statischeanalyse.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse.Height = 0;
                    usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.Height = 0;

                    // Gridscontrols

                    usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_Jahre.Visibility = Visibility.Hidden;
                }
                // Dynamische analyse deselect: the same three controls and four grids each as the
                // static block, hidden regardless of temp_verwaltungsstruktur.
                if (previousselection == lbl_analysedetails_menu_dynamischeanalyse.Name)
                {
                    selectedlbl_unselect = lbl_analysedetails_menu_dynamischeanalyse;

                    usrctrl_analysedetails_dynamischeanalyse_saldo.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_saldo.Height = 0;
                    usrctrl_analysedetails_dynamischeanalyse.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse.Height = 0;
                    usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.Height = 0;

                    // Gridscontrols

                    usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_Jahre.Visibility = Visibility.Hidden;
                }
                // Liquiditätsrechnung deselect, same pattern; at most one of these blocks matches,
                // since element names within one XAML namescope are unique.
                if (previousselection == lbl_analysedetails_menu_liquiditaetsrechnung.Name)
                {
                    selectedlbl_unselect = lbl_analysedetails_menu_liquiditaetsrechnung;

                    usrctrl_analysedetails_liquiditaetsrechnung_saldo.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_saldo.Height = 0;
                    usrctrl_analysedetails_liquiditaetsrechnung.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung.Height = 0;
                    usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.Height = 0;

                    // Gridscontrols

                    usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_Jahre.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_Jahre.Visibility = Visibility.Hidden;
                }
                // Baulandkalkulation deselect: the plain control has a single grid, while the
                // grundstuecke control has a year grid plus a, b and c.
                if (previousselection == lbl_analysedetails_menu_baulandkalkulation.Name)
                {
                    selectedlbl_unselect = lbl_analysedetails_menu_baulandkalkulation;

                    usrctrl_analysedetails_baulandkalkulation.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation.Height = 0;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.Height = 0;

                    // Gridscontrols

                    usrctrl_analysedetails_baulandkalkulation.datgrAnalyseDetailsBaulandkalkulation.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_Jahre.Visibility = Visibility.Hidden;
                }
            
                #endregion

                // Reset previously selected menu
                Style style = this.FindResource("lbl_analysedetails_menu_style") as Style;
                // FindResource throws when the key is not found, and the as cast yields null for a
                // resource that is not a Style, which would clear the label's style.
                selectedlbl_unselect.Style = style;

                if (previousselection != clickedlbl.Name)
                {
                    // Set clicked menu
                    Style style_selected = this.FindResource("lbl_analysedetails_menu_selected_style") as Style;
                    // Marks the clicked label with the selected style; that label is later found
                    // again only through the Name stored at the end of this method.
                    clickedlbl.Style = style_selected;
                
                    // Each show block sets the orientation list visibility itself, since the
                    // deselect step leaves it alone; demographie, the three analysis groups and
                    // baulandkalkulation make it Visible, while herstellungskosten hides it.
                    if (clickedlbl.Name == lbl_analysedetails_menu_demographie.Name)
                    {
                        #region menu selected demographie

                        // Orientation List

                        grd_analysedetails_orientierungsleiste.Visibility = Visibility.Visible;                      

                        // Content

                        usrctrl_analysedetails_demographie.Visibility = Visibility.Visible;
                        // NaN restores automatic height after the zero set by an earlier deselect.
                        usrctrl_analysedetails_demographie.Height = Double.NaN;
                        usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_Jahre.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_demographie_sozialeinfrastruktur.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_demographie_sozialeinfrastruktur.Height = Double.NaN;
                        usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_Jahre.Visibility = Visibility.Visible;

                        // Only one scenario grid per control is made visible, chosen by
                        // temp_selectedszenario, and the other two are not touched here; with no
                        // scenario chosen yet, only the year grids appear.
                        if (temp_selectedszenario == "a")
                        {
                            usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Visible;
                        }
                        if (temp_selectedszenario == "b")
                        {
                            usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Visible;
                        }
                        if (temp_selectedszenario == "c")
                        {
                            usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Visible;
                        }

                        #endregion
                    }
                    // Herstellungskosten hides the orientation list; its grids are not in
                    // ary_scrolldatagrids and its controls are not among those synchronizescroll
                    // moves.
                    if (clickedlbl.Name == lbl_analysedetails_menu_herstellungskosten.Name)
                    {
                        #region menu selected herstellungskosten

                        // Orientation List

                        grd_analysedetails_orientierungsleiste.Visibility = Visibility.Hidden;

                        // Content

                        usrctrl_analysedetails_herstellungskosten_technisch.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_herstellungskosten_technisch.Height = Double.NaN;
                        usrctrl_analysedetails_herstellungskosten_sozial.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_herstellungskosten_sozial.Height = Double.NaN;
                        // The technisch grid has no scenario variant and is shown for every
                        // scenario.
                        usrctrl_analysedetails_herstellungskosten_technisch.datgrAnalyseDetailsHerstellungskostenTechnisch.Visibility = Visibility.Visible;

                        if (temp_selectedszenario == "a")
                        {
                            usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_a.Visibility = Visibility.Visible;
                        }
                        if (temp_selectedszenario == "b")
                        {
                            usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_b.Visibility = Visibility.Visible;
                        }
                        if (temp_selectedszenario == "c")
                        {
                            usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_c.Visibility = Visibility.Visible;
                        }

                        #endregion
                    }

                    // With temp_verwaltungsstruktur exactly "Ortsgemeinde", saldo, main and
                    // verbandsgemeinde are shown with their year grids and the selected scenario's
                    // grids; otherwise only the main control is made visible and the saldo and
                    // verbandsgemeinde controls are not.
                    if (clickedlbl.Name == lbl_analysedetails_menu_statischeanalyse.Name)
                    {
                        #region menu selected statische analyse

                        // Orientation List

                        grd_analysedetails_orientierungsleiste.Visibility = Visibility.Visible;

                        // Content

                        if (temp_verwaltungsstruktur == "Ortsgemeinde")
                        {
                            // These three controls get automatic height back and show their year
                            // grids, which synchronizescroll finds in row 0 at indices 2, 3 and 4.
                            usrctrl_analysedetails_statischeanalyse_saldo.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_statischeanalyse_saldo.Height = Double.NaN;
                            usrctrl_analysedetails_statischeanalyse.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_statischeanalyse.Height = Double.NaN;
                            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.Height = Double.NaN;
                            usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_Jahre.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_Jahre.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_Jahre.Visibility = Visibility.Visible;

                            if (temp_selectedszenario == "a")
                            {
                                usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "b")
                            {
                                usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "c")
                            {
                                usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Visible;
                            }
                        }
                        else
                        {
                            // Any value other than "Ortsgemeinde", including null, takes this
                            // branch; string == compares ordinally and case-sensitively, so
                            // "ortsgemeinde" would also end up here.
                            usrctrl_analysedetails_statischeanalyse.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_statischeanalyse.Height = Double.NaN;
                            usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_Jahre.Visibility = Visibility.Visible;

                            if (temp_selectedszenario == "a")
                            {
                                usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "b")
                            {
                                usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "c")
                            {
                                usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Visible;
                            }
                        }

                        #endregion
                    }
                    // Dynamische analyse uses the same layout rule: three controls for
                    // "Ortsgemeinde", the main control alone otherwise.
                    if (clickedlbl.Name == lbl_analysedetails_menu_dynamischeanalyse.Name)
                    {
                        #region menu selected dynamische analyse

                        // Orientation List

                        grd_analysedetails_orientierungsleiste.Visibility = Visibility.Visible;

                        // Content

                        if (temp_verwaltungsstruktur == "Ortsgemeinde")
                        {
                            usrctrl_analysedetails_dynamischeanalyse_saldo.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_dynamischeanalyse_saldo.Height = Double.NaN;
                            usrctrl_analysedetails_dynamischeanalyse.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_dynamischeanalyse.Height = Double.NaN;
                            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.Height = Double.NaN;
                            usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_Jahre.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_Jahre.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_Jahre.Visibility = Visibility.Visible;

                            if (temp_selectedszenario == "a")
                            {
                                usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "b")
                            {
                                usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "c")
                            {
                                usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Visible;
                            }
                        }
                        else
                        {
                            // Single-control layout: of indices 5 to 7, only the main control's
                            // pair at index 6 is made visible, so synchronizescroll moves just
                            // that year grid and scenario grid among them.
                            usrctrl_analysedetails_dynamischeanalyse.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_dynamischeanalyse.Height = Double.NaN;
                            usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_Jahre.Visibility = Visibility.Visible;

                            if (temp_selectedszenario == "a")
                            {
                                usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "b")
                            {
                                usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "c")
                            {
                                usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Visible;
                            }
                        }

                        #endregion
                    }
                    // Liquiditätsrechnung follows the same three-or-one layout, again keyed on
                    // temp_verwaltungsstruktur.
                    if (clickedlbl.Name == lbl_analysedetails_menu_liquiditaetsrechnung.Name)
                    {
                        #region menu selected liquiditätsrechnung

                        // Orientation List

                        grd_analysedetails_orientierungsleiste.Visibility = Visibility.Visible;

                        // Content

                        if (temp_verwaltungsstruktur == "Ortsgemeinde")
                        {
                            // The three controls map to indices 8 (saldo), 9 (main) and 10
                            // (verbandsgemeinde) of ary_scrolldatagrids.
                            usrctrl_analysedetails_liquiditaetsrechnung_saldo.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_liquiditaetsrechnung_saldo.Height = Double.NaN;
                            usrctrl_analysedetails_liquiditaetsrechnung.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_liquiditaetsrechnung.Height = Double.NaN;
                            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.Height = Double.NaN;
                            usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_Jahre.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_Jahre.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_Jahre.Visibility = Visibility.Visible;

                            if (temp_selectedszenario == "a")
                            {
                                usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "b")
                            {
                                usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "c")
                            {
                                usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Visible;
                                usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.Visibility = Visibility.Visible;
                            }
                        }
                        else
                        {
                            // Main liquidity control only; its grids sit at index 9 of the scroll
                            // table.
                            usrctrl_analysedetails_liquiditaetsrechnung.Visibility = Visibility.Visible;
                            usrctrl_analysedetails_liquiditaetsrechnung.Height = Double.NaN;
                            usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_Jahre.Visibility = Visibility.Visible;

                            if (temp_selectedszenario == "a")
                            {
                                usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "b")
                            {
                                usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Visible;
                            }
                            if (temp_selectedszenario == "c")
                            {
                                usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Visible;
                            }
                        }

                        #endregion
                    }
                    // Baulandkalkulation keeps the orientation list visible, but only the
                    // grundstuecke grids are in ary_scrolldatagrids, so the plain
                    // baulandkalkulation grid shown below does not follow horizontal scrolling.
                    if (clickedlbl.Name == lbl_analysedetails_menu_baulandkalkulation.Name)
                    {
                        #region menu selected baulandkalkulation

                        // Orientation List

                        grd_analysedetails_orientierungsleiste.Visibility = Visibility.Visible;

                        // Content

                        usrctrl_analysedetails_baulandkalkulation.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_baulandkalkulation.Height = Double.NaN;
                        usrctrl_analysedetails_baulandkalkulation_grundstuecke.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_baulandkalkulation_grundstuecke.Height = Double.NaN;
                        usrctrl_analysedetails_baulandkalkulation.datgrAnalyseDetailsBaulandkalkulation.Visibility = Visibility.Visible;
                        // The grundstuecke year grid is index 11 of row 0 and aligns with the
                        // orientation list together with its scenario grid.
                        usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_Jahre.Visibility = Visibility.Visible;

                        if (temp_selectedszenario == "a")
                        { 
                            usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.Visibility = Visibility.Visible;
                        }
                        if (temp_selectedszenario == "b")
                        {
                            usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.Visibility = Visibility.Visible;
                        }
                        if (temp_selectedszenario == "c")
                        {
                            usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.Visibility = Visibility.Visible;
                        }

                        #endregion
                    }
                }

                // After forwarded orientationlist changes
                lbl_inv_analysedetails_selected.Content = clickedlbl.Name;
                // Stores the new selection and then aligns scroll positions. The order matters:
                // synchronizescroll skips Hidden grids, so it has to run after the new group's
                // grids were made visible above. Example: list at offset 240, switch to statische
                // analyse with "Ortsgemeinde" and scenario b, and the saldo, main and
                // verbandsgemeinde year grids and b grids all move to 240.
                synchronizescroll(scrvw_orientierungsleiste);
            }
        }

        #endregion

        #region chartwindow

        /// <summary>
        /// Fills the given chart window for the current scenario and data group and shows it. The
        /// scenario comes from diagramdata.selectedszenario, which switchszenario keeps equal to
        /// temp_selectedszenario. An exception in the outer block ends in the catch, which resets
        /// the open flags for that scenario and shows a message box instead of the chart.
        /// </summary>
        public void showchartwindow(analyse.chartwindow chartwindow, string datagroupname)
        {
            try
            {
                // Title letter: "b" and "c" map to B and C, and any other value is labelled A.
                string selectedszenario = diagramdata.selectedszenario;
                // Secenariotitle for chartwindow
                string main_szenariotitle = "A";
                if (selectedszenario == "b")
                {
                    main_szenariotitle = "B";
                }
                if (selectedszenario == "c")
                {
                    main_szenariotitle = "C";
                }
                // LocationTitle for Chartname
                string main_locationtitle = "";
                // The location part is added only for the three analysis groups and only when
                // inputdata reports "Ortsgemeinde"; it carries its own trailing space, so an empty
                // value leaves no double space in the titles below.
                if (inputdata.verwaltungsstruktur == "Ortsgemeinde")
                {
                    // Group names are compared as exact strings, with the umlaut written as a
                    // Unicode escape, so they have to match the name the child control passes in
                    // character for character.
                    if (datagroupname == "Statische Analyse" || datagroupname == "Dynamische Analyse" || datagroupname == "Liquidit\u00e4tsrechnung")
                    {
                        main_locationtitle = "Ortsgemeinde ";
                    }
                }

                // CreateChart with Diagramdata for specific Szenario and clear formerly chart
                chartwindow.diagramm.Series.Clear();
                // Clearing first keeps series from earlier calls out of the chart. The indexers
                // below expect at least three chart areas and three legends, and fewer would throw
                // into the outer catch.
                chartwindow.diagramm.BackColor = System.Drawing.Color.Transparent;
                chartwindow.diagramm.ChartAreas[0].BackColor = System.Drawing.Color.Transparent;
                chartwindow.diagramm.ChartAreas[1].BackColor = System.Drawing.Color.Transparent;
                chartwindow.diagramm.ChartAreas[2].BackColor = System.Drawing.Color.Transparent;

                chartwindow.diagramm.Legends[0].BackColor = System.Drawing.Color.Transparent;
                chartwindow.diagramm.Legends[1].BackColor = System.Drawing.Color.Transparent;
                chartwindow.diagramm.Legends[2].BackColor = System.Drawing.Color.Transparent;

                // The array from chartmethods for this scenario and group; its length and order
                // drive both branches below.
                System.Windows.Forms.DataVisualization.Charting.Series[] tmp_series = chartmethods.createchartseries(selectedszenario, datagroupname);
                // Soziale Infrastruktur Bedarf is split over three chart areas. The array is read
                // as three blocks of five, and inside each block the series are added in the order
                // +2, +3, +4, +1, +0; for the second block that is 7, 8, 9, 6, 5. Collection index
                // n then lands in area n / 5: 0 to 4 in chartarea, 5 to 9 in chartarea_extra1, 10
                // to 14 in chartarea_extra2.
                if (datagroupname == "Soziale Infrastruktur Bedarf")
                {
                    #region could cause trouble (withoutsozialeinfrastruktur)

                    // This inner try swallows any exception. With fewer than fifteen series, the
                    // adds stop at the first index past the end, the series added so far stay, and
                    // the area and axis settings are skipped; the method then still goes on to set
                    // the titles and show the window.
                    try
                    {
                        chartwindow.diagramm.Series.Add(tmp_series[2]);
                        chartwindow.diagramm.Series.Add(tmp_series[3]);
                        chartwindow.diagramm.Series.Add(tmp_series[4]);
                        chartwindow.diagramm.Series.Add(tmp_series[1]);
                        chartwindow.diagramm.Series.Add(tmp_series[0]);
                        chartwindow.diagramm.Series.Add(tmp_series[7]);
                        chartwindow.diagramm.Series.Add(tmp_series[8]);
                        chartwindow.diagramm.Series.Add(tmp_series[9]);
                        chartwindow.diagramm.Series.Add(tmp_series[6]);
                        chartwindow.diagramm.Series.Add(tmp_series[5]);
                        chartwindow.diagramm.Series.Add(tmp_series[12]);
                        chartwindow.diagramm.Series.Add(tmp_series[13]);
                        chartwindow.diagramm.Series.Add(tmp_series[14]);
                        chartwindow.diagramm.Series.Add(tmp_series[11]);
                        chartwindow.diagramm.Series.Add(tmp_series[10]);

                        // The indices here refer to the chart's series collection in the order of
                        // the adds above, not to tmp_series; the area names have to exist in the
                        // chart window's chart.
                        chartwindow.diagramm.Series[0].ChartArea = "chartarea";
                            chartwindow.diagramm.Series[1].ChartArea = "chartarea";
                            chartwindow.diagramm.Series[2].ChartArea = "chartarea";
                            chartwindow.diagramm.Series[3].ChartArea = "chartarea";
                            chartwindow.diagramm.Series[4].ChartArea = "chartarea";

                            chartwindow.diagramm.Series[5].ChartArea = "chartarea_extra1";
                            chartwindow.diagramm.Series[6].ChartArea = "chartarea_extra1";
                            chartwindow.diagramm.Series[7].ChartArea = "chartarea_extra1";
                            chartwindow.diagramm.Series[8].ChartArea = "chartarea_extra1";
                            chartwindow.diagramm.Series[9].ChartArea = "chartarea_extra1";

                            chartwindow.diagramm.Series[10].ChartArea = "chartarea_extra2";
                            chartwindow.diagramm.Series[11].ChartArea = "chartarea_extra2";
                            chartwindow.diagramm.Series[12].ChartArea = "chartarea_extra2";
                            chartwindow.diagramm.Series[13].ChartArea = "chartarea_extra2";
                            chartwindow.diagramm.Series[14].ChartArea = "chartarea_extra2";

                            // Both extra areas are switched on here and off in the else branch, so
                            // their visibility is set on every call instead of being left from an
                            // earlier one.
                            chartwindow.diagramm.ChartAreas[1].Visible = true;
                            chartwindow.diagramm.ChartAreas[2].Visible = true;
                            // All three y axes are titled Plätze; VariableCount lets the chart
                            // pick how many y intervals to draw depending on the chart size.
                            chartwindow.diagramm.ChartAreas[0].AxisY.Title = "Plätze";
                            chartwindow.diagramm.ChartAreas[1].AxisY.Title = "Plätze";
                            chartwindow.diagramm.ChartAreas[2].AxisY.Title = "Plätze";
                            chartwindow.diagramm.ChartAreas[0].AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
                            chartwindow.diagramm.ChartAreas[1].AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
                            chartwindow.diagramm.ChartAreas[2].AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
                    }
                    catch { }

                    #endregion
                }
                else
                {
                    // Every other group goes into the chart as delivered, with null entries in the
                    // array skipped; a null array itself throws here and lands in the outer catch.
                    foreach (System.Windows.Forms.DataVisualization.Charting.Series series in tmp_series)
                    {
                        if (series != null)
                        {
                            chartwindow.diagramm.Series.Add(series);
                        }
                    }

                    // With the extra areas hidden, only the first area is visible for every group
                    // except Soziale Infrastruktur Bedarf.
                    chartwindow.diagramm.ChartAreas[1].Visible = false;
                    chartwindow.diagramm.ChartAreas[2].Visible = false;
                }

                // Bevölkerungsverteilung sets the first area's y title to Einwohner; the other
                // groups of the else branch do not set that title here.
                if (datagroupname == "Bev\u00f6lkerungsverteilung")
                {
                    chartwindow.diagramm.ChartAreas[0].AxisY.Title = "Einwohner";
                }                              

                // Example: group "Statische Analyse", inputdata at "Ortsgemeinde" and scenario "b"
                // give the window title "Diagramm Statische Analyse Ortsgemeinde Szenario B" and
                // the heading "Statische Analyse Ortsgemeinde Szenario B"; without the location
                // part the title is "Diagramm Statische Analyse Szenario B".
                chartwindow.Title = "Diagramm" + " " + datagroupname + " " + main_locationtitle + "Szenario" + " " + main_szenariotitle;
                chartwindow.diagramm_title.Content = datagroupname + " " + main_locationtitle + "Szenario" + " " + main_szenariotitle;
                chartwindow.Show();
            }
            catch
            {
                #region setchartopenstate to false

                // Failure path: the herstellungskosten_technisch flag has no scenario suffix and
                // is reset on every failure. The other eleven controls keep one flag per scenario,
                // and only the flags for diagramdata.selectedszenario are cleared, so the other
                // two scenarios' flags stay as they are. With a value other than "a", "b" or "c",
                // only the technisch flag is reset.
                usrctrl_analysedetails_herstellungskosten_technisch.chartwindowopen = false;
                // Reads diagramdata.selectedszenario again; nothing in the try block changes it,
                // so it holds the same letter that was used to build the chart.
                switch (diagramdata.selectedszenario)
                {
                    case "a":
                        {
                            usrctrl_analysedetails_demographie.chartwindowopen_a = false;
                            usrctrl_analysedetails_demographie_sozialeinfrastruktur.chartwindowopen_a = false;
                            usrctrl_analysedetails_statischeanalyse.chartwindowopen_a = false;
                            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.chartwindowopen_a = false;
                            usrctrl_analysedetails_statischeanalyse_saldo.chartwindowopen_a = false;
                            usrctrl_analysedetails_dynamischeanalyse.chartwindowopen_a = false;
                            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.chartwindowopen_a = false;
                            usrctrl_analysedetails_dynamischeanalyse_saldo.chartwindowopen_a = false;
                            usrctrl_analysedetails_liquiditaetsrechnung.chartwindowopen_a = false;
                            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.chartwindowopen_a = false;
                            usrctrl_analysedetails_liquiditaetsrechnung_saldo.chartwindowopen_a = false;

                            break;
                        }
                    case "b":
                        {
                            usrctrl_analysedetails_demographie.chartwindowopen_b = false;
                            usrctrl_analysedetails_demographie_sozialeinfrastruktur.chartwindowopen_b = false;
                            usrctrl_analysedetails_statischeanalyse.chartwindowopen_b = false;
                            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.chartwindowopen_b = false;
                            usrctrl_analysedetails_statischeanalyse_saldo.chartwindowopen_b = false;
                            usrctrl_analysedetails_dynamischeanalyse.chartwindowopen_b = false;
                            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.chartwindowopen_b = false;
                            usrctrl_analysedetails_dynamischeanalyse_saldo.chartwindowopen_b = false;
                            usrctrl_analysedetails_liquiditaetsrechnung.chartwindowopen_b = false;
                            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.chartwindowopen_b = false;
                            usrctrl_analysedetails_liquiditaetsrechnung_saldo.chartwindowopen_b = false;

                            break;
                        }
                    case "c":
                        {
                            usrctrl_analysedetails_demographie.chartwindowopen_c = false;
                            usrctrl_analysedetails_demographie_sozialeinfrastruktur.chartwindowopen_c = false;
                            usrctrl_analysedetails_statischeanalyse.chartwindowopen_c = false;
                            usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.chartwindowopen_c = false;
                            usrctrl_analysedetails_statischeanalyse_saldo.chartwindowopen_c = false;
                            usrctrl_analysedetails_dynamischeanalyse.chartwindowopen_c = false;
                            usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.chartwindowopen_c = false;
                            usrctrl_analysedetails_dynamischeanalyse_saldo.chartwindowopen_c = false;
                            usrctrl_analysedetails_liquiditaetsrechnung.chartwindowopen_c = false;
                            usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.chartwindowopen_c = false;
                            usrctrl_analysedetails_liquiditaetsrechnung_saldo.chartwindowopen_c = false;

                            break;
                        }
                }

                #endregion
                // The chart window is not shown on this path; after the user dismisses the message
                // the method ends either way.
                MessageBoxResult result = MessageBox.Show("Das Diagramm kann momentan nicht erstellt werden. Überprüfen Sie Ihre Eingaben.", "Diagrammfehler", MessageBoxButton.OK);
                if (result == MessageBoxResult.OK)
                { return; }
            }
        }

        #endregion

        #region scenarioswitch

        /// <summary>
        /// Copies the event into a local before the null check, so a subscriber removed between the
        /// check and the call cannot leave a null delegate to invoke.
        /// </summary>
        public void OnEventShowuebersicht(string uebersicht)
        {
            EventDelegateShowuebersicht handler = showuebersichtEvent;
            if (handler != null)
            {
                // Eingabedaten an Frame übergeben
                handler(uebersicht);
            }
        }

        // Occurs when the overview button is clicked.
        private void showuebersicht(object sender, MouseButtonEventArgs e)
        {
            // The button sends the fixed string "uebersicht"; it reaches subscribers unchanged
            // through showuebersicht_send and OnEventShowuebersicht.
            showuebersicht_send("uebersicht");
        }

        /// <summary>
        /// Public entry, so code outside the page can request the overview the same way the button
        /// does.
        /// </summary>
        public void showuebersicht_send(string uebersicht)
        {
            OnEventShowuebersicht(uebersicht);
        }

        /// <summary>
        /// Same local-copy pattern as OnEventShowuebersicht; within this class it is reached only
        /// through switchszenario_send.
        /// </summary>
        public void OnEventSwitchszenario(string szenario)
        {
            EventDelegateSwitchszenario handler = switchszenarioEvent;
            if (handler != null)
            {
                // Eingabedaten an Frame übergeben
                handler(szenario);
            }
        }

        // Occurs when any szenario button is clicked.
        void btn_selectszenario_onclick(object sender, MouseButtonEventArgs e)
        {
            // The scenario is taken from the clicked image's Name, so sender has to be an Image,
            // and any name other than the three below does nothing. A click on the already active
            // scenario leads only to a scroll sync in switchszenario.
            string imagename = (sender as Image).Name;            
            if (imagename == "img_btn_szenario_a") { switchszenario("a"); }
            if (imagename == "img_btn_szenario_b") { switchszenario("b"); }
            if (imagename == "img_btn_szenario_c") { switchszenario("c"); }
        }

        // Occurs while clicking on a szenario, cause they got overve or the method is called, when another data
        // group gets clicked.
        public void switchszenario(string szenario)
        {
            // Each branch runs only when the requested letter differs from temp_selectedszenario.
            // It restyles the three buttons, stores the letter in both scenario fields, retitles
            // the page, swaps the a, b and c grids of the current menu group and raises
            // switchszenarioEvent. An unknown letter or the current one skips every branch, but
            // the synchronizescroll call at the end still runs. All six styles are looked up
            // first, so a key that is not found throws before any state changes.
            Style style_szenario_a = this.FindResource("img_btn_szenario_a_style") as Style;
            Style style_szenario_a_active = this.FindResource("img_btn_szenario_a_active_style") as Style;
            Style style_szenario_b = this.FindResource("img_btn_szenario_b_style") as Style;
            Style style_szenario_b_active = this.FindResource("img_btn_szenario_b_active_style") as Style;
            Style style_szenario_c = this.FindResource("img_btn_szenario_c_style") as Style;
            Style style_szenario_c_active = this.FindResource("img_btn_szenario_c_active_style") as Style;

            // The current group is read from the hidden label kept by the menu handler; groups
            // that are not selected are left alone and get the right scenario grid from
            // temp_selectedszenario when the menu shows them next.
            string selectedlbl = lbl_inv_analysedetails_selected.Content as string;

            // The change check means repeating the current scenario causes no restyle, no
            // visibility change and no event.
            if (szenario == "a" && temp_selectedszenario != "a")
            {
                // Exactly one button gets its active style, and the other two are set to their
                // normal style even if they already had it.
                img_btn_szenario_a.Style = style_szenario_a_active;
                img_btn_szenario_b.Style = style_szenario_b;
                img_btn_szenario_c.Style = style_szenario_c;

                // Both stores are updated together: the tables read temp_selectedszenario, and
                // showchartwindow reads diagramdata.selectedszenario.
                temp_selectedszenario = "a";
                diagramdata.selectedszenario = "a";

                // The main title is only updated on a real scenario change.
                lbl_analysedetails_maintitle.Content = "SZENARIO A DETAILS";

                // Only scenario grids are toggled; year grids keep the visibility the menu gave
                // them.
                if (selectedlbl == lbl_analysedetails_menu_demographie.Name)
                {
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Hidden;
                }
                // Herstellungskosten has scenario grids only in the sozial control; the technisch
                // grid stays as the menu set it.
                if (selectedlbl == lbl_analysedetails_menu_herstellungskosten.Name)
                {
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_a.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_c.Visibility = Visibility.Hidden;
                }
                if (selectedlbl == lbl_analysedetails_menu_statischeanalyse.Name)
                {
                    // The same Ortsgemeinde test as in the menu handler, so grids are toggled only
                    // in controls that the menu showed for this layout; in the other layout the
                    // saldo and verbandsgemeinde grids are not touched.
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Hidden;
                    }
                }
                // Dynamische analyse scenario swap, with the same Ortsgemeinde split as the static
                // block.
                if (selectedlbl == lbl_analysedetails_menu_dynamischeanalyse.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Hidden;
                    }
                }
                // Liquiditätsrechnung scenario swap, again split on temp_verwaltungsstruktur.
                if (selectedlbl == lbl_analysedetails_menu_liquiditaetsrechnung.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Hidden;
                    }
                }
                // Only the grundstuecke scenario grids are swapped; the plain baulandkalkulation
                // grid has no scenario variant.
                if (selectedlbl == lbl_analysedetails_menu_baulandkalkulation.Name)
                {
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.Visibility = Visibility.Hidden;
                }
                // The host is notified after the local visibility update and before the scroll
                // sync at the end of this method.
                switchszenario_send("a");
            }
            // Scenario b: the same steps as the a branch, with b made visible and a and c hidden.
            if (szenario == "b" && temp_selectedszenario != "b")
            {
                img_btn_szenario_a.Style = style_szenario_a;
                img_btn_szenario_b.Style = style_szenario_b_active;
                img_btn_szenario_c.Style = style_szenario_c;

                temp_selectedszenario = "b";
                diagramdata.selectedszenario = "b";

                lbl_analysedetails_maintitle.Content = "SZENARIO B DETAILS";

                if (selectedlbl == lbl_analysedetails_menu_demographie.Name)
                {
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Hidden;
                }
                if (selectedlbl == lbl_analysedetails_menu_herstellungskosten.Name)
                {
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_b.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_c.Visibility = Visibility.Hidden;
                }
                if (selectedlbl == lbl_analysedetails_menu_statischeanalyse.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Hidden;
                    }
                }
                if (selectedlbl == lbl_analysedetails_menu_dynamischeanalyse.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Hidden;
                    }
                }
                if (selectedlbl == lbl_analysedetails_menu_liquiditaetsrechnung.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Hidden;
                    }
                }
                if (selectedlbl == lbl_analysedetails_menu_baulandkalkulation.Name)
                {
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.Visibility = Visibility.Hidden;
                }
                switchszenario_send("b");
            }
            // Scenario c: the same steps with c visible; after any branch, the closing
            // synchronizescroll aligns the newly visible scenario row (row 3 for c) with the
            // orientation list.
            if (szenario == "c" && temp_selectedszenario != "c")
            {
                img_btn_szenario_a.Style = style_szenario_a;
                img_btn_szenario_b.Style = style_szenario_b;
                img_btn_szenario_c.Style = style_szenario_c_active;

                temp_selectedszenario = "c";
                diagramdata.selectedszenario = "c";

                lbl_analysedetails_maintitle.Content = "SZENARIO C DETAILS";

                if (selectedlbl == lbl_analysedetails_menu_demographie.Name)
                {
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie.datgrAnalyseDetailsDemographie_c.Visibility = Visibility.Visible;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_demographie_sozialeinfrastruktur.datgrAnalyseDetailsDemographieSozialeInfrastruktur_c.Visibility = Visibility.Visible;
                }
                if (selectedlbl == lbl_analysedetails_menu_herstellungskosten.Name)
                {
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_herstellungskosten_sozial.datgrAnalyseDetailsHerstellungskostenSozial_c.Visibility = Visibility.Visible;
                }
                if (selectedlbl == lbl_analysedetails_menu_statischeanalyse.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_saldo.datgrAnalyseDetailsStatischeAnalyseSaldo_c.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse_verbandsgemeinde.datgrAnalyseDetailsStatischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_statischeanalyse.datgrAnalyseDetailsStatischeAnalyse_c.Visibility = Visibility.Visible;
                    }
                }
                if (selectedlbl == lbl_analysedetails_menu_dynamischeanalyse.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_saldo.datgrAnalyseDetailsDynamischeAnalyseSaldo_c.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse_verbandsgemeinde.datgrAnalyseDetailsDynamischeAnalyseVerbandsgemeinde_c.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_dynamischeanalyse.datgrAnalyseDetailsDynamischeAnalyse_c.Visibility = Visibility.Visible;
                    }
                }
                if (selectedlbl == lbl_analysedetails_menu_liquiditaetsrechnung.Name)
                {
                    if (temp_verwaltungsstruktur == "Ortsgemeinde")
                    {
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_saldo.datgrAnalyseDetailsLiquiditaetsrechnungSaldo_c.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Visible;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung_verbandsgemeinde.datgrAnalyseDetailsLiquiditaetsrechnungVerbandsgemeinde_c.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_a.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_b.Visibility = Visibility.Hidden;
                        usrctrl_analysedetails_liquiditaetsrechnung.datgrAnalyseDetailsLiquiditaetsrechnung_c.Visibility = Visibility.Visible;
                    }
                }
                if (selectedlbl == lbl_analysedetails_menu_baulandkalkulation.Name)
                {
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_a.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_b.Visibility = Visibility.Hidden;
                    usrctrl_analysedetails_baulandkalkulation_grundstuecke.datgrAnalyseDetailsBaulandkalkulationGrundstuecke_c.Visibility = Visibility.Visible;
                }
                switchszenario_send("c");
            }

            // After forwarded orientationlist changes
            synchronizescroll(scrvw_orientierungsleiste);
        }

        /// <summary>
        /// Public wrapper that only raises the event; it changes no visible state, so calling it on
        /// its own leaves the page on its current scenario.
        /// </summary>
        public void switchszenario_send(string szenario)
        {
            OnEventSwitchszenario(szenario);
        }

        #endregion
    }
}
