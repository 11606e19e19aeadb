/*
 * Code-behind of a view with three data grids, one per scenario a, b and c, each showing a table
 * of social-infrastructure construction costs. Each grid gets the DefaultView of the matching
 * AnalyseData table whenever its handler is called, so a table replaced since then is picked up.
 * Mouse-wheel input over a grid is passed to the grid's parent, so the surrounding view scrolls
 * instead of the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace folgekostenrechner.modules
{
    //---------------------------------------------------

    public partial class analysedetails_herstellungskosten_sozial : UserControl
    {
        private AnalyseData analysedata = new AnalyseData();
        //---------------------------------------------------

        public analysedetails_herstellungskosten_sozial()
        {
            InitializeComponent();
            datgrAnalyseDetailsHerstellungskostenSozial_a.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsHerstellungskostenSozial_b.PreviewMouseWheel += PreviewMouseWheel;
            datgrAnalyseDetailsHerstellungskostenSozial_c.PreviewMouseWheel += PreviewMouseWheel;
        }
        //---------------------------------------------------

        private void assignitemssource_a(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsHerstellungskostenSozial_a.ItemsSource = analysedata.data_herstellungskostensozial_a.DefaultView; }

        private void assignitemssource_b(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsHerstellungskostenSozial_b.ItemsSource = analysedata.data_herstellungskostensozial_b.DefaultView; }

        private void assignitemssource_c(object sender, DependencyPropertyChangedEventArgs e)
        { datgrAnalyseDetailsHerstellungskostenSozial_c.ItemsSource = analysedata.data_herstellungskostensozial_c.DefaultView; }
        //---------------------------------------------------

        private static void PreviewMouseWheel(Object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                // A new event object is raised because the original is now marked handled, which
                // also stops the grid from scrolling itself. Setting Source to the grid tells the
                // parent where the wheel turned.
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta) { RoutedEvent = MouseWheelEvent, Source = sender };
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArg);
            }
        }
        //---------------------------------------------------
    }
}
