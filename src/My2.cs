using System.IO;

namespace QuaraTia
{
	/// <summary>
	/// One image of the weibo set: ImageStream holds the drawn image and FileName its path.
	/// </summary>
	internal class My2
	{
		private MemoryStream imageStream;

		private string fileName;

		internal MemoryStream ImageStream
		{
			get
			{
				return this.imageStream;
			}
			set
			{
				this.imageStream = value;
			}
		}

		internal string FileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				this.fileName = value;
			}
		}
	}
}
