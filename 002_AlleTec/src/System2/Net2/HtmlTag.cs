/*
 * Holds one HTML tag's name, its attributes by name, and a trailing-slash flag.
 */
using System.Collections.Generic;

namespace AlleTec.System2.Net2
{
    public class HtmlTag
    {
        public string Name { get; set; }
        public Dictionary<string, string> Attributes { get; set; }
        public bool TrailingSlash { get; set; }
    }
}
