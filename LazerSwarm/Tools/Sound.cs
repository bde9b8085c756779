using System;
using System.IO;
using System.Media;
using System.Threading;
using Elnelia.Logging;
using LazerSwarm.Properties;

namespace LazerSwarm.Tools
{
	public static class Sound
	{
		private static int _playing;

		/// <summary>
		/// Plays the sound on a background thread, one sound at a time: a sound asked for while
		/// another still plays is skipped, so that a sound device that never finishes holds one
		/// thread only.
		/// </summary>
		public static void Play(Sounds sound)
		{
			if (Interlocked.CompareExchange(ref _playing, 1, 0) != 0) return;
			new Thread(() =>
			{
				try
				{
					using (var player = new SoundPlayer(GetStream(sound)))
					{
						player.PlaySync();
					}
				}
				catch (Exception e)
				{
					Log.Add(string.Format("Sound.Play({0}) failed.", sound), e);
				}
				finally
				{
					_playing = 0;
				}
			}) { IsBackground = true, Name = "Sound" }.Start();
		}

		private static Stream GetStream(Sounds sound)
		{
			switch (sound)
			{
				case Sounds.Listening: return Resources.Listening;
				case Sounds.Countdown: return Resources.Countdown;
				case Sounds.Abort: return Resources.Abort;
				default: return Resources.Error;
			}
		}
	}
}
