/*
 * Hosts the dice view and turns touch input into calls on the Dice object. Mouse press, move and
 * release become Press, Manipulate and Release with root-relative positions. A tap counts only
 * when it falls inside a circle around the center of the Dices area, and it becomes Tap; a
 * finished manipulation becomes ManipulationCompleted. Each result event appends a number to
 * ResultsPanel, which keeps a short history. The application bar menu opens the review task and
 * the settings and about pages, and coming back by back navigation refreshes the dice colors.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Threading;
using Microsoft.Phone.Tasks;
using Microsoft.Advertising;

namespace Dice
{
    public partial class DicePage : PhoneApplicationPage
    {
        /// <summary>
        /// Upper bound on entries in ResultsPanel; once it is reached, the oldest entry is dropped
        /// before a new one is added.
        /// </summary>
        int resultsCount = 8;

        public DicePage()
        {
            InitializeComponent();

            InitializeAppBar();
        }

        /// <summary>
        /// Adds the review, settings and about entries to the menu in that order, each labelled
        /// from AppResources.
        /// </summary>
        private void InitializeAppBar()
        {
            ApplicationBarMenuItem reviewMenuItem = new ApplicationBarMenuItem(AppResources.Review);
            reviewMenuItem.Click += new EventHandler(OnReviewItemClick);

            ApplicationBarMenuItem settingsMenuItem = new ApplicationBarMenuItem(AppResources.Settings);
            settingsMenuItem.Click += new EventHandler(OnSettingsItemClick);

            ApplicationBarMenuItem aboutMenuItem = new ApplicationBarMenuItem(AppResources.About);
            aboutMenuItem.Click += new EventHandler(OnAboutItemClick);

            ApplicationBar.MenuItems.Add(reviewMenuItem);
            ApplicationBar.MenuItems.Add(settingsMenuItem);
            ApplicationBar.MenuItems.Add(aboutMenuItem);
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            // Colors are refreshed only when the page is reached by back navigation, as after
            // leaving the settings page, and the thread then blocks for 400 ms before the base
            // handler runs.
            if (e.IsNavigationInitiator && e.NavigationMode == System.Windows.Navigation.NavigationMode.Back)
            {
                Dice.UpdateColors();
                Thread.Sleep(TimeSpan.FromMilliseconds(400));
            }
            base.OnNavigatedTo(e);
        }

        private void ModelManipulate(object sender, MouseEventArgs e)
        {
            // GetPosition(null) measures the pointer against the root visual rather than against
            // the sender.
            Dice.Manipulate(e.GetPosition(null));
        }

        private void ModelPress(object sender, MouseButtonEventArgs e)
        {
            Dice.Press(e.GetPosition(null));
            // Marking the press handled stops the routed event from bubbling to ancestor handlers.
            e.Handled = true;
        }

        private void ModelRelease(object sender, MouseButtonEventArgs e)
        {
            Dice.Release();
        }

        private void ContentPanel_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            //check if we tapped inside dice area
            var pos = e.GetPosition(Dices);
            // Center of the Dices element in its own coordinates, the same space as pos.
            var center = new Point(Dices.ActualWidth / 2, Dices.ActualHeight / 2);
            // Compares the squared distance with 50000, a radius of about 224 pixels, with no
            // square root; a tap 300 px right of center gives 90000 and is ignored.
            if ((pos.X - center.X) * (pos.X - center.X) + (pos.Y - center.Y) * (pos.Y - center.Y) > 50000)
                return;

            Dice.Tap();
        }

        private void ContentPanel_ManipulationCompleted(object sender, ManipulationCompletedEventArgs e)
        {
            Dice.ManipulationCompleted();
        }

        private void OnSettingsItemClick(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/SettingsPage.xaml", UriKind.Relative));
        }

        private void OnAboutItemClick(object sender, EventArgs e)
        {
            NavigationService.Navigate(new Uri("/AboutPage.xaml", UriKind.Relative));
        }

        private void OnReviewItemClick(object sender, EventArgs e)
        {
            MarketplaceReviewTask marketplaceReviewTask = new MarketplaceReviewTask();
            // Opens the system marketplace review page for this app.
            marketplaceReviewTask.Show();
        }

        /// <summary>
        /// REsult event handler - shows result on the small stack panel
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event info</param>
        private void Dice_NewResult(object sender, ResultEventArgs e)
        {
            // Remove oldest result if there are too many results
            if (ResultsPanel.Children.Count >= resultsCount)
            {
                // With 8 entries shown, index 0, the oldest, is removed so the count after adding
                // stays at 8.
                ResultsPanel.Children.RemoveAt(0);
            }

            //make last item opacity small to highlight current result
            if (ResultsPanel.Children.Count > 0)
            {
                // Dims the previous newest entry; older ones were dimmed when they were
                // superseded, so only the entry added below is at full opacity.
                ResultsPanel.Children.Last().Opacity = 0.4;
            }

            // Hit testing is off so the text block is never the target of pointer input.
            TextBlock textBlock = new TextBlock()
            {
                Width = 54,
                Height = 60,
                Margin = new Thickness(0),                
                TextAlignment = TextAlignment.Center,
                IsHitTestVisible = false,
                FontSize = 42.667,
            };

            textBlock.Text = e.Result.ToString();

            ResultsPanel.Children.Add(textBlock);
        }

        private void AdControl_ErrorOccurred(object sender, AdErrorEventArgs e)
        {
            return;
        }
    }
}
