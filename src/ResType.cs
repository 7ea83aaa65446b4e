/*
 * Describes one resource kind by index, a Rex string and a Format character set, and the
 * changeCount overloads derive Count from Format.
 */
using System;

namespace QuaraTia
{
	internal class ResType
	{
		internal enumRes Index;

		internal string Rex;

		internal string Format;

		internal int Count;

		internal ResType(enumRes index, string uname, string format)
		{
			this.Index = index;
			this.Rex = uname;
			this.Format = format;
		}

		/// <summary>
		/// Counts the characters of intStr that occur in Format; Format "0123" with "a1b2" gives 2.
		/// </summary>
		internal void changeCount(string intStr)
		{
			this.Count = 0;
			foreach (char c in intStr)
			{
				if (this.Format.Contains(c.ToString()))
				{
					this.Count++;
				}
			}
		}

		/// <summary>
		/// Cuts Rex just after its i-th Format character; an i of 0 or beyond the number of matches
		/// leaves Rex whole.
		/// </summary>
		internal void changeCount(int i)
		{
			this.Count = i;
			for (int j = 0; j < this.Rex.Length; j++)
			{
				char c = this.Rex[j];
				if (this.Format.Contains(c.ToString()))
				{
					this.Count--;
					if (this.Count == 0)
					{
						this.Rex = this.Rex.Substring(0, j + 1);
						break;
					}
				}
			}
		}
	}
}
