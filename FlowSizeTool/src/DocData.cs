/*
 * Holds a document's raw bytes and title with its file extension; the format properties pass that
 * extension to JalvoRio.TXTextControlX on each read.
 */
namespace FlowSizeTool
{
	internal class DocData
	{
		private	byte[] _data;
		private string _title = string.Empty;
		/// <summary>
		/// Only the extension is kept, so each format property looks up its answer again on every
		/// access.
		/// </summary>
		private string _fileExt = string.Empty;

		internal DocData(byte[] data, string title, string fileExt)
		{
			_data = data;
			_title = title;
			_fileExt = fileExt;
		}

		internal byte[] Data
		{
			get { return _data; }
		}

		internal string Title
		{
			get { return _title; }
		}

		internal bool IsTextFormat
		{
			get { return JalvoRio.TXTextControlX.IsTextFormat(_fileExt); }
		}

		internal TXTextControl.BinaryStreamType BinaryFormat
		{
			get { return JalvoRio.TXTextControlX.BinaryFormatFromFileExt(_fileExt); }
		}

		internal TXTextControl.StringStreamType TextFormat
		{
			get { return JalvoRio.TXTextControlX.TextFormatFromFileExt(_fileExt); }
		}
	}
}
