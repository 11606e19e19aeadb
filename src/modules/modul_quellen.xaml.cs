/*
 * Appends source entries at runtime, each a wrapping text block in its own panel, to the markup's
 * panel in call order.
 */
using System.Windows;
using System.Windows.Controls;

namespace folgekostenrechner.modules
{
    public partial class modul_quellen : UserControl
    {
        public modul_quellen()
        {
            InitializeComponent();
        }

        public void addquellenentry(string sourcetext)
        {
            StackPanel newsourceentry = new StackPanel();

            TextBlock quellentext = new TextBlock();
            quellentext.Text = sourcetext;
            quellentext.TextWrapping = TextWrapping.Wrap;

            newsourceentry.Children.Add(quellentext);

            // Reuses the glossary entry style key, so both lists share one look; a missing key
            // makes FindResource throw.
            Style stckpnlglossarentry = FindResource("stckpnl_glossarentry_style") as Style;
            newsourceentry.Style = stckpnlglossarentry;

            stckpnl_quellen.Children.Add(newsourceentry);
        }
    }
}
