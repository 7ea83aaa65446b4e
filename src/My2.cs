using System.IO;

namespace QuaraTia
{
	/// <summary>
	/// One image of the weibo set: Age holds the drawn image and Sex its path.
	/// </summary>
	internal class My2
	{
		private MemoryStream age;

		private string sex;

		internal MemoryStream Age
		{
			get
			{
				return this.age;
			}
			set
			{
				this.age = value;
			}
		}

		internal string Sex
		{
			get
			{
				return this.sex;
			}
			set
			{
				this.sex = value;
			}
		}
	}
}
