namespace ElsaFen.Viewer.Viewer.Structs
{
	/// <summary>
	/// Result of a dialog with two options
	/// </summary>
	public struct TwoOptions
	{
		/// <summary>
		/// 	True when the left button was pressed, otherwise false
		/// </summary>
		public bool Option1Selected { get; set; }

		/// <summary>
		/// Was the last selection the base signal or the target?
		/// </summary>
		public string LastTarget { get; set; }
	}
}
