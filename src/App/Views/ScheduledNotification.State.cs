using System.Xml.Serialization;

namespace App.Views {
	public abstract partial class ScheduledNotification {
		/// <summary>The alert's own id, drawn in the constructor (as <see cref="EventID"/>).</summary>
		[XmlIgnore]
		public long Id {
			get { return EventID; }
		}

		/// <summary>Whether the alert is switched on (as <see cref="Subscribed"/>; WonderKidsFinder names the flag "enabled").</summary>
		[XmlIgnore]
		public bool Enabled {
			get { return Subscribed; }
		}

		/// <summary>Whether the alert takes part in the checks, i.e. is subscribed.</summary>
		[XmlIgnore]
		public bool IsActive {
			get { return Subscribed; }
		}

		/// <summary>True for an alert made in the page and not yet saved.</summary>
		[XmlIgnore]
		public bool IsNew { get; set; }

		[XmlAttribute]
		public bool UseSystemGlobalSoundNotificationPreference { get; set; }

		[XmlAttribute]
		public bool UseSystemGlobalPopupNotificationPreference { get; set; }

		/// <summary>Resets the alert's conditions; with <paramref name="force"/> their states are re-armed.</summary>
		public void ResetConditions(bool force) {
			OnSubscriptionChanged(force);
		}
	}
}
