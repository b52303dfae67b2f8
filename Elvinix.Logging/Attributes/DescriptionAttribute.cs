/*
 * Attribute that carries one description string, set only by its constructor.
 */
using System;

namespace Elvinix.Logging.Attributes
{
    /// <summary>
    /// Without an access modifier, this is internal to its assembly.
    /// </summary>
    class DescriptionAttribute : Attribute
    {
        public string Description { get; private set; }

        public DescriptionAttribute(string description)
        {
            Description = description;
        }
        
    }
}
