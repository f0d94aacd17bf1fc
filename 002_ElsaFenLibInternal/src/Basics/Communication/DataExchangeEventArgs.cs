/*
 * Base event data naming an exchange by an identifier fixed at construction, with a Handled flag
 * that handlers can set.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Communication
{
	public class DataExchangeEventArgs : System.EventArgs
	{
		#region Constructors

		public DataExchangeEventArgs(string identifier)
		{
			this.Identifier = identifier;
		}

		#endregion Constructors

		#region Properties

		public bool Handled { get; set; }

		public string Identifier { get; }

		#endregion Properties
	}
}
