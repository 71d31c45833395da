/*
 * Contract for a group that exposes its editors and handles an action from a BaseItem sender,
 * returning a function result.
 */
using TortaVo.UserControls;

namespace TortaVo
{
    public interface IEditorGroup
    {
        EditorTools Editors { get; set; }
        AlleTec.MyGlobals.eFunctionResult HandleAction(DevComponents.DotNetBar.BaseItem sender);
    }
}
