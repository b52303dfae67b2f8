/*
 * Extension-method forms of the enum lookups that BaseAnalytic also defines: a category read from
 * the enum type's CategoryAttribute, and a description read from the member's
 * DescriptionAttribute.
 */
using System;
using System.Reflection;

namespace Elvinix.Logging.Attributes
{
    internal static class AttributeExtension
    {
        /// <summary>
        /// Falls back to "N/A" when the enum type carries no CategoryAttribute.
        /// </summary>
        public static string GetCategory(this Enum value)
        {
            TypeInfo ti = value.GetType().GetTypeInfo();

            if (ti == null)
                return "N/A";

            var attribute = ti.GetCustomAttribute<CategoryAttribute>();

            if (attribute != null)
            {
                return attribute.Category;
            }

            return "N/A";
        }

        /// <summary>
        /// Falls back to the member name, or to ToString() of a value with no matching field.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo fieldInfo = value.GetType().GetRuntimeField(value.ToString());

            if (fieldInfo == null)
                return value.ToString();

            var attribute = fieldInfo.GetCustomAttribute<DescriptionAttribute>();

            if (attribute != null)
            {
                return attribute.Description;
            }

            return value.ToString();
        }
    }
}
