using System.Drawing;

namespace AlleTec.Properties
{
    /// <summary>
    /// Bilder der Bibliothek; die Originalbilder fehlen, daher leere Platzhalter.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap checkbox_checked => new Bitmap(16, 16);
        internal static Bitmap checkbox_unchecked => new Bitmap(16, 16);
    }
}
