/*
 * Shows one block of wrapping hint text, read and written through a single string property.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace folgekostenrechner.modules
{
    public partial class inputinfolabel : UserControl
    {
        public inputinfolabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a plain property over the text block, not a dependency property, so code can set
        /// it but XAML cannot bind to it.
        /// </summary>
        public String inputinfotext
        {
            get { return this.txt_inputinfo.Text; }
            set { this.txt_inputinfo.Text = value; }
        }
    }
}
