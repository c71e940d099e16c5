/*
 * Sets up the about page: shows the assembly's version and plays the in or out storyboard only
 * when this page starts a new forward or a back navigation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using System.Reflection;

namespace Dice {
	public partial class AboutPage : PhoneApplicationPage {
		public AboutPage() {
			InitializeComponent();

			// Keeps the text between the first '=' and the next comma of the assembly full name,
			// which is the Version value.
			VersionTextBlock.Text = Assembly.GetExecutingAssembly().FullName
				.Split('=')[1]
				.Split(',')[0];
		}

		protected override void OnNavigatedTo(NavigationEventArgs e) {
			if(e.IsNavigationInitiator
				&& e.NavigationMode == NavigationMode.New)
				NavigationInForward.Begin();

			base.OnNavigatedTo(e);
		}

		protected override void OnNavigatingFrom(NavigatingCancelEventArgs e) {
			if(e.IsNavigationInitiator
				&& e.NavigationMode == NavigationMode.Back)
				NavigationOutBackward.Begin();

			base.OnNavigatingFrom(e);
		}
	}
}
