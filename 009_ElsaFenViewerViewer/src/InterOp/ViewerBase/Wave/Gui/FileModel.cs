/*
 * Tree-list node for a file, adding size, timestamp and full path to the self-typed tree base.
 */
using System;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
	public class FileModel : TreeModelBase<FileModel>
	{
		public int Size { get; set; }

		public DateTime TimeStamp { get; set; }

		public string FullName { get; set; }
	}
}
