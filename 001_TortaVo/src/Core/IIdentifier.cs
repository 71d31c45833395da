/*
 * Contract for named items with a display name, version, enabled and dirty flags, and untyped
 * parent and tag references.
 */
namespace TortaVo.Core
{
    public interface IIdentifier
    {
        bool DirtyFlag { get; set; }
        bool Enabled { get; set; }
        object Parent { get; set; }
        object Tag { get; set; }

        string DisplayName { get; }
        string Name { get; }
        string Version { get; }
    }
}
