/*
 * Holds one rolled die as two strings, its position and its result. It raises PropertyChanged
 * whenever either value changes, so a bound view can refresh.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Dice
{
    public class ItemViewModel : INotifyPropertyChanged
    {
        private string _dCount;
        public string DCount
        {
            get
            {
                return _dCount;
            }
            set
            {
                // Assigning an equal string raises no event. Only a real change notifies
                // listeners.
                if (value != _dCount)
                {
                    _dCount = value;
                    NotifyPropertyChanged("DCount");
                }
            }
        }

        private string _dRes;
        public string DRes
        {
            get
            {
                return _dRes;
            }
            set
            {
                if (value != _dRes)
                {
                    _dRes = value;
                    NotifyPropertyChanged("DRes");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            // Copies the event to a local before the null check, so the handler that is tested is
            // the same one that is invoked.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
