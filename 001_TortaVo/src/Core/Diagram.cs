using System;

namespace TortaVo.Core
{
    /// <summary>
    /// (berechnetes) Diagramm einer Aufgabe; die Aufgabe führt nur die Liste
    /// </summary>
    [Serializable]
    public class Diagram
    {
    }
}
