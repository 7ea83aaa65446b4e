/*
 * Data holder for one send record: a list of names, a message, a send time kept as a string, a
 * count and a StringBuilder result. Nothing is created here, so Name and Result stay null until
 * assigned, and Count is not tied to the list's size.
 */
using System.Collections.Generic;
using System.Text;

namespace QuaraTia
{
	internal class Record
	{
		private List<string> names;

		private string message;

		private string sendTime;

		private int count;

		private StringBuilder result;

		internal List<string> Name
		{
			get
			{
				return this.names;
			}
			set
			{
				this.names = value;
			}
		}

		internal string Message
		{
			get
			{
				return this.message;
			}
			set
			{
				this.message = value;
			}
		}

		internal string SendTime
		{
			get
			{
				return this.sendTime;
			}
			set
			{
				this.sendTime = value;
			}
		}

		internal int Count
		{
			get
			{
				return this.count;
			}
			set
			{
				this.count = value;
			}
		}

		internal StringBuilder Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;
			}
		}
	}
}
