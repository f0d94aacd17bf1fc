namespace ElsaFen.Viewer.Viewer.Structs
{
	/// <summary>
	/// Holds the information for a selected discrete value
	/// </summary>
	public struct SignalInformation
	{
		/// <summary>
		/// Initializes the class
		/// </summary>
		/// <param name="name">Name of the discrete value</param>
		/// <param name="value">Value as string</param>
		public SignalInformation( string name, string value )
			: this( )
		{
			// The constructor chains to this() because a struct with auto-properties must be fully
			// set up before its properties can be assigned.
			Name = name;
			Value = value;
		}

		/// <summary>
		/// Name of the discrete value
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Value as string
		/// </summary>
		public string Value { get; set; }
	}
}
