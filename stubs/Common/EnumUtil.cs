// Stand-in for the maker's library (namespace Common), which can't be had here: only the enum
// parser that the cost-rate import calls.
using System;

namespace Common
{
    public static class EnumUtil
    {
        /// <summary>
        /// Parses a member name (any case) or number of T; anything else throws ArgumentException.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }
}
