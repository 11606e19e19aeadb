/*
 * User control with no logic beyond loading its markup in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace folgekostenrechner.modules
{
    public partial class modul_impressum : UserControl
    {
        public modul_impressum()
        {
            InitializeComponent();
        }
    }
}
