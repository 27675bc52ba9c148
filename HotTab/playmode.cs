/*
 * Declares a public six-value playmode enum and an internal three-value flashmode enum.
 */
namespace HotTab
{
	public enum playmode
	{
		play,
		record,
		stop,
		setting,
		preview,
		empty
	}
	internal enum flashmode
	{
		flashOff,
		flashOn,
		photoflash
	}
}
