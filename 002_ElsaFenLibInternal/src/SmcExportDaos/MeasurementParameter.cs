/*
 * Protobuf-net message contracts for measurement parameters, each a flat set of tagged fields with
 * an extension object that keeps fields it does not know. Most hold one group of values, such as
 * belt, coupling, fan or gear data. A few nest others: a load duration distribution holds repeated
 * dimensions, and the channel and process signal monitors hold repeated per-channel entries.
 * Nothing here checks values or ranges, so whatever the caller sets is written.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ElsaFen.LibInternal.SmcExportDaos
{
	[ProtoContract]
    public class BaseMeasurementParameter : IExtensible
	{
		/// <summary>
		/// Holds wire fields with no matching member here, so they are written back out when the
		/// object is serialized again instead of being lost.
		/// </summary>
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// BaseMeasurementParameter, DefaultMeasurementParameter and JournalBearingParameter each
		/// carry only maximum_speed at tag 1, so bytes written from one read correctly into
		/// another; the other classes put it at a different tag.
		/// </summary>
		[ProtoMember(1, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class BeltDriveParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "belt_length")]
		public double BeltLength { get; set; }
		[ProtoMember(2, Name = "driving_pulley_diameter")]
		public double DrivingPulleyDiameter { get; set; }
		[ProtoMember(3, Name = "driven_pulley_diameter")]
		public double DrivenPulleyDiameter { get; set; }
		/// <summary>
		/// maximum_speed is tag 4 here rather than tag 1, so this message cannot be read as one of
		/// the single-field classes.
		/// </summary>
		[ProtoMember(4, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class ConditionGuardParameter : IExtensible
	{
		/// <summary>
		/// With no members, an instance writes no bytes of its own; only fields kept in the
		/// extension object are written.
		/// </summary>
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoContract]
    public class CouplingParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "number_of_bolts")]
		public int NumberOfBolts { get; set; }
		[ProtoMember(2, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class DefaultMeasurementParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class FanParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "number_of_blades")]
		public int NumberOfBlades { get; set; }
		[ProtoMember(2, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class GearStageParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Both tooth counts are plain ints with no check, so zero or negative counts pass through
		/// unchanged.
		/// </summary>
		[ProtoMember(1, Name = "number_of_teeth_driving_wheel")]
		public int NumberOfTeethDrivingWheel { get; set; }
		[ProtoMember(2, Name = "number_of_teeth_driven_wheel")]
		public int NumberOfTeethDrivenWheel { get; set; }
		[ProtoMember(3, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class JournalBearingParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "maximum_speed")]
		public double MaximumSpeed { get; set; }
	}

	[ProtoContract]
    public class LddDimensionParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "number_of_fields")]
		public int NumberOfFields { get; set; }
		[ProtoMember(2, Name = "lower_border")]
		public double LowerBorder { get; set; }
		[ProtoMember(3, Name = "upper_border")]
		public double UpperBorder { get; set; }
		/// <summary>
		/// Declared before tag 4 but serialized after it, because the wire order follows the tag
		/// numbers. The DefaultValue matches the initializer, so an empty name is not written and
		/// an absent field reads back as empty rather than null; changing one without the other
		/// would alter values after a round trip.
		/// </summary>
		[ProtoMember(5, Name = "unit_name")]
        [System.ComponentModel.DefaultValue("")]
        public string UnitName { get; set; } = "";
        [ProtoMember(4, Name = "unit_uuid")]
		public byte[] UnitUuid { get; set; }
		/// <summary>
		/// A null array is left out of the output and stays null after reading.
		/// </summary>
		[ProtoMember(20, Name = "input_channel")]
		public byte[] InputChannel { get; set; }

    }

    [ProtoContract]
    public class LoadDurationDistributionParameter : IExtensible
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both dates are raw longs; this class sets no unit or epoch for them.
        /// </summary>
        [ProtoMember(1, Name = "from_date")]
        public long FromDate { get; set; }
        [ProtoMember(2, Name = "to_date")]
        public long ToDate { get; set; }
        [ProtoMember(3, Name = "comment")]
        [System.ComponentModel.DefaultValue("")]
        public string Comment { get; set; } = "";
        /// <summary>
        /// Get-only and already created: protobuf-net adds each incoming dimension to this list, so
        /// a new instance starts empty, never null, and the entries keep their wire order.
        /// </summary>
        [ProtoMember(100, Name = "dimension")]
        public List<LddDimensionParameter> Dimensions { get; } = new List<LddDimensionParameter>();
    }

	[ProtoContract]
    public class ChannelMonitorCharacteristicValueParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "calculation_type")]
		public TriggerValidatorChannelMonitorCalculationTypeEnum CalculationType { get; set; }
		/// <summary>
		/// The three timing ints carry no unit in code; they are written as plain varints, and zero
		/// is left out of the output.
		/// </summary>
		[ProtoMember(2, Name = "calculation_time")]
		public int CalculationTime { get; set; }
		[ProtoMember(3, Name = "signal_length")]
		public int SignalLength { get; set; }
		[ProtoMember(4, Name = "lead_time")]
		public int LeadTime { get; set; }
		[ProtoMember(20, Name = "input_channel")]
		public byte[] InputChannel { get; set; }

	}

	[ProtoContract]
    public class ChannelMonitorParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Each element is written as a separate repeated entry under tag 1, and on reading the
        /// get-only list is filled in place.
        /// </summary>
        [ProtoMember(1, Name = "channel_monitors")]
        public List<ChannelMonitorCharacteristicValueParameter> ChannelMonitors { get; } = new List<ChannelMonitorCharacteristicValueParameter>();
    }

    [ProtoContract]
    public class ProcessSignalMonitorCharacteristicValueParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "calculation_type")]
		public CalculationTypeEnum CalculationType { get; set; }
		[ProtoMember(20, Name = "input_channel")]
		public byte[] InputChannel { get; set; }

	}

	[ProtoContract]
    public class ProcessSignalMonitorParameter : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "signal_length")]
		public int SignalLength { get; set; }
		/// <summary>
		/// One SignalLength value sits beside the whole list, while each entry carries only its
		/// calculation type and input channel.
		/// </summary>
		[ProtoMember(2, Name = "process_signal_monitors")]
        public List<ProcessSignalMonitorCharacteristicValueParameter> ProcessSignalMonitors { get; } = new List<ProcessSignalMonitorCharacteristicValueParameter>();
    }
}
