using System;
using ElsaFen.LibInternal.Globalization;
using NationalInstruments.Tdms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
	/// <summary>
	/// Defines a window that lets the user select the analyzed channel(s)
	/// </summary>
	public partial class ChannelSelectorForm : NuFormGlobalization, IChannelSelectorForm
	{
		//----------------------------------------------------------------------
		#region Constructor
		//----------------------------------------------------------------------

		public ChannelSelectorForm()
		{
			InitializeComponent();

			MakeBorderless();
		}

		//----------------------------------------------------------------------
		#endregion Constructor
		//----------------------------------------------------------------------

		//----------------------------------------------------------------------
		#region Properties
		//----------------------------------------------------------------------

		/// <summary>
		/// The selected <see cref="ChannelModel"/>s.
		/// </summary>
		public System.Collections.IList SelectedChannels { get { return objectListViewChannels.CheckedObjects; } }

		/// <summary>
		/// Is true, if user wants to calculate Demodulation.
		/// </summary>
		public Boolean CalculateDemodulation { get { return checkBoxDemodulation.Checked; } }

		/// <summary>
		/// Is true, if user wants to calculate Spectrum.
		/// </summary>
		public Boolean CalculateSpectrums { get { return checkBoxSpectrum.Checked; } }

		/// <summary>
		/// Highpass criteria in Hz.
		/// </summary>
		public Double Highpass { get { return (Double)numericUpDownHighpass.Value; } }

		//----------------------------------------------------------------------
		#endregion Properties
		//----------------------------------------------------------------------

		//----------------------------------------------------------------------
		#region Methods
		//----------------------------------------------------------------------

		public void SetTdms(File tdms)
		{
			var models = new System.Collections.Generic.List<ChannelModel>();

			foreach (Group group in tdms)
			{
				if (!group.Properties.ContainsKey("DecimationLevel") || (int)group.Properties["DecimationLevel"] <= 0)
				{
					foreach (Channel channel in group)
					{
						var model = new ChannelModel
						{
							Channel = channel,
							Name = group.Name + "/" + channel.Name,
							Selected = true
						};

						models.Add(model);
					}
				}
			}

			this.objectListViewChannels.SetObjects(models);
		}

		//----------------------------------------------------------------------

		protected override void SetResources()
		{
			base.SetResources();

			Text = Strings.ViewerChannelSelect;

			checkBoxDemodulation.Text = Strings.ViewerCalculateDemodulation;
			checkBoxSpectrum.Text = Strings.ViewerCalculateSpectrums;

			olvColumnChannel.Text = Strings.ViewerChannel;

			labelHighpass.Text = labelHighpass.Text = Strings.Label_measurement_config_highpass + ":";
		}

		//----------------------------------------------------------------------

		private void UpdateActions()
		{
			okCancel.buttonOk.Enabled = this.objectListViewChannels.CheckedObjects.Count > 0 && (!checkBoxDemodulation.Checked || (numericUpDownHighpass.Value > 0 && !string.IsNullOrEmpty(numericUpDownHighpass.Text)) || !checkBoxDemodulation.Checked);
			numericUpDownHighpass.Enabled = checkBoxDemodulation.Checked;
			labelHighpass.Enabled = checkBoxDemodulation.Checked;
		}

		//----------------------------------------------------------------------

		private void OnObjectListViewChannelsItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			UpdateActions();
		}

		//----------------------------------------------------------------------

		private void OnCheckBoxDemodulationCheckedChanged(object sender, EventArgs e)
		{
			UpdateActions();
		}

		//----------------------------------------------------------------------

		private void OnNumericUpDownHighpassValueChanged(object sender, EventArgs e)
		{
			UpdateActions();
		}

		//----------------------------------------------------------------------

		private void OnNumericUpDownHighpassKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			UpdateActions();
		}

		//----------------------------------------------------------------------
		#endregion Methods
		//----------------------------------------------------------------------
	}
}
