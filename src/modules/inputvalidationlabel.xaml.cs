/*
 * User control showing a validation message, exposing its inner text block's text as a read-write
 * property.
 */
using System.Windows.Controls;

namespace folgekostenrechner.modules
{
    public partial class inputvalidationlabel : UserControl
    {
        public inputvalidationlabel()
        {
            InitializeComponent();
        }

        public string inputvalidationtext
        {
            get { return txt_inputvalidation.Text; }
            set { txt_inputvalidation.Text = value; }
        }
    }
}
