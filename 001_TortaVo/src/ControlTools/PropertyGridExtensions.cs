/*
 * Extension methods for a SmartPropertyGrid that read the object stored in a property's Tag and
 * find properties by walking the grid. The typed getters cast that Tag to one domain type and
 * yield null when there is no property or the Tag is another type. The finders walk a deep
 * enumerator from its first entry up to RightBound and return the first match, optionally
 * selecting it and calling ExpandSingle, which expands the match and collapses its siblings. The
 * two grid-level finders swallow every exception and return null, while FindEnumeratorByProperty
 * reports failures through ShowMessage.
 */
using AlleTec;
using System;
using System.Reflection;
using TXTextControl;
using VisualHint.SmartPropertyGrid;
using static TortaVo.MyVars;

namespace TortaVo.ControlTools
{
    public static class PropertyGridExtensions
    {
        /// <summary>
        /// Each getter null-propagates through the enumerator and its Property, and the as-cast
        /// turns a Tag of another type into null, so callers can probe one getter after another.
        /// </summary>
        public static TortaVo.Core.Basic GetBasic(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.Basic; }

        public static TortaVo.Core.Variable GetVariable(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.Variable; }

        public static AlleTec.System2.Math2.UnitsOfMeasurement.Unit GetUnit(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as AlleTec.System2.Math2.UnitsOfMeasurement.Unit; }

        public static TortaVo.Core.Equation GetEquation(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.Equation; }

        public static TortaVo.Core.TextContent GetTextContent(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.TextContent; }

        public static TortaVo.Core.Exercise GetExercise(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.Exercise; }

        public static TortaVo.Core.Worksheet GetWorksheet(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.Worksheet; }

        public static TortaVo.Core.Project GetProject(this VisualHint.SmartPropertyGrid.PropertyEnumerator enu)
        { return enu?.Property?.Tag as TortaVo.Core.Project; }

        /// <summary>
        /// Matches on the Name of the Basic object held in the Tag, not on the grid property's own
        /// name; a blank name returns null without walking the grid.
        /// </summary>
        public static PropertyEnumerator FindEnumeratorByPropertyName(this PropertyGrid grid, string propertyName, bool select = true, bool expand = false)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                return null;
            try
            {
                // The deep enumerator also visits nested child properties, so the first match in
                // top-down, depth-first order wins; RightBound marks the end of the walk.
                PropertyEnumerator enu = ((PropertyEnumerator)grid.FirstProperty.GetDeepEnumerator()).MoveFirst();
                while (enu != enu.RightBound)
                {
                    if (enu.GetBasic() != null)
                    {
                        if (enu.GetBasic().Name == propertyName)
                        {
                            if (select)
                                grid.SelectAndFocusProperty(enu, true);
                            if (expand) enu.ExpandSingle();
                            return enu;
                        }
                    }
                    enu.MoveNext();
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Compares the Tag with the given object using == rather than comparing names; a null
        /// container returns null at once.
        /// </summary>
        public static PropertyEnumerator FindEnumeratorByTagObjekt(this PropertyGrid grid, TortaVo.Core.Basic container, bool select, bool expand = false)
        {
            if (container == null)
                return null;
            try
            {
                PropertyEnumerator enu = ((PropertyEnumerator)grid.FirstProperty.GetDeepEnumerator()).MoveFirst();
                while (enu != enu.RightBound)
                {
                    if (enu.GetBasic() == container)
                    {
                        if (select)
                            grid.SelectAndFocusProperty(enu, true);
                        if (expand) enu.ExpandSingle();
                        return enu;
                    }
                    enu.MoveNext();
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Searches below startEnu by the grid property's own Name. If nothing matches, an error
        /// message is shown and null is returned. After an exception, the catch falls through, so
        /// the user sees both the exception and the not-found message.
        /// </summary>
        public static PropertyEnumerator FindEnumeratorByProperty(this PropertyEnumerator startEnu, string property)
        {
            try
            {
                PropertyDeepEnumerator enu = startEnu.GetDeepEnumerator();
                enu.MoveFirst();
                while (enu != enu.RightBound)
                {
                    if (enu.Property.Name == property)
                        return enu;
                    enu.MoveNext();
                }
            }
            catch (Exception ex) { ShowMessage.Error(ex, MethodBase.GetCurrentMethod()); }
            ShowMessage.Error("Die Eigenschaft '" + property + "' wurde nicht als Property gefunden.", (MethodBase)null);
            return null;
        }

        /// <summary>
        /// Leaves enu expanded and every sibling collapsed: ExpandProperty gets true only for enu.
        /// The whole pass runs between BeginUpdate and EndUpdate so the grid redraws once, and the
        /// final call selects and focuses enu. A null enu does nothing.
        /// </summary>
        public static void ExpandSingle(this PropertyEnumerator enu)
        {
            if (enu == null)
                return;

            PropertyGrid grid = enu.Property.ParentGrid;
            PropertySiblingEnumerator enumerator = enu.GetSiblingEnumerator();
            enumerator.MoveFirst();
            grid.BeginUpdate();
            while (enumerator != enumerator.RightBound)
            {
                grid.ExpandProperty(enumerator, enumerator == enu);
                enumerator.MoveNext();
            }
            grid.SelectAndFocusProperty(enu, true);
            grid.EndUpdate();
        }
    }
}
