/*
 * Supplies a display name and a descriptive comment for a named property of type T. Display names
 * come from API.GetDisplayName. Comments are chosen by T's simple name: fixed German texts for
 * some properties of types named Project or Variable, and API.GetDescription for everything else.
 */
using AlleTec.System2;

namespace TortaVo
{
    public static class Localization
    {
        /// <summary>
        /// Fills all three outputs. The incoming ref values are overwritten, never read, and
        /// memberName is set to propertyName unchanged.
        /// </summary>
        public static void ReadProperty<T>(string propertyName, ref string memberName, ref string displayName, ref string comment)
        {
            displayName = API.GetDisplayName<T>(propertyName);
            comment = getComment<T>(propertyName);

            memberName = propertyName;
        }

        /// <summary>
        /// Works like ReadProperty but has no member name output.
        /// </summary>
        public static void ReadCategory<T>(string propertyName, ref string displayName, ref string comment)
        {
            displayName = API.GetDisplayName<T>(propertyName);
            comment = getComment<T>(propertyName);
        }

        private static string getComment<T>(string propertyName)
        {
            // Matching on Name ignores the namespace, so any type called Project or Variable gets
            // these texts.
            string clsName = typeof(T).Name;
            switch (clsName)
            {
                case "Project":
                    return commentProject<T>(propertyName);
                case "Variable":
                    return commentVariable<T>(propertyName);

                default:
                    return API.GetDescription<T>(propertyName);
            }
        }

        private static string commentProject<T>(string propertyName)
        {
            switch (propertyName)
            {
                case "Title":
                    return "Title des Projekts (standardmäßig der Dateiname)";
                case "TitleSolution":
                    return "Untertitel des Projekts";
                case "Subject":
                    return "Festlegung des Schulfachs vereinfacht die spätere Suche nach bestimmten Aufgaben.";
                default:
                    return API.GetDescription<T>(propertyName);
            }
        }

        private static string commentVariable<T>(string propertyName)
        {
            switch (propertyName)
            {
                case "IsIncremented":
                    return "Der Wert dieser Variable muss ganzzahl durch das Inkrement teilbar sein";
                case "IsLocked":
                    return "Minimum und Maximum werden bei der automatischen Bereichsbestimmung nicht verändert. Das verhindert, dass unsinnige Werte festgelegt werden können.";
                // A property not listed here falls back to API.GetDescription, as "Subject" would
                // on Variable.
                default:
                    return API.GetDescription<T>(propertyName);
            }
        }
    }
}
