/*
 * Tests, sets and clears flag bits on any enum. Each method converts the value and the flag to the
 * enum's underlying integer type and does the bitwise work through dynamic, so one method serves
 * every underlying type.
 */
namespace Elnelia.Extensions.EnumFlagExtensions
{
    using System;

    public static class EnumFlagExtensions
    {
        public static bool GetFlag<T>(this Enum value, T flag)
        {
            var enumType = Enum.GetUnderlyingType(value.GetType());
            dynamic integral     = Convert.ChangeType(value, enumType);
            dynamic integralFlag = Convert.ChangeType(flag,  enumType);
            // True only when every bit of flag is set, so a zero flag always gives true. For value
            // 5 (0101), flag 4 gives true and flag 6 gives false.
            return ((integral & integralFlag) == integralFlag);
        }

        public static T SetFlag<T>(this Enum value, T flag, bool set = true)
        {
            var enumType = Enum.GetUnderlyingType(value.GetType());
            dynamic integral     = Convert.ChangeType(value, enumType);
            dynamic integralFlag = Convert.ChangeType(flag,  enumType);
            if (set)
            {
                integral |= integralFlag;
            }
            else
            {
                // Clears by ANDing with the complement: 7 & ~2 = 5.
                integral &= ~integralFlag;
            }

            return (T)integral;
        }

        public static T ClearFlag<T>(this Enum value, T flag)
        {
            return SetFlag(value, flag, false);
        }
    }
}
