using System;
using System.IO;

namespace QuaraTia
{
	internal class Existence
	{
		/// <summary>
		/// Appends the text, after the time, as one line to log.txt in the current folder.
		/// </summary>
		internal static void AddLog(string text)
		{
			File.AppendAllText("log.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
		}
	}
}
