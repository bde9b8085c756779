/*
 * Builds a dictionary once, at construction, that maps each value of enum T to its Description
 * attribute text, or to its name when there is none. The pairs are exposed for data binding as a
 * list of key/value pairs, and ValueMember and DisplayMember name the Key and Value properties of
 * those pairs.
 */
namespace Elnelia.Collections
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using Elnelia.Logging;

    public class EnumConstantsListSource<T> : IListSource
        where T : struct, IConvertible
    {
        private Dictionary<T, string> _constants;

        public EnumConstantsListSource()
        {
            // The generic constraint can only require struct and IConvertible, so a non-enum T is
            // rejected here at run time.
            if (!typeof(T).IsEnum)
            {
                throw new InvalidOperationException("T must be an enumerated type.");
            }

            GetConstants();
        }

        public IList GetList()
        {
            // Each call returns a new list of KeyValuePair<T, string>, built from the dictionary
            // filled by the constructor.
            return _constants.ToList();
        }

        public bool ContainsListCollection
        {
            get { return false; }
        }

        public static string ValueMember
        {
            get { return "Key"; }
        }

        public static string DisplayMember
        {
            get { return "Value"; }
        }

        private void GetConstants()
        {
            _constants = new Dictionary<T, string>();
            // Two names for the same value give one entry.
            var enumValues = Enum.GetValues(typeof(T));

            foreach (T enumValue in enumValues)
            {
                // The indexer is used instead of Add, so a repeated value overwrites its entry
                // rather than throwing.
                _constants[enumValue] = GetDescription(enumValue);
            }
        }

        private static string GetDescription(T enumValue)
        {
            string description = null;
            string enumValueString = enumValue.ToString(CultureInfo.InvariantCulture);

            try
            {
                // If the field lookup or the attribute read throws, the exception is logged and
                // the name is returned.
                description = typeof(T).GetField(enumValueString)
                                       .GetCustomAttributes(typeof(DescriptionAttribute), false)
                                       .Cast<DescriptionAttribute>()
                                       .Select(attribute => attribute.Description)
                                       .FirstOrDefault();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }

            // A missing or empty description falls back to the name. For example, a member marked
            // [Description("Bright red")] shows "Bright red", and an unmarked Blue shows "Blue".
            if (!string.IsNullOrEmpty(description))
            {
                return description;
            }

            return enumValueString;
        }
    }
}
