/*
 * Defines the abstract tracking contract shared by analytics back ends and supplies two reflection
 * helpers that turn an event enum value into text. Subclasses implement each Track method and call
 * GetCategory and GetDescription to build a label from attributes placed on the enum type and on
 * its members.
 */
using Elvinix.Logging.Attributes;
using Elvinix.Logging.Events;
using System;
using System.Reflection;

namespace Elvinix.Logging.Analytics
{
    public abstract class BaseAnalytic : IAnalytic
    {
        protected const int API_RESPONSE_THRESHOLD = 2000;

        public abstract void Initialize();

        public abstract void TrackGeneralEvent(GeneralEvent @event);

        public abstract void TrackStateChanged(Type source, Type target, string trigger);

        public abstract void TrackScreenChanged(string source, string target, string trigger);

        public abstract void TrackNetworkChanged(bool connected);

        public abstract void TrackNetwork(string networkState);

        public abstract void TrackGetSipProfile(string httpCode = "", string error = "");

        public abstract void TrackSipRegister(int code);

        public abstract void TrackCall(string state);

        /// <summary>
        /// Reads the CategoryAttribute from the enum's type, not from the member, so every member
        /// of one enum shares a category; returns "N/A" when the type has none.
        /// </summary>
        protected static string GetCategory(Enum value)
        {
            TypeInfo ti = value.GetType().GetTypeInfo();

            if (ti == null)
                return "N/A";

            CategoryAttribute attribute = ti.GetCustomAttribute<CategoryAttribute>();

            if (attribute != null)
            {
                return attribute.Category;
            }

            return "N/A";
        }

        /// <summary>
        /// Looks up the field named by the value and returns its DescriptionAttribute text, else
        /// the member name. A value with no matching field, such as an undefined number, falls back
        /// to ToString().
        /// </summary>
        protected static string GetDescription(Enum value)
        {
            FieldInfo fieldInfo = value.GetType().GetRuntimeField(value.ToString());

            if (fieldInfo == null)
                return value.ToString();

            DescriptionAttribute attribute = fieldInfo.GetCustomAttribute<DescriptionAttribute>();

            if (attribute != null)
            {
                return attribute.Description;
            }

            return value.ToString();
        }
    }
}
