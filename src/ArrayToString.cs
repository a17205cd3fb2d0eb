using System.Collections;
using System.Collections.Generic;

namespace RALMEDEX.Utilities
{
    /// <summary>
    /// Formats an attribute value or a list for the log: the elements joined by ", ", a scalar as
    /// its ToString(), null as "[null]".
    /// </summary>
    public static class ArrayToString
    {
        public static string ArrayObjectToString(object value)
        {
            if (value == null)
            {
                return "[null]";
            }
            if (value is string || !(value is IEnumerable))
            {
                return value.ToString();
            }
            List<string> items = new List<string>();
            foreach (object item in (IEnumerable)value)
            {
                items.Add(ArrayObjectToString(item));
            }
            return string.Join(", ", items);
        }
    }
}
