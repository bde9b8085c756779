/*
 * Lists four sounds, which take values 0 to 3 in order.
 */
namespace LazerSwarm
{
	#region Enums

	public enum Sounds { Listening, Countdown, Error, Abort };

	#endregion
}
