/*
 * Attribute holding the short category label that the analytics helpers read from an event enum
 * type.
 */
using System;

namespace Elvinix.Logging.Attributes
{
    internal class CategoryAttribute : Attribute
    {
        public string Category { get; private set; }

        public CategoryAttribute(string category)
        {
            Category = category;
        }
    }
}
