namespace TortaVo.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Stark typisierte Ressourcen (Seitenvorlagen, HTML-Vorlage, Skript, Bilder).
    /// Die Bilder sind leere Platzhalter.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("TortaVo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static byte[] getBytes(string name) => (byte[])ResourceManager.GetObject(name);

        private static Bitmap blank(int size) => new Bitmap(size, size);

        /// <summary>Standardvorlage Verdana 12pt (A4).</summary>
        internal static byte[] TemplateDefault12 => getBytes(nameof(TemplateDefault12));
        /// <summary>Standardvorlage Verdana 16pt (A4).</summary>
        internal static byte[] TemplateDefault16 => getBytes(nameof(TemplateDefault16));
        /// <summary>Standardvorlage Times New Roman 12pt (A4).</summary>
        internal static byte[] TemplateDefaultSerif12 => getBytes(nameof(TemplateDefaultSerif12));
        /// <summary>Leeres Blatt Verdana 12pt (A4).</summary>
        internal static byte[] TemplateEmpty12 => getBytes(nameof(TemplateEmpty12));

        /// <summary>HTML-Seite des HTML-Exports.</summary>
        internal static string Template_Html => ResourceManager.GetString(nameof(Template_Html));
        /// <summary>Verschlüsselungsskript des HTML-Exports.</summary>
        internal static string CryptoJS => ResourceManager.GetString(nameof(CryptoJS));

        internal static Bitmap s016_Information => blank(16);
        internal static Bitmap s016_Refresh => blank(16);
        internal static Bitmap s016_internet_web_browser_5 => blank(16);
        internal static Bitmap s16_Circle_Green => blank(16);
        internal static Bitmap s16_Circle_Red => blank(16);
        internal static Bitmap s16_Circle_Yellow => blank(16);
        internal static Bitmap s024_Edit => blank(24);
        internal static Bitmap s024_NoteBookEdit => blank(24);
        internal static Bitmap s024_Preview => blank(24);
    }
}
