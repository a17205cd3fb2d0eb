using System;
using System.Reflection;

namespace RALMEDEX.Utilities
{
    /// <summary>
    /// Reads the TAttribute tag on a member of TEnum and returns what the selector picks from it.
    /// Throws when the value names no member or the member carries no tag.
    /// </summary>
    public class AttributeCoder<TEnum, TAttribute, TResult>
        where TEnum : struct, Enum
        where TAttribute : Attribute
    {
        private readonly Func<TAttribute, TResult> _selector;

        public AttributeCoder(Func<TAttribute, TResult> selector)
        {
            _selector = selector;
        }

        public TResult DecodeAttributeValue(TEnum value)
        {
            string name = Enum.GetName(typeof(TEnum), value);
            if (name == null)
            {
                throw new ArgumentException(string.Format("{0} has no member {1}", typeof(TEnum).Name, value));
            }
            TAttribute tag = typeof(TEnum).GetField(name).GetCustomAttribute<TAttribute>();
            if (tag == null)
            {
                throw new ArgumentException(string.Format("{0}.{1} carries no {2}", typeof(TEnum).Name, name, typeof(TAttribute).Name));
            }
            return _selector(tag);
        }
    }
}
