/*
 * Protobuf contracts for passing a communication request and getting its results back.
 * ConsoleCommunicationInformation names the command, device and paths, and
 * ConsoleCommunicationResult gathers messages, exception details and one result item per device.
 * Each constructor fills its lists, and most of its strings, so a fresh instance can be used
 * without null checks on them.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Communication
{
	[ProtoBuf.ProtoContract]
	public class ConsoleCommunicationInformation
	{
		/// <summary>
		/// DeviceInfo and ResultFilename start non-null, but DataPath is left null.
		/// </summary>
		public ConsoleCommunicationInformation()
		{
			this.DeviceInfo = new DeviceInformation();
			this.ResultFilename = string.Empty;
		}

		/// <summary>
		/// ProtoMember numbers are the wire field tags, so keep them stable: reordering properties
		/// is harmless, but renumbering breaks data written with the old tags.
		/// </summary>
		[ProtoBuf.ProtoMember(3)]
		public SmartCheckCommunicationCommand CommunicationCommand { get; set; }

		[ProtoBuf.ProtoMember(4)]
		public string DataPath { get; set; }

		[ProtoBuf.ProtoMember(1)]
		public DeviceInformation DeviceInfo { get; set; }

		/// <summary>
		/// tells the console before which Uuid a job data has to been fetched.
		/// </summary>
		[ProtoBuf.ProtoMember(5)]
		public Guid LastFetchedJobDataUuid { get; set; }

		[ProtoBuf.ProtoMember(2)]
		public string ResultFilename { get; set; }
	}

	[ProtoBuf.ProtoContract]
	public class ConsoleCommunicationResult
	{
		/// <summary>
		/// All three lists start empty rather than null, so callers can Add to them directly.
		/// </summary>
		public ConsoleCommunicationResult()
		{
			this.Messages = new List<string>();
			this.Exceptions = new List<ConsoleExceptionInformation>();
			this.ResultStates = new List<ConsoleCommunicationResultItem>();
		}

		[ProtoBuf.ProtoMember(2)]
		public List<ConsoleExceptionInformation> Exceptions { get; set; }

		[ProtoBuf.ProtoMember(1)]
		public List<string> Messages { get; set; }

		[ProtoBuf.ProtoMember(3)]
		public List<ConsoleCommunicationResultItem> ResultStates { get; set; }
	}

	[ProtoBuf.ProtoContract]
	public class ConsoleCommunicationResultItem
	{
		/// <summary>
		/// The defaults are empty strings, NotDefined and a zero TimeSpan; DeviceInfo stays null
		/// here, unlike in ConsoleCommunicationInformation.
		/// </summary>
		public ConsoleCommunicationResultItem()
		{
			this.SerialNumber = string.Empty;
			this.ExceptionMessage = string.Empty;
			this.ResultState = CommunicationResultState.NotDefined;
			this.Message = string.Empty;
			this.TimeDeviation = new TimeSpan(0);
		}

		[ProtoBuf.ProtoMember(6)]
		public DeviceInformation DeviceInfo { get; set; }

		[ProtoBuf.ProtoMember(4)]
		public string ExceptionMessage { get; set; }

		[ProtoBuf.ProtoMember(3)]
		public string Message { get; set; }

		[ProtoBuf.ProtoMember(2)]
		public CommunicationResultState ResultState { get; set; }

		[ProtoBuf.ProtoMember(1)]
		public string SerialNumber { get; set; }

		[ProtoBuf.ProtoMember(5)]
		public TimeSpan TimeDeviation { get; set; }
	}

	[ProtoBuf.ProtoContract]
	public class ConsoleExceptionInformation
	{
		/// <summary>
		/// Exception details are kept as plain string lists rather than Exception objects, and all
		/// three lists start empty.
		/// </summary>
		public ConsoleExceptionInformation()
		{
			this.Messages = new List<string>();
			this.TypeNames = new List<string>();
			this.Sources = new List<string>();
		}

		[ProtoBuf.ProtoMember(1)]
		public List<string> Messages { get; set; }

		[ProtoBuf.ProtoMember(4)]
		public List<string> Sources { get; set; }

		[ProtoBuf.ProtoMember(3)]
		public List<string> TypeNames { get; set; }
	}
}
