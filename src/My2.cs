using System.IO;
using System.Runtime.CompilerServices;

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
			[CompilerGenerated]
			get
			{
				return this.age;
			}
			[CompilerGenerated]
			set
			{
				this.age = value;
			}
		}

		internal string Sex
		{
			[CompilerGenerated]
			get
			{
				return this.sex;
			}
			[CompilerGenerated]
			set
			{
				this.sex = value;
			}
		}
	}
}
