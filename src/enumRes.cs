namespace QuaraTia
{
	/// <summary>
	/// The kinds of resource that a message template takes, one for each placeholder that
	/// AppDisPlay.DisplayRun fills.
	/// </summary>
	internal enum enumRes
	{
		NickName,
		VerifyCode,
		Event,
		Number
	}
}
