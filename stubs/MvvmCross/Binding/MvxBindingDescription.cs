// Stand-in for MvvmCross (not served by NuGet): one binding between a target property and a
// source path, and the parser of the "local:MvxBind" text used in layout XML:
// "Text Email; Click LoginCommand; Visibility BoolToVisibleViewState(IsShown); Enabled IsValid".
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MvvmCross.Binding
{
    public class MvxBindingDescription
    {
        /// <summary>The target property; null means the target's default (Text on a TextView).</summary>
        public string TargetName { get; set; }

        /// <summary>A dotted property path from the data context; empty for the data context itself.</summary>
        public string SourcePath { get; set; }

        /// <summary>The converter's name (class name without "ValueConverter"), or null.</summary>
        public string ConverterName { get; set; }

        public override string ToString()
        {
            var source = ConverterName == null ? SourcePath : ConverterName + "(" + SourcePath + ")";
            return (TargetName ?? "(default)") + " " + source;
        }
    }

    public static class MvxBindingDescriptionParser
    {
        private const string PathPattern = @"(?<path>\.|[A-Za-z_]\w*(\.[A-Za-z_]\w*)*)";

        private static readonly Regex Clause = new Regex(
            @"^(?<target>[A-Za-z_]\w*)\s+(?:(?<converter>[A-Za-z_]\w*)\s*\(\s*" + PathPattern + @"\s*\)|" + PathPattern + @")$",
            RegexOptions.CultureInvariant);

        /// <summary>Clauses are separated by ';'; empty clauses are skipped. Bad text throws FormatException.</summary>
        public static IReadOnlyList<MvxBindingDescription> Parse(string text)
        {
            var descriptions = new List<MvxBindingDescription>();
            foreach (var part in (text ?? string.Empty).Split(';'))
            {
                var clause = part.Trim();
                if (clause.Length == 0)
                    continue;
                var match = Clause.Match(clause);
                if (!match.Success)
                    throw new FormatException("MvxBind: cannot parse '" + clause + "' in \"" + text + "\"");
                var path = match.Groups["path"].Value;
                descriptions.Add(new MvxBindingDescription
                {
                    TargetName = match.Groups["target"].Value,
                    SourcePath = path == "." ? string.Empty : path,
                    ConverterName = match.Groups["converter"].Success ? match.Groups["converter"].Value : null
                });
            }
            return descriptions;
        }
    }
}
