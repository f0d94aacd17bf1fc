using System.Runtime.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
	/// <summary>Defines the possible components type based on repository XML schema 5.0.0.23. </summary>
	public enum ComponentType
	{
		/// <summary>Undefined component type.</summary>
		[EnumMember(Value = "UNDEFINED")]
		Undefined = 0,
		/// <summary>Base measurement point.</summary>
		[EnumMember(Value = "BaseMeasurement")]
		BaseMeasurement = 100,
		/// <summary>Belt drives.</summary>
		[EnumMember(Value = "BeltDrive")]
		BeltDrive = 101,
		/// <summary>Condition guard measurement point.</summary>
		[EnumMember(Value = "ConditionGuard")]
		ConditionGuard = 102,
		/// <summary>Coupling.</summary>
		[EnumMember(Value = "Coupling")]
		Coupling = 103,
		/// <summary>Default measurement point.</summary>
		[EnumMember(Value = "DefaultMeasurement")]
		DefaultMeasurement = 104,
		///<summary>Fans.</summary>
		[EnumMember(Value = "Fan")]
		Fan = 105,
		///<summary>Gear stage shaft.</summary>
		[EnumMember(Value = "GearStage")]
		GearStage = 106,
		///<summary>Journal bearings.</summary>
		[EnumMember(Value = "JournalBearing")]
		JournalBearing = 107,
		///<summary>Load duty distribution measurement point.</summary>
		[EnumMember(Value = "LoadDurationDistribution")]
		LoadDurationDistribution = 108,
		///<summary>Pumps.</summary>
		[EnumMember(Value = "Pump")]
		Pump = 109,
		///<summary>Shaft.</summary>
		[EnumMember(Value = "Shaft")]
		Shaft = 112,
		///<summary>Absolute frequency bands.</summary>
		[EnumMember(Value = "AbsoluteFrequencyBands")]
		AbsoluteFrequencyBands = 114,
		/// <summary>Channel monitor.</summary>
		[EnumMember(Value = "ChannelMonitor")]
		ChannelMonitor = 115
	}
}
