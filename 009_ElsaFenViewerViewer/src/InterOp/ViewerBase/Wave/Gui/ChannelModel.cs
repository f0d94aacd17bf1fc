/*
 * Row model for the channel list, holding a display name, a checked flag and the TDMS channel.
 */
using System;
using NationalInstruments.Tdms;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
	public class ChannelModel
	{
		public String Name { get; set; }

		public Boolean Selected { get; set; }

		public Channel Channel { get; set; }
	}
}
