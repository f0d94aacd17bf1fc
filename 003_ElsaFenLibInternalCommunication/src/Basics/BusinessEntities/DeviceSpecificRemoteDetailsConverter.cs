/*
 * Copies the seven remote-detail properties between the serializable DeviceSpecificRemoteDetails
 * and NhRemoteDetails, with one method per direction. Each method builds a fresh target and fills
 * it only when the source is non-null, so a null source yields default values instead of null. A
 * property added to either type has to be copied in both methods to survive a round trip.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.Basics.BusinessEntities
{
	public static class DeviceSpecificRemoteDetailsConverter
	{
		public static NhRemoteDetails FromDeviceSpecificRemoteDetails(DeviceSpecificRemoteDetails remoteDetails)
		{
			var nhRemoteDetails = new NhRemoteDetails();

			if (remoteDetails != null)
			{
				nhRemoteDetails.DataCollectorPeriodMinutes = remoteDetails.DataCollectorPeriodMinutes;
				nhRemoteDetails.DataCollectorRetries = remoteDetails.DataCollectorRetries;
				nhRemoteDetails.DataCollectorRetriesPeriodMinutes = remoteDetails.DataCollectorRetriesPeriodMinutes;
				nhRemoteDetails.DataCollectorStartTimeUtc = remoteDetails.DataCollectorStartTimeUtc;
				nhRemoteDetails.EmailAlarmTrigger = remoteDetails.EmailAlarmTrigger;
				nhRemoteDetails.EmailTextCulture = remoteDetails.EmailTextCulture;
				nhRemoteDetails.SupervisorEmailAddress = remoteDetails.SupervisorEmailAddress;
			}

			return nhRemoteDetails;
		}

		public static DeviceSpecificRemoteDetails ToDeviceSpecificRemoteDetails(NhRemoteDetails remoteDetails)
		{
			// The local named nhRemoteDetails here holds the DeviceSpecificRemoteDetails being
			// returned. From a null source its DataCollectorPeriodMinutes is 0, which
			// CalculateNextScheduledAccessTimeUtc treats as never due.
			var nhRemoteDetails = new DeviceSpecificRemoteDetails();

			if (remoteDetails != null)
			{
				nhRemoteDetails.DataCollectorPeriodMinutes = remoteDetails.DataCollectorPeriodMinutes;
				nhRemoteDetails.DataCollectorRetries = remoteDetails.DataCollectorRetries;
				nhRemoteDetails.DataCollectorRetriesPeriodMinutes = remoteDetails.DataCollectorRetriesPeriodMinutes;
				nhRemoteDetails.DataCollectorStartTimeUtc = remoteDetails.DataCollectorStartTimeUtc;
				nhRemoteDetails.EmailAlarmTrigger = remoteDetails.EmailAlarmTrigger;
				nhRemoteDetails.EmailTextCulture = remoteDetails.EmailTextCulture;
				nhRemoteDetails.SupervisorEmailAddress = remoteDetails.SupervisorEmailAddress;
			}

			return nhRemoteDetails;
		}
	}
}
