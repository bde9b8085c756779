using System;
using Elnelia.Information;
using Elnelia.Logging;
using Microsoft.Win32;

namespace LazerSwarm.Tools
{
	/// <summary>
	/// The WebBrowser control renders like an old Internet Explorer unless the program asks for a
	/// newer mode; the score board's page needs IE 11.
	/// </summary>
	public static class IeBrowserEmulation
	{
		private const string FeatureKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
		private const int InternetExplorer11 = 11001;

		public static void Register()
		{
			try
			{
				using (var key = Registry.CurrentUser.CreateSubKey(FeatureKey))
				{
					key?.SetValue(ApplicationInformation.ExecutableFileName, InternetExplorer11, RegistryValueKind.DWord);
				}
			}
			catch (Exception e)
			{
				Log.Add("IeBrowserEmulation.Register() failed.", e);
			}
		}
	}
}
