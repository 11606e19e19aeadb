using System.Windows;
using System.Windows.Controls;

namespace folgekostenrechner
{
    /// <summary>
    /// Interaktionslogik für analyseuebersicht.xaml
    /// </summary>
    public partial class analyseuebersicht : UserControl
    {
        public analyseuebersicht()
        {
            InitializeComponent();
        }

        public delegate void EventDelegateShowdetails(string szenario);
        public event EventDelegateShowdetails showdetailsEvent;

        public void OnEventShowdetails(string szenario)
        { if (showdetailsEvent != null) { showdetailsEvent(szenario); } }

        // Details-Button eines Szenarios: sein Tag ist "a", "b" oder "c"
        private void showdetails(object sender, RoutedEventArgs e)
        { OnEventShowdetails((string)((Button)sender).Tag); }
    }
}
