namespace ElsaFen.LibInternal.Basics.Enumerations
{
	/// <summary>
	/// Enumeration containing all types of ports regarding data transmissions.
	/// </summary>
	[System.Flags()]
	public enum CommunicationType
	{
		/// <summary>
		/// Indicates the default.
		/// </summary>
		Default = 1,
		
		/// <summary>
        /// Indicates manual data transmissions.
        /// </summary>
		ManualData = 1,

		/// <summary>
		/// Indicates manual configuration transmissions.
		/// </summary>
		ManualConfiguration     = 2,

		/// <summary>
		/// Indicates all data transmissions.
        /// </summary>
		Data = 4,

		/// <summary>
		/// Indicates all configuration transmissions.
		/// </summary>
		Configuration = 8
	}
}
