/*
 * Holds one device's remote data-collection schedule and e-mail alarm settings as an
 * XML-serializable object. Instances compare by value across all seven properties, and GetHashCode
 * stays consistent with that comparison. Apart from equality, the only logic works out when the
 * device is next due for access from its start time and period.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.Basics.BusinessEntities
{
	[Serializable()]
	[XmlType(Namespace = "http://vendor.example/synergia/")]
	public class DeviceSpecificRemoteDetails
	{
		public int DataCollectorPeriodMinutes { get; set; }

		public int DataCollectorRetries { get; set; }

		public int DataCollectorRetriesPeriodMinutes { get; set; }

		public DateTime DataCollectorStartTimeUtc { get; set; }

		public AlarmStatus EmailAlarmTrigger { get; set; }

		public string EmailTextCulture { get; set; }

		public string SupervisorEmailAddress { get; set; }

		#region Equality

		/// <summary>
		/// Checks reference identity first, then compares values. Strings compare by ordinal
		/// content and the DateTime by ticks, so the same instant with a different Kind still
		/// counts as equal.
		/// </summary>
		public bool Equals(DeviceSpecificRemoteDetails other)
		{
			if (other == null)
			{
				return false;
			}

			if (this == other)
			{
				return true;
			}

			return other.EmailAlarmTrigger == this.EmailAlarmTrigger
				   && Equals(other.DataCollectorPeriodMinutes, this.DataCollectorPeriodMinutes)
				   && Equals(other.DataCollectorRetries, this.DataCollectorRetries)
				   && Equals(other.DataCollectorRetriesPeriodMinutes, this.DataCollectorRetriesPeriodMinutes)
				   && Equals(other.DataCollectorStartTimeUtc, this.DataCollectorStartTimeUtc)
				   && Equals(other.EmailTextCulture, this.EmailTextCulture)
				   && Equals(other.SupervisorEmailAddress, this.SupervisorEmailAddress);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (this == obj)
			{
				return true;
			}

			return this.Equals(obj as DeviceSpecificRemoteDetails);
		}

		/// <summary>
		/// Sums the member hashes. Null or whitespace strings add 0, which keeps equal objects on
		/// equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return this.EmailAlarmTrigger.GetHashCode()
				   + (string.IsNullOrWhiteSpace(this.EmailTextCulture) ? 0 : this.EmailTextCulture.GetHashCode())
				   + this.DataCollectorPeriodMinutes.GetHashCode()
				   + this.DataCollectorRetries.GetHashCode()
				   + this.DataCollectorRetriesPeriodMinutes.GetHashCode()
				   + this.DataCollectorStartTimeUtc.GetHashCode()
				   + (string.IsNullOrWhiteSpace(this.SupervisorEmailAddress) ? 0 : this.SupervisorEmailAddress.GetHashCode());
		}
		#endregion

		public DateTime CalculateNextScheduledAccessTimeUtc()
		{
			// Passing the current time as the last access makes addablePeriod 1. This overload
			// therefore yields the next period boundary, or the start time if that is still in the
			// future.
			return this.CalculateNextScheduledAccessTimeUtc(DateTime.UtcNow);
		}

		public DateTime CalculateNextScheduledAccessTimeUtc(DateTime lastAccessTimeUtc)
		{
			if (this.DataCollectorPeriodMinutes <= 0)
			{
				return DateTime.MaxValue;
			}

			var now = DateTime.UtcNow;

			if (this.DataCollectorStartTimeUtc >= now)
			{
				// Start-time in future
				return this.DataCollectorStartTimeUtc;
			}

			var minutesSincestart = Math.Floor((now - this.DataCollectorStartTimeUtc).TotalMinutes);
			// This is 0 when more than one period has passed since the last access, which returns
			// the current boundary (already past), so the access is due now; otherwise it is 1,
			// for the next boundary. Example: start 10:00, period 15, now 10:40. A last access at
			// 10:31 gives 2+1 periods, so 10:45; a last access at 10:20 gives 2 periods, so 10:30.
			var addablePeriod = (now - lastAccessTimeUtc).TotalMinutes > this.DataCollectorPeriodMinutes
									? 0
									: 1;

			return this.DataCollectorStartTimeUtc.AddMinutes(
				(int)(((int)(minutesSincestart / this.DataCollectorPeriodMinutes) + addablePeriod)
					  * this.DataCollectorPeriodMinutes));
		}
	}
}
