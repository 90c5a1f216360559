/*
 * Maps enum members to and from the text of their DescriptionAttribute. DocumentOwner uses this
 * for its one-letter codes, and its aliases carry the same code as the member they equal.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace SharedMagazzino
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum enumItem)
        {
            FieldInfo fieldInfo = enumItem.GetType().GetField(enumItem.ToString());
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : enumItem.ToString();
        }

        /// <summary>
        /// Checks public fields in declaration order and returns the first whose description equals
        /// code. An unmatched code gives default(TEnum), which for DocumentOwner is C_INTSUPPLIER's
        /// value.
        /// </summary>
        public static TEnum GetEnumFromCode<TEnum>(this string code)
        {
            Type type = typeof(TEnum);
            foreach (var field in type.GetFields())
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                {
                    if (attributes[0].Description == code)
                        return (TEnum)field.GetValue(field);
                }
            }
            return default(TEnum);
        }
    }
}
