/*
 * Binds the page to the shared App.ViewModel. Each Roll tap replaces the item list with one
 * freshly rolled die per requested count.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace Dice
{
    public partial class MainPage : PhoneApplicationPage
    {

        public MainPage()
        {
            InitializeComponent();
            this.DataContext = App.ViewModel;
        }

        private void buttonRoll_Click(object sender, RoutedEventArgs e)
        {
            App.ViewModel.Items.Clear();

            Random rnd = new Random();
            // The side count is incremented because Random.Next's upper bound is exclusive. For
            // example, 6 sides gives Next(1, 7), which yields results 1 through 6.
            int diceCount = int.Parse(App.ViewModel.DiceCount), diceSide = int.Parse(App.ViewModel.DiceSide) + 1;

            for (int i = 0; i < diceCount; i++)
            {
                App.ViewModel.Items.Add(new ItemViewModel { DCount = (i+1).ToString(), DRes = rnd.Next(1, diceSide).ToString() });
            }
        }

      
    }
}
