namespace TortaVo.Core
{
    /// <summary>
    /// Einstiegspunkt für XML-Dateien (wird nur per "using static" eingebunden)
    /// </summary>
    public static class XMLFiles
    {
    }
}
