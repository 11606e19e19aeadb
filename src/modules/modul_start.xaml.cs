/*
 * Turns mouse clicks on the start screen into events that a hosting window subscribes to: new
 * file, load file, or select a module by name. Each click handler forwards to an On… method, which
 * raises the event only when a subscriber is attached, so clicks that arrive before subscription
 * do nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace folgekostenrechner.modules
{
    public partial class modul_start : UserControl
    {
        #region newfile

        public delegate void EventDelegateNewfile();
        public event EventDelegateNewfile newfileEvent;

        public void OnEventNewfile()
        {
            if (newfileEvent != null)
                newfileEvent();
        }

        public void newfile_send(object sender, MouseButtonEventArgs e)
        {
            OnEventNewfile();
        }

        #endregion
        #region loadfile
        public delegate void EventDelegateLoadfile();
        public event EventDelegateLoadfile loadfileEvent;

        public void OnEventLoadfile()
        {
            if (loadfileEvent != null)
                loadfileEvent();
        }

        public void loadfile_send(object sender, MouseButtonEventArgs e)
        {
            OnEventLoadfile();
        }

        #endregion
        #region selectmodul
        public delegate void EventDelegateSelectmodul(string modulname);
        public event EventDelegateSelectmodul selectmodulEvent;

        public void OnEventSelectmodul(string modulname)
        {
            if (selectmodulEvent != null)
                selectmodulEvent(modulname);
        }

        /// <summary>
        /// Maps the clicked Border's name to a module key, so clicking brd_modulinfo_baugebiet
        /// raises selectmodulEvent("baugebiet"). An unmatched name raises nothing.
        /// </summary>
        private void selectmodul(object sender, MouseButtonEventArgs e)
        {
            // This handler must only be attached to Border elements, because `as` yields null for
            // anything else and reading Name would then throw.
            Border b = sender as Border; 
            if (b.Name == "brd_modulinfo_kommune")
                selectmodul_send("kommune");
            if (b.Name == "brd_modulinfo_baugebiet")
                selectmodul_send("baugebiet");
            if (b.Name == "brd_modulinfo_sozialeinfrastruktur")
                selectmodul_send("sozialeinfrastruktur");
            if (b.Name == "brd_modulinfo_szenarien")
                selectmodul_send("szenarien");
        }

        /// <summary>
        /// Being public, this lets code select a module by key without a click.
        /// </summary>
        public void selectmodul_send(string modulname)
        {
            OnEventSelectmodul(modulname);
        }

        #endregion
        public modul_start()
        {
            // The named elements and the MouseDown handlers wired in XAML exist only after this
            // call.
            InitializeComponent();
        }
    }
}
