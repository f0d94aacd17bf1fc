using System.Runtime.Serialization;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
	/// <summary>Defines the types of designators based on repository XML schema 5.0.0.23.</summary>
	public enum DesignatorType
	{
		/// <summary>Spectrum designator.</summary>
		[EnumMember(Value = "SPECTRUM")]
		Spectrum = 2,
		/// <summary>Timesignal designator.</summary>
		[EnumMember(Value = "TIMESIGNAL")]
		Timesignal = 1,
		/// <summary>Trend designator (calculation type).</summary>
		[EnumMember(Value = "CHARAC_VALUE")]
		Trend = 0,
		/// <summary>Undefined designator type.</summary>
		[EnumMember(Value = "UNDEFINED")]
		Undefined = -1
	}
}
