using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Comments
{
	/// <summary>
	/// This class brings in and out CommentItem members.
	/// </summary>
	[CLSCompliant(false)]
	public class CommentContainer : ProtobufContainer
	{
		#region Constructor
		public CommentContainer()
			: base(null, FileMode.OpenOrCreate)
		{ }

		public CommentContainer(string fileName)
			: base(fileName, FileMode.OpenOrCreate)
		{ }
		#endregion

		#region Signature
		protected override string Signature
		{
			get { return "FISVCF"; }
		}
		#endregion

		#region Container interface (insert and extract)

		/// <summary>
		/// Marks a data chunk in the file as deleted. This chunk can be reused afterwards (as long as no Compact() is called)
		/// </summary>
		public void DeleteItem(Guid signal, Guid commentId)
		{
			if (!Updating)
				throw new Exception("Not in update mode!");

			// Only the temp file is searched and rewritten; if it does not exist the call does
			// nothing and reports no error.
			if (File.Exists(TempFilename))
			{
				bool found = false;
				using (FileStream fs = new FileStream(TempFilename, FileMode.Open, FileAccess.ReadWrite))
				{
					while (fs.Position < fs.Length &&
						!found)
					{
						long headerStart = fs.Position;

						DirectAccessHeaderElement element = StructReaderWriter.ReadStruct<DirectAccessHeaderElement>(fs);
						// LoadData is called for every header of the signal until a match is
						// found, so each candidate costs one read and deserialization.
						if (element.InsertIdentifier == signal &&
							LoadData(element).Guid == commentId)
						{
							found = true;
							// Only the flag changes; the chunk bytes stay in place until Compact
							// drops them.
							element.Deleted = 1;

							// jump back and rewrite new header item
							fs.Position = headerStart;

							byte[] elementData = StructReaderWriter.RawSerialize(element);
							fs.Write(elementData, 0, elementData.Length);
						}	
					}
				}
			}
		}

		public override void Compact()
		{
			base.Compact();

			// Any leftover temp file from an earlier run is removed so the new container starts
			// empty.
			string tmpFile = Filename + ".tmp";
			if (File.Exists(tmpFile))
				File.Delete(tmpFile);
			CommentContainer tmp = new CommentContainer(tmpFile);

			List<DirectAccessHeaderElement> allElements = this.GetAllFooterElements();

			tmp.BeginUpdate();

			foreach (DirectAccessHeaderElement element in allElements)
			{
				// Deleted chunks are skipped, so the rebuilt file holds only live items, each in
				// its own chunk.
				if (element.Deleted <= 0)
				{
					CommentItem data = this.LoadData(element);
					List<CommentItem> datas = new List<CommentItem> { data };

					tmp.AddData(datas, element.InsertIdentifier);
				}
			}

			tmp.EndUpdate();

			// File.Replace swaps the rebuilt file in; the cached headers then describe the old
			// layout and must be invalidated.
			File.Replace(tmpFile, Filename, null);

			CachedFooterElements.Invalidate();
		}

		/// <summary>
		/// Creates a new datachunk in the file and creates the corresponding header. 
		/// </summary>
		public void AddData(List<CommentItem> data, Guid signalIdentifier)
		{
			ulong tmpUInt64;
			if (!this.CheckCanAddData(data, 1000, out tmpUInt64))
				return;

			foreach (CommentItem item in data)
			{
				// The chunk body starts right after the 16-byte marker, so the header offset
				// points past the marker, not at it.
				ulong indentifierStartPosition = (ulong)(this.TimeSignalListPosition + (ulong)"FBEEFBEEFBEEFBEE".Length);

				// Each chunk overwrites the area where the header list currently starts; that list
				// is moved forward by the chunk length below.
				WriteStream.Seek((int)this.TimeSignalListPosition, SeekOrigin.Begin);
				WriteStream.Write(System.Text.Encoding.ASCII.GetBytes("FBEEFBEEFBEEFBEE"), 0, "FBEEFBEEFBEEFBEE".Length);

				Serializer.Serialize<CommentItem>(this.WriteStream, item);

				// Size counts only the serialized item, excluding the marker. Example: position
				// 100, stream ends at 176 after writing, so size is 176 - 100 - 16 = 60.
				tmpUInt64 = (ulong)WriteStream.Position - this.TimeSignalListPosition - (ulong)"FBEEFBEEFBEEFBEE".Length;

				// compute start of the next header
				this.TimeSignalListPosition += tmpUInt64 + (ulong)"FBEEFBEEFBEEFBEE".Length;

				// persist header element
				DirectAccessHeaderElement headerElement = new DirectAccessHeaderElement(
					signalIdentifier,
					1,
					(indentifierStartPosition),
					tmpUInt64);

				// One header per item, all under the same signal identifier, so GetHeaderResult
				// can return several entries for one signal.
				this.TimeSignalList.Add(headerElement);
			}
		}

		/// <summary>
		/// Returns a CommentItem according to the identifier given
		/// </summary>
		public List<CommentItem> GetData(Guid insertIdentifier)
		{
			List<bool> deleted;
			return GetData(insertIdentifier, out deleted);
		}

		public List<CommentItem> GetData(Guid insertIdentifier, out List<bool> deleted)
		{
			CheckCanLoadData();

			List<CommentItem> temp = new List<CommentItem>();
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
				// With no match the result list is empty but deleted holds one false, so the two
				// lists differ in length.
				deleted = new List<bool> { false };
				// just nothing - no data found
			}

			return temp;
		}

		public List<CommentItem> GetAllComments()
		{
			List<CommentItem> comments = new List<CommentItem>();

			FileInfo info = new FileInfo(Filename);
			// Files of 34 bytes or less are treated as holding no chunks and give an empty list.
			if (File.Exists(Filename) &&
				info.Length > 34)
			{
				List<DirectAccessHeaderElement> dataPositions = GetAllFooterElements();
				foreach (DirectAccessHeaderElement element in dataPositions)
				{
					// Only items whose flag is exactly 0 are returned, while GetData treats any
					// value above 0 as deleted.
					if (element.Deleted == 0)
					{
						CommentItem comment = this.LoadData(element);
						comments.Add(comment);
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
			// Matches are assumed to be contiguous in header order; scanning stops at the first
			// non-match after a hit, so entries for the same signal further on are missed.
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
		/// restore a comment item from the given header element
		/// </summary>
		private CommentItem LoadData(DirectAccessHeaderElement element)
		{
			// use the temporaryStream if in update mode. Otherwise open a new one 
			// and read the file from it.
			FileStream temporaryStream = Updating ? WriteStream : new FileStream(Filename, FileMode.Open, FileAccess.Read);
			
			if (temporaryStream == null)
				throw new NullReferenceException();

			try
			{
				temporaryStream.Seek((long)element.Offset, SeekOrigin.Begin);

				using (MemoryStream ms = new MemoryStream((int)element.Size))
				{
					// Reads go through a buffer of at most 10000 bytes; the last pass is shortened
					// to the remaining size, e.g. 25000 bytes are read as 10000, 10000, 5000.
					int bufferSize = Math.Min((int)element.Size, 10000);
					byte[] buffer = new byte[bufferSize];
					int currentPosition = 0;
					while (currentPosition < (int)element.Size)
					{
						bufferSize = Math.Min(bufferSize, (int)element.Size - currentPosition);
						temporaryStream.Read(buffer, 0, bufferSize);
						ms.Write(buffer, 0, bufferSize);
						currentPosition += bufferSize;
					}

					ms.Position = 0;
					return Serializer.Deserialize<CommentItem>(ms);
				}
			}
			finally
			{
				// the read stream is disposed since it has been created while reading. In 
				// Write mode the stream must not be disposed
				if (!Updating)
					temporaryStream.Dispose();
			}
		}

		#endregion
	}
}
