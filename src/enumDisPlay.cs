namespace QuaraTia
{
	/// <summary>
	/// The emoticons of a message template, in AppDisPlay.DisplayRun's order, each named after
	/// the code that its token becomes.
	/// </summary>
	internal enum enumDisPlay
	{
		rose,
		kiss,
		shy,
		lookdown,
		cold,
		smile,
		titter,
		hush,
		torment,
		fortune
	}
}
