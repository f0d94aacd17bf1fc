namespace ElsaFen.Viewer.Viewer.SignalContainers
{
	/// <summary>
	/// Represents an additional channel
	/// </summary>
	public class AdditionalChannel
		: Trend
	{
		/// <summary>
		/// Typestring for Containerserialisation
		/// </summary>
		public override string TypeAsString => ElsaFen.LibInternal.Globalization.Strings.CaptionAdditionalChannel;
		/// <summary>
		/// Gives a new, empty AdditionalChannel instead of a plain Trend, so copies made through
		/// NewInstance keep this type.
		/// </summary>
		public override BaseData NewInstance()
		{
			return new AdditionalChannel();
		}
	}
}
