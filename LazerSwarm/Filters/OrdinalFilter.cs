namespace LazerSwarm.Filters
{
	static class OrdinalFilter
	{
		/// <summary>
		/// Ranks below 1 mean no rank and print as the bare number, so 0 gives "0" rather than
		/// "0th". Negative values also fall through to the bare number.
		/// </summary>
		public static string ToOrdinal(int cardinal)
		{
			string ordinalString;
			// Non-zero patterns
			switch (cardinal % 10)
			{
				case 1:
					ordinalString = "{0}st"; // 1st, 21st, 31st, etc.
					break;
				case 2:
					ordinalString = "{0}nd"; // 2nd, 22nd, 32nd, etc.
					break;
				case 3:
					ordinalString = "{0}rd"; // 3rd, 23rd, 33rd, etc.
					break;
				default:
					ordinalString = "{0}th"; // 0th, 4th, 5th, 6th, 7th, 8th, 9th, etc.
					break;
			}

			// Exceptions
			switch (cardinal % 100)
			{
				case 11:
				case 12:
				case 13:
					ordinalString = "{0}th"; // 11th, 12th, 13th
					break;
			}

			// No rank
			if (cardinal < 1)
			{
				ordinalString = "{0}";
			}

			return string.Format(ordinalString, cardinal);
		}
	}
}
