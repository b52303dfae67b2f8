/*
 * Holds a link's display text and its target url, both set in the constructor and changeable
 * afterward.
 */
namespace Elvinix.Access.Core.Models
{
    public class Hyperlink
    {
        public Hyperlink(string text, string url)
        {
            Text = text;
            Url = url;
        }

        public string Text { get; set; }
        public string Url { get; set; }
    }
}
