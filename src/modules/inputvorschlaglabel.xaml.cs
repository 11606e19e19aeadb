/*
 * Only loads the XAML layout; nothing here fills in the named text blocks or pie charts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace folgekostenrechner.modules
{
    /// <summary>
    /// Interaction logic for inputvorschlaglabel.xaml
    /// </summary>
    public partial class inputvorschlaglabel : UserControl
    {
        public inputvorschlaglabel()
        {
            InitializeComponent();
        }
    }
}
