/*
 * Holds one value in both a string and a double slot for WPF binding, raising PropertyChanged with
 * the property's name on every assignment. The two slots are independent, so setting one never
 * updates the other.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace folgekostenrechner.modules
{
    public class Field : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _strvalue;
        private double _dblvalue;

        public string StrValue
        {
            get { return _strvalue; }
            set
            {
                // The notification fires on every assignment, even when the new value equals the
                // old one.
                _strvalue = value;

                //notify
                NotifyPropertyChanged("StrValue");
            }
        }

        public double DblValue
        {
            get { return _dblvalue; }
            set
            {
                _dblvalue = value;

                //notify
                NotifyPropertyChanged("DblValue");
            }
        }

        private void NotifyPropertyChanged(String name)
        {
            // PropertyChanged stays null until a binding or handler subscribes, and invoking it
            // without this check would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
