using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Dice {
	public partial class App : Application {
		private static MainViewModel viewModel = null;

		/// <summary>
		/// The view model that MainPage binds to, created on first use.
		/// </summary>
		public static MainViewModel ViewModel {
			get {
				if(viewModel == null)
					viewModel = new MainViewModel();
				return viewModel;
			}
		}

		/// <summary>
		/// Konstruktor für das Anwendungsobjekt auf Telefonebene.
		/// </summary>
		public App() {
			// Globale Handler für nicht abgefangene Ausnahmen.
			UnhandledException += Application_UnhandledException;

			// Standard-Silverlight-Initialisierung
			InitializeComponent();

			// Zusätzliche Einstellungen für das Silverlight-Telefon.
			InitializePhoneApplication();

			// Zeigt grafische Informationen beim Erstellen eines Profils an.
			if(Debugger.IsAttached) {
				// Aktuellen Durchsatzzähler für Bildfrequenz anzeigen.
				Application.Current.Host.Settings.EnableFrameRateCounter = true;

				// Der Telefonsperrbildschirm deaktiviert das Verfassen von Anwendungen während des Debuggens nicht.
				// Hinweis: Dies gilt nur für die Entwurfsphase und Tests.
				PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
			}
		}

		// Code, der beim Starten der Anwendung ausgeführt wird (z. B. aus dem Startmenü)
		// Dieser Code wird beim nächsten Starten der Instanz nicht aufgerufen.
		private void Application_Launching(object sender, LaunchingEventArgs e) {
			// Settings are loaded only on a fresh launch, because this handler does not run on
			// reactivation.
			Settings.Load();
		}

		// Codezum Ausführen, wenn die Anwendung aktiviert wird (in den Vordergrund geholt).
		// Dieser Code wird beim ersten Starten der Anwendung nicht aufgerufen.
		private void Application_Activated(object sender, ActivatedEventArgs e) {
		}

		// Code, der ausgeführt wird, wenn die Anwendung inaktiviert wird (in den Hintergrund gesendet).
		// Dieser Code wird beim Beenden der Anwendung nicht aufgerufen.
		private void Application_Deactivated(object sender, DeactivatedEventArgs e) {
		}

		// Zu verwendender Code, wenn die App geschlossen wird (beispielsweise durch Drücken der Zurück-Schaltfläche).
		// Dieser Code wird bei der Deaktivierung der Anwendung nicht aufgerufen.
		private void Application_Closing(object sender, ClosingEventArgs e) {
		}

		// Hier sollte Code ausgeführt werden, falls die Anwendung aufgrund eines fehlgeschlagenen Navigationsvorgangs nicht geladen werden kann. 
		private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e) {
			// Breaks only with a debugger attached, otherwise the failure is ignored here.
			if(Debugger.IsAttached) {
				// Ein Navigationsvorgang ist fehlgeschlagen. In den Debugger eingeben
				Debugger.Break();
			}
		}

		// Code für den Handler für nicht abgefangene Ausnahmen
		private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e) {
			// Breaks only with a debugger attached; the exception is not marked as handled, so
			// default handling follows.
			if(Debugger.IsAttached) {
				// Eine nicht abgefangene Ausnahme ist erfolgt. In den Debugger eingeben
				Debugger.Break();
			}
		}

		#region Von Telefonanwendungs-Initialisierungscode generierter Code

		// Das zu verwendende Stammframe nicht instanziieren, bis das Anwendungsobjekt überprüft wurde
		public PhoneApplicationFrame RootFrame {
			// Set only once by InitializePhoneApplication.
			get;
			private set;
		}

		// Es sollte nur eine Telefonanwendungs-Initialisierung geben
		bool phoneApplicationInitialized = false;

		// Fügen Sie Zusätzlichen Initialisierungscode nicht in diese Methode ein
		private void InitializePhoneApplication() {
			// The flag stops a second call from creating another frame and attaching the handlers
			// twice.
			if(phoneApplicationInitialized)
				return;

			// Das Stammframe erstellen, jedoch noch nicht auf die SilverlightContent festlegen
			RootFrame = new PhoneApplicationFrame();
			// The frame becomes the root visual only after its first navigation, so the start page
			// is ready before anything is shown.
			RootFrame.Navigated += CompleteInitializePhoneApplication;

			// Navigationsfehler für das Stammframe behandeln
			RootFrame.NavigationFailed += RootFrame_NavigationFailed;

			// Sicherstellen, dass keine weiteren Initialisierungen stattfinden
			phoneApplicationInitialized = true;
		}

		// Fügen Sie keinen zusätzlichen Code in diese Methode ein.
		private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e) {
			// The check avoids reassigning the root visual if it is already the frame.
			if(RootVisual != RootFrame)
				RootVisual = RootFrame;

			// Den Handler freigeben, da er nur einmal benötigt wird
			RootFrame.Navigated -= CompleteInitializePhoneApplication;
		}

		#endregion
	}
}
