/*
 * Event data carrying a device serial number and three step counters, each set once in the
 * constructor and read-only afterwards.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Generic
{
	public class DeviceArgs : System.EventArgs
	{
		public DeviceArgs(string serialNumber, int numberOfSteps, int currentStep, int totalSteps)
		{
			this.SerialNumber = serialNumber;
			this.NumberOfSteps = numberOfSteps;
			this.CurrentStep = currentStep;
			this.TotalSteps = totalSteps;
		}
		public string SerialNumber { get; }

		public int NumberOfSteps { get; }

		public int CurrentStep { get; }

		public int TotalSteps { get; }
	}
}
