/*
 * Supplies the cube face and pip brushes from the phone theme, picking the layout by
 * Settings.SwapColors. Update rebuilds both and raises PropertyChanged so bound faces pick up a
 * changed setting.
 */
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;

namespace Dice {
	public class DiceBrushes : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;

		public SolidColorBrush DotsBrush {
			get;
			private set;
		}
		public SolidColorBrush BackgroundBrush {
			get;
			private set;
		}

		public DiceBrushes() {
			CreateBrushes();
		}

		private void CreateBrushes() {
			if(!Settings.SwapColors) {
				BackgroundBrush = Application.Current.Resources["PhoneForegroundBrush"] as SolidColorBrush;

				var c = (Color)Application.Current.Resources["PhoneAccentColor"];
				// Pips are the accent color darkened to 70% per channel at full opacity, e.g. a
				// channel of 200 becomes 140.
				var d = new Color { A = 255, R = (byte)(c.R * 0.7), G = (byte)(c.G * 0.7), B = (byte)(c.B * 0.7) };

				DotsBrush = new SolidColorBrush(d);
			} else {
				BackgroundBrush = Application.Current.Resources["PhoneAccentBrush"] as SolidColorBrush;
				DotsBrush = Application.Current.Resources["PhoneForegroundBrush"] as SolidColorBrush;
			}
		}

		public void Update() {
			CreateBrushes();

			// Both properties are announced because CreateBrushes replaces both brush objects.
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("DotsBrush"));
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("BackgroundBrush"));
		}
	}
}
