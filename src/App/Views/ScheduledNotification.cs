#region Using directives

using System;
using System.Xml.Serialization;
using Norvatec.Framework;
using Norvatec.Framework.Extensions;
using Norvatec.Windows.Wpf.Pages.NotificationManager;

#endregion

namespace App.Views {
	[XmlInclude(typeof(WonderKidsFinder))]
	[XmlInclude(typeof(ConditionSet))]
	public abstract partial class ScheduledNotification {
		#region Constructor/Destructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ScheduledNotification() {
			// Runs before EventID and Date are assigned, and because the setter calls the abstract
			// OnSubscriptionChanged, a derived override runs here before its own constructor body
			// has run.
			Subscribed = Preferences.DefaultSubscriveToAlerts;
			// XmlSerializer also calls this constructor, so every deserialized alert draws a new
			// id before the stored EventID attribute replaces it.
			EventID = AppData.Instance.UniqueNotificationID;
			UseSystemGlobalSoundNotificationPreference = true;
			UseSystemGlobalPopupNotificationPreference = true;
			Date = SystemTime.Now.SwitchTimezone();
		}

		#endregion

		#region Methods

		/// <summary>
		/// This method needs to be implemented by specilaized AlertType object in order to return a valid ID
		/// </summary>
		public abstract EntryType NextOccurrence();

		/// <summary>
		/// Called on every set of Subscribed, even when the value is unchanged, including during
		/// construction.
		/// </summary>
		public abstract void OnSubscriptionChanged(bool newValue);

		#endregion

		#region Serialized properties

		/// <summary>
		/// Date of the alert.
		/// </summary>
		[XmlAttribute]
		public DateTime Date { get; set; }


		/// <summary>
		/// True when the alert is recurrent for the same event id.
		/// </summary>
		[XmlAttribute]
		public bool IsRecurrent { get; set; }

		/// <summary>
		/// Indicates if the alert was already fire once.
		/// </summary>
		[XmlAttribute]
		public bool FiredOnce { get; set; }

		/// <summary>
		/// Type of the event to watch for.
		/// </summary>
		[XmlAttribute]
		public SubscrivedEventType EventType { get; set; }

		/// <summary>
		/// The event ID to watch for.
		/// </summary>
		[XmlAttribute]
		public long EventID { get; set; }

		#endregion

		#region Public methods

		public virtual string Description {
			get { return "Alert_GenericType_Text"; }
		}

		public string EventTypeTranslated {
			// Builds the lookup key from the enum name, so a value named X is looked up as
			// EventType_X_Text.
			get { return ResourceText.GetSystem(string.Concat("EventType_", EventType.ToString(), "_Text"), BubbleSlot.ToDisplayText(EventType.ToString())); }
		}

		public bool Subscribed {
			get { return _subscribed; }
			set {
				_subscribed = value;

				//fire event
				OnSubscriptionChanged(value);
			}
		}

		#endregion

		#region Variables

		[XmlAttribute]
		private bool _subscribed;

		#endregion
	}
}
