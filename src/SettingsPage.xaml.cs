/*
 * Lets the user toggle the swap-colors preference with a two-entry picker, and shows text
 * describing the resulting cube and pip colors. The picker index maps directly to
 * Settings.SwapColors, with 0 for off and 1 for on. Each change saves the setting and refreshes
 * the description. A storyboard from the page markup starts when the page is entered by new
 * navigation and another when it is left by back navigation.
 */
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Media;
using Microsoft.Phone.Controls;

namespace Dice
{
    public partial class SettingsPage : PhoneApplicationPage
    {

        // Constructor
        public SettingsPage()
        {
            InitializeComponent();

            ColorsPicker.ItemsSource = new string[]
            {
                AppResources.SwapOff,
                AppResources.SwapOn
            };

            // The index is set before the handler is attached, so showing the stored value does
            // not trigger a redundant save.
            ColorsPicker.SelectedIndex = Settings.SwapColors ? 1 : 0;
            ColorsPicker.SelectionChanged += ColorsPicker_SelectionChanged;
            UpdateColorDescription();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            if (e.IsNavigationInitiator && e.NavigationMode == System.Windows.Navigation.NavigationMode.New)
            {
                NavigationInForward.Begin();
            }       
            base.OnNavigatedTo(e);
        }

        protected override void OnNavigatingFrom(System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            if (e.IsNavigationInitiator && e.NavigationMode == System.Windows.Navigation.NavigationMode.Back)
            {
                NavigationOutBackward.Begin();
            }
            base.OnNavigatingFrom(e);    
        }

        void UpdateColorDescription()
        {
            if (!Settings.SwapColors)
            {
                Color color = ((SolidColorBrush)Application.Current.Resources["PhoneForegroundBrush"]).Color;
                // A red channel above 128 in the theme foreground counts as a light foreground:
                // white (255) picks the white-cube text and black (0) picks the black-cube text.
                if (color.R > 128)
                {
                    ColorDescription.Text = AppResources.WhiteCubeColorPips;
                }
                else
                {
                    ColorDescription.Text = AppResources.BlackCubeColorPips;
                }
            }
            else
            {
                Color color = ((SolidColorBrush)Application.Current.Resources["PhoneForegroundBrush"]).Color;
                // Same light-foreground test, but with colors swapped the text names the cube as
                // colored and puts white or black on the pips.
                if (color.R > 128)
                {
                    ColorDescription.Text = AppResources.ColorCubeWhitePips;
                }
                else
                {
                    ColorDescription.Text = AppResources.ColorCubeBlackPips;
                }
            }
        }

        private void ColorsPicker_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Index 1 is the second ItemsSource entry, SwapOn; the setter persists the value
            // immediately.
            Settings.SwapColors = ColorsPicker.SelectedIndex == 1;

            UpdateColorDescription();
        }
    }
}
