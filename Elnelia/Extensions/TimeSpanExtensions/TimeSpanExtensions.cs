/*
 * Rounds a TimeSpan to a multiple of minutesMultiple minutes, rounding down, up or to the nearest.
 * It divides the total minutes by the multiple, rounds that quotient by the chosen method, and
 * multiplies back.
 */
namespace Elnelia.Extensions.TimeSpanExtensions
{
    using System;

    public static class TimeSpanExtensions
    {
        /// <remarks>Adapted from http://www.vbforums.com/showthread.php?455325-R-Round-to-nearest-minute-in-TimeSpan</remarks>
        /// <remarks>midpointRounding adapted from http://codereview.stackexchange.com/questions/15067/extension-method-to-round-a-timespan-to-nearest-x-minutes</remarks>
        public static TimeSpan RoundMinutes(this TimeSpan timeSpan, RoundingMethod roundingMethod = RoundingMethod.Nearest, MidpointRounding midpointRounding = MidpointRounding.AwayFromZero, int minutesMultiple = 1)
        {
            switch (roundingMethod)
            {
                case RoundingMethod.Down:
                {
                    // Floor goes toward negative infinity: 7.5 minutes with a multiple of 5 gives
                    // 1.5, then 1, then 5 minutes.
                    return TimeSpan.FromMinutes(minutesMultiple * Math.Floor(timeSpan.TotalMinutes / minutesMultiple));
                }
                case RoundingMethod.Nearest:
                {
                    // For 12.5 minutes with a multiple of 5, the quotient is 2.5. AwayFromZero
                    // gives 3, so 15 minutes; ToEven gives 2, so 10 minutes.
                    return TimeSpan.FromMinutes(minutesMultiple * Math.Round(timeSpan.TotalMinutes / minutesMultiple, midpointRounding));
                }
                case RoundingMethod.Up:
                {
                    // 7.5 minutes with a multiple of 5 gives 1.5, then 2, then 10 minutes.
                    return TimeSpan.FromMinutes(minutesMultiple * Math.Ceiling(timeSpan.TotalMinutes / minutesMultiple));
                }
                default:
                {
                    // Reached only by integers cast to RoundingMethod that match none of its three
                    // members.
                    throw new ArgumentOutOfRangeException("roundingMethod", roundingMethod, null);
                }
            }
        }
    }

    /// <summary>
    /// Direction used by RoundMinutes: Down floors, Nearest rounds with the given midpoint rule,
    /// and Up takes the ceiling.
    /// </summary>
    public enum RoundingMethod
    {
        Down,
        Nearest,
        Up
    }
}
