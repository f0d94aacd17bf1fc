using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.Viewer.Viewer.Structs;
using ProtoBuf;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Comments
{
	/// <summary>
	/// This class brings in and out strings, containing the comments, notes and descriptions in the case file.
	/// </summary>
	[CLSCompliant(false)]
	public class DatasetCommentContainer : ProtobufContainer
	{
		#region Constructor
		public DatasetCommentContainer()
			: base(null, FileMode.OpenOrCreate)
		{ }

		public DatasetCommentContainer(string fileName)
			: base(fileName, FileMode.OpenOrCreate)
		{ }
		#endregion

		#region Signature
		protected override string Signature
		{
			get { return "FISVDS"; }
		}
		#endregion

		#region Container interface (insert and extract)

		/// <summary>
		/// Creates a new datachunk in the file and creates the corresponding header. 
		/// </summary>
		public void AddData(string data, Guid signalIdentifier)
		{
			ulong tmpUInt64;
			// The single string is wrapped in a list only to pass the add checks; one chunk is
			// written per call.
			if (!this.CheckCanAddData(new List<string>() { data }, 1000, out tmpUInt64))
				return;

			// The offset points past the 16-byte marker, at the serialized string itself.
			ulong indentifierStartPosition = (ulong)(this.TimeSignalListPosition + (ulong)"FBEEFBEEFBEEFBEE".Length);

			WriteStream.Seek((int)this.TimeSignalListPosition, SeekOrigin.Begin);
			WriteStream.Write(System.Text.Encoding.ASCII.GetBytes("FBEEFBEEFBEEFBEE"), 0, "FBEEFBEEFBEEFBEE".Length);

			Serializer.Serialize<string>(this.WriteStream, data);

			// Size excludes the marker: e.g. start 200, end 240 gives 240 - 200 - 16 = 24 bytes.
			tmpUInt64 = (ulong)WriteStream.Position - this.TimeSignalListPosition - (ulong)"FBEEFBEEFBEEFBEE".Length;

			// compute start of the next header
			this.TimeSignalListPosition += tmpUInt64 + (ulong)"FBEEFBEEFBEEFBEE".Length;

			// persist header element
			DirectAccessHeaderElement headerElement = new DirectAccessHeaderElement(
				signalIdentifier,
				1,
				(indentifierStartPosition),
				tmpUInt64);

			this.TimeSignalList.Add(headerElement);
		}

		/// <summary>
		/// Returns the comment text according to the identifier given
		/// </summary>
		public string GetData(Guid insertIdentifier)
		{
			List<bool> deleted;
			return GetData(insertIdentifier, out deleted);
		}

		public string GetData(Guid insertIdentifier, out List<bool> deleted)
		{
			CheckCanLoadData();

			List<string> temp = new List<string>();
			deleted = new List<bool>();
			List<DirectAccessHeaderElement> dataPositions;
			bool found;

			dataPositions = GetHeaderResult(insertIdentifier, out found);

			if (found)
			{
				foreach (DirectAccessHeaderElement element in dataPositions)
				{
					temp.Add(LoadData(element));
					deleted.Add(element.Deleted > 0);
				}
			}
			else
			{
				deleted = new List<bool> { false };
				// just nothing - no data found
			}

			// Only the first match is returned; with no match nothing is returned.
			return temp.Count > 0 ? temp[0] : null;
		}

		public Dictionary<string, string> GetAllComments()
		{
			Dictionary<string, string> comments = new Dictionary<string, string>();

			FileInfo info = new FileInfo(Filename);
			if (File.Exists(Filename) &&
				info.Length > 34)
			{
				List<DirectAccessHeaderElement> dataPositions = GetAllFooterElements();
				foreach (DirectAccessHeaderElement element in dataPositions)
				{
					if (element.Deleted == 0)
					{
						string comment = this.LoadData(element);
						// The key is the insert identifier as a string, so two live chunks for one
						// identifier make Add throw.
						comments.Add(element.InsertIdentifier.ToString(), comment);
					}
				}
			}

			return comments;
		}
		#endregion

		#region Persistence helper methods
		/// <summary>
		/// Returns the list of file positions and sizes of the given data instances
		/// </summary>
		private List<DirectAccessHeaderElement> GetHeaderResult(Guid insertIdentifier, out bool found)
		{
			List<DirectAccessHeaderElement> dataPositions = new List<DirectAccessHeaderElement>();
			foreach (DirectAccessHeaderElement element in this.CachedFooterElements.Get((long)this.TimeSignalListPosition))
			{
				if (element.InsertIdentifier.Equals(insertIdentifier))
				{
					dataPositions.Add(element);
				}
				else if (dataPositions.Any())
					break;		// break the loop if elements have been found
			}

			found = dataPositions.Any();
			return dataPositions;
		}

		/// <summary>
		/// restore a comment text from the given header element
		/// </summary>
		private string LoadData(DirectAccessHeaderElement element)
		{
			// This loader always opens the file on disk, even during an update, so chunks still
			// only in the write stream are not visible.
			using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read))
			{
				fs.Seek((long)element.Offset, SeekOrigin.Begin);

				using (MemoryStream ms = new MemoryStream((int)element.Size))
				{
					int bufferSize = Math.Min((int)element.Size, 10000);
					byte[] buffer = new byte[bufferSize];
					int currentPosition = 0;
					while (currentPosition < (int)element.Size)
					{
						bufferSize = Math.Min(bufferSize, (int)element.Size - currentPosition);
						fs.Read(buffer, 0, bufferSize);
						ms.Write(buffer, 0, bufferSize);
						currentPosition += bufferSize;
					}

					ms.Position = 0;
					return Serializer.Deserialize<string>(ms);
				}
			}
		}

		#endregion
	}

	[ProtoContract]
	public class CommentItem
	{
		public CommentItem()
		{
			Guid = Guid.NewGuid();

			Text = string.Empty;
		}

		[ProtoMember(1)]
		public Guid Guid { get; set; }

		[ProtoMember(2)]
		public int RectWidth { get; set; }

		[ProtoMember(3)]
		public int RectHeight { get; set; }

		/// <summary>
		/// Protobuf field numbers, not declaration order, define the stored layout; changing a
		/// number breaks reading existing files.
		/// </summary>
		[ProtoMember(6)]
		public Guid SignalGuid { get; set; }

		[ProtoMember(4)]
		public string Text { get; set; }

		[ProtoMember(5)]
		public Tripel Values { get; set; }

		[ProtoMember(7)]
		public float LocationX { get; set; }

		[ProtoMember(8)]
		public float LocationY { get; set; }

		[ProtoMember(9)]
		public float LocationZ { get; set; }
	}
}
