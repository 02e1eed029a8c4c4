namespace Z3_Core
{
	/// <summary>
	/// Progress markers for state callbacks; below zero, so they never match a normalizedTime.
	/// </summary>
	public class MecanimParam
	{
		public const float AniCallEnter = -1f;
		public const float AniCallPerFrame = -2f;
		public const float AniCallExit = -3f;
	}
}
