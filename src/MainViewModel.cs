/*
 * Holds the dice settings and the list of roll results that the page binds to. DiceSide and
 * DiceCount are strings that accept only whole numbers from 1 to 100. Any other input shows a
 * message box and resets the value to its default, 6 sides or 1 die. Items starts empty and is
 * filled by the page's roll handler.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace Dice
{
    public class MainViewModel : INotifyPropertyChanged
    {
        public MainViewModel() 
        {
            this.Items = new ObservableCollection<ItemViewModel>();
        }


        public ObservableCollection<ItemViewModel> Items { get; private set; }

        
        private string _diceSide = "6";
        public string DiceSide
        {
            get
            {
                return _diceSide;
            }
            set
            {
                if (value != _diceSide)
                {
                    Int32 ivValue;
                    
                    // TryParse rejects non-numeric or overflowing text. The range check then
                    // allows only 1 to 100, so both "0" and "101" fall back to 6.
                    if (!Int32.TryParse(value, out ivValue) || !(ivValue > 0 && ivValue < 101))
                    {
                        System.Windows.MessageBox.Show("Please add a decimal number between 1 and 100", "Error", MessageBoxButton.OK);
                        _diceSide = "6";
                    }
                    else
                        _diceSide = value;
 
                    // This is raised even after a reset, so a bound text box that sent bad input
                    // is refreshed to show the default.
                    NotifyPropertyChanged("DiceSide");
                }
            }
        }

        private string _diceCount = "1";
        public string DiceCount
        {
            get
            {
                return _diceCount;
            }
            set
            {
                if (value != _diceCount)
                {
                    Int32 ivValue;

                    // Follows the same rule as DiceSide, but invalid input resets the value to one
                    // die.
                    if (!Int32.TryParse(value, out ivValue) || !(ivValue > 0 && ivValue < 101))
                    {
                        System.Windows.MessageBox.Show("Please add a decimal number between 1 and 100", "Error", MessageBoxButton.OK);
                        _diceCount = "1";
                    }
                    else
                        _diceCount = value;

                    NotifyPropertyChanged("DiceCount");
                }
            }
        }

        public bool IsDataLoaded
        {
            get;
            private set;
        }

        /// <summary>
        /// Only sets the flag. Items is not populated here.
        /// </summary>
        public void LoadData()
        {
            this.IsDataLoaded = true;
        }


        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
