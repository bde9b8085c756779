using System;
using System.IO;
using System.Media;
using Elnelia.Logging;
using LazerSwarm.Properties;

namespace LazerSwarm.Tools
{
	public static class Sound
	{
		public static void Play(Sounds sound)
		{
			try
			{
				new SoundPlayer(GetStream(sound)).Play();
			}
			catch (Exception e)
			{
				Log.Add(string.Format("Sound.Play({0}) failed.", sound), e);
			}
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
