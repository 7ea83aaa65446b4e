using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

namespace QuaraTia
{
	/// <summary>
	/// Nothing is initialised: Name and Result stay null until set. Count is a separate value that
	/// is never synced with Name.Count.
	/// </summary>
	internal class Record
	{
		private List<string> names;

		private string message;

		private string sendTime;

		private int count;

		private StringBuilder result;

		internal List<string> Name
		{
			[CompilerGenerated]
			get
			{
				return this.names;
			}
			[CompilerGenerated]
			set
			{
				this.names = value;
			}
		}

		internal string Message
		{
			[CompilerGenerated]
			get
			{
				return this.message;
			}
			[CompilerGenerated]
			set
			{
				this.message = value;
			}
		}

		internal string SendTime
		{
			[CompilerGenerated]
			get
			{
				return this.sendTime;
			}
			[CompilerGenerated]
			set
			{
				this.sendTime = value;
			}
		}

		internal int Count
		{
			[CompilerGenerated]
			get
			{
				return this.count;
			}
			[CompilerGenerated]
			set
			{
				this.count = value;
			}
		}

		internal StringBuilder Result
		{
			[CompilerGenerated]
			get
			{
				return this.result;
			}
			[CompilerGenerated]
			set
			{
				this.result = value;
			}
		}
	}
}
