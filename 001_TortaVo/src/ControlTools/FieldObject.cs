/*
 * Keeps a serialized description of a document element inside a TX Text Control application field,
 * so the field can later be traced back to a Variable, TextContent or Equation. The creation
 * methods fill a FieldObject, serialize it with ObjectToString and store it as the second field
 * parameter after the marker name "FieldObject". The readers check that marker, deserialize the
 * second parameter with StringToObject and attach the live field. A deserialized instance is a
 * separate object, so changes to it persist only once SetFieldObject writes it back, as Refresh
 * does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlleTec;
using AlleTec.TXTextControl2;
using TortaVo.Core;
using static TortaVo.Core.Basic;
using TXTextControl;

namespace TortaVo.ControlTools
{
    [Serializable]
    public class FieldObject : IEnumerable<FieldObject>
    {
        public object Tag { get; set; }

        /// <summary>
        /// Left out of serialization so the stored string never contains the field itself; the
        /// readers reattach the live field after deserializing.
        /// </summary>
        [NonSerialized]
        private ApplicationField _field = null;
        private readonly List<FieldObject> _fieldObjects = new List<FieldObject>();
        public ApplicationField Field
        {
            get => _field;
            set => _field = value;
        }

        public string Version { get; private set; } = "1.3";
        public bool IsGapField { get; set; } = false;

        public string FieldText { get; set; } = string.Empty;

        public string SolutionText { get; set; } = string.Empty;

        public bool ReadOnly { get; set; } = true;
        public int MaxLength { get; set; } = int.MaxValue;
        public int Trials { get; set; } = 0;
        public int TrialsMax { get; set; } = int.MaxValue;
        public string HelpText { get; set; } = string.Empty;

        public string ElementType { get; set; } = string.Empty;
        public string ElementName { get; set; } = string.Empty;

        /// <summary>
        /// Held as a string and parsed on each read. Parsing ignores case, so a stored "valuegap"
        /// comes back as ValueGap and is stored in its canonical spelling. A string that fails to
        /// parse yields the enum's default value, which is then stored.
        /// </summary>
        private string _displayFormat = eDisplayFormats.None.ToString();
        public eDisplayFormats DisplayFormat
        {
            get
            {
                Enum.TryParse(_displayFormat, true, out eDisplayFormats eFormat);
                _displayFormat = eFormat.ToString();
                return eFormat;
            }
            set
            {
                _displayFormat = value.ToString();
            }
        }

        /// <summary>
        /// Returns null when the editor cannot take another field. ElementType and ElementName must
        /// be set before ObjectToString runs so that the serialized copy carries them. Undo is
        /// switched off while the field is inserted.
        /// </summary>
        private static FieldObject createFieldObject(TextControl editor, FieldObject fo, Basic element)
        {
            if (!editor.ApplicationFields.CanAdd) return null;

            editor.AllowUndo = false;

            fo.ElementType = element.GetType().Name;
            fo.ElementName = element.Name;

            fo.Field = TextControl2.AddApplicationField(editor,
                    eFieldTypeName.ApplicationField,
                    element.Name,
                    fo.FieldText,
                        new string[] { nameof(FieldObject), fo.ObjectToString() });

            editor.AllowUndo = true;

            return fo;
        }

        /// <summary>
        /// With None, the variable's own display format is used. The field shows the variable in
        /// the chosen format, while SolutionText always uses the variable's own format. Here
        /// IsGapField is taken from ValueGap only, whereas Refresh also counts UnitGap. Returns
        /// whether a field was attached.
        /// </summary>
        public static bool CreateVariableField(TextControl editor, Variable variable, eDisplayFormats displayFormats = eDisplayFormats.None)
        {
            if (!editor.ApplicationFields.CanAdd) return false;
            eDisplayFormats eDisplayFormat = displayFormats == eDisplayFormats.None ? variable.DisplayFormat : displayFormats;
            var fo = new FieldObject
            {
                FieldText = variable.ToString(eDisplayFormat),
                DisplayFormat = eDisplayFormat,
                SolutionText = variable.ToString(variable.DisplayFormat),
                IsGapField = eDisplayFormat.HasFlag(eDisplayFormats.ValueGap)
            };
            fo = createFieldObject(editor, fo, variable);
            return fo.Field != null;
        }

        /// <summary>
        /// Returns the inserted field, or null when no field can be added.
        /// </summary>
        public static ApplicationField CreateTextContentField(TextControl editor, TextContent textContent)
        {
            if (!editor.ApplicationFields.CanAdd) return null;

            var fo = new FieldObject();

            fo.FieldText = textContent.ToString(eDisplayFormats.None);

            fo = createFieldObject(editor, fo, textContent);

            return fo.Field;
        }

        /// <summary>
        /// Accepts only fields whose first parameter is the marker. With a type given, the object
        /// is returned only when its stored ElementType equals that name, for example "Variable"; a
        /// null type accepts any element.
        /// </summary>
        public static FieldObject GetFieldObject(ApplicationField field, string type = null)
        {
            if (field == null) return null;
            if (field.Parameters == null) return null;
            if (field.Parameters[0] != nameof(FieldObject)) return null;

            var fieldObject = (FieldObject)field.Parameters[1].StringToObject();

            if (fieldObject == null) return null;

            fieldObject.Field = field;

            if (type == null) return fieldObject;
            if (fieldObject.ElementType == type) return fieldObject;

            return null;
        }

        /// <summary>
        /// Keeps the first parameter and replaces the second with a new serialization of fo, so the
        /// field's stored state matches the object passed in.
        /// </summary>
        public static FieldObject SetFieldObject(ApplicationField field, FieldObject fo)
        {
            field.Parameters = new string[] { field.Parameters[0], fo.ObjectToString() };
            return fo;
        }

        /// <summary>
        /// Lazily enumerates the editor's marker fields. A null editor or field collection yields a
        /// single null item. With no type and no element, every field is returned; with only a
        /// type, fields with that ElementType; with an element, fields whose ElementName matches,
        /// whatever the type. For example, type "Variable" plus an element named "a" returns every
        /// field named "a".
        /// </summary>
        public static IEnumerable<FieldObject> GetAllFieldObjects(TextControl editor, string type = null, Basic element = null)
        {
            if (editor == null || editor.ApplicationFields == null)
            {
                yield return null;
                yield break;
            }

            foreach (ApplicationField field in editor.ApplicationFields)
            {
                if (field.Parameters == null) continue;
                if (field.Parameters[0] != nameof(FieldObject)) continue;

                var fieldObject = (FieldObject)field.Parameters[1].StringToObject();

                if (fieldObject == null) continue;
                fieldObject.Field = field;

                if (string.IsNullOrWhiteSpace(type) && element == null) yield return fieldObject;
                else if (fieldObject.ElementType == type && element == null) yield return fieldObject;
                else if (element != null && fieldObject.ElementName == element.Name) yield return fieldObject;
            } //foreach
        }

        public static Variable GetVariable(ApplicationField field, BasicExercise parent)
        {
            // Only fields stored with ElementType "Variable" pass this filter.
            var fieldObject = GetFieldObject(field, nameof(Variable));

            if (fieldObject == null) return null;

            string name = fieldObject.ElementName;

            // An Exercise is searched by name directly; a Project is searched through each of its
            // exercises in order, and the first match wins. Any other parent gives null.
            if (parent is Exercise)
            {
                return ((Exercise)parent).GetVariableByName(name);
            }
            //else
            if (parent is Project)
            {
                foreach (Exercise exercise in ((Project)parent).Exercises)
                {
                    // Recursion with an Exercise parent always takes the direct lookup branch
                    // above.
                    var variable = GetVariable(field, exercise);
                    if (variable == null) continue;
                    if (variable.Name == name) return variable;
                } //foreach
            } //if

            return null;
        }

        public static TextContent GetTextContent(ApplicationField field, BasicExercise parent)
        {
            // Same search as GetVariable, restricted to fields stored with ElementType
            // "TextContent".
            var fieldObject = GetFieldObject(field, nameof(TextContent));

            if (fieldObject == null) return null;

            string name = fieldObject.ElementName;

            if (parent is Exercise)
            {
                return ((Exercise)parent).GetTextContentByName(name, eMember.Name);
            }
            //else
            if (parent is Project)
            {
                foreach (Exercise exercise in ((Project)parent).Exercises)
                {
                    var textContent = GetTextContent(field, exercise);
                    if (textContent == null) continue;
                    if (textContent.Name == name) return textContent;
                } //foreach
            } //if

            return null;
        }

        public static bool Refresh(ApplicationField field, Basic element, eDisplayFormats displayFormat = eDisplayFormats.None)
        {
            // The stored ElementType must equal the element's runtime type name, or nothing is
            // changed and false is returned.
            var fo = GetFieldObject(field, element.GetType().Name);

            if (fo == null) return false;

            fo.ElementType = element.GetType().Name;
            fo.ElementName = element.Name;

            // None means the element's own display format is used; a field counts as a gap field
            // when either the ValueGap or the UnitGap flag is set.
            if (displayFormat == eDisplayFormats.None) displayFormat = element.DisplayFormat;
            fo.DisplayFormat = displayFormat;
            fo.IsGapField = displayFormat.HasFlag(eDisplayFormats.ValueGap) || displayFormat.HasFlag(eDisplayFormats.UnitGap);

            // Each known type renders its own text. Any other type writes a visible placeholder
            // into the field.
            switch (element.GetType().Name)
            {
                case nameof(Variable):
                    var variable = element as Variable;
                    field.Text = variable.ToString(displayFormat);
                    fo.SolutionText = variable.ToString(variable.DisplayFormat);
                    break;

                case nameof(TextContent):
                    field.Text = (element as TextContent).ToString(displayFormat);
                    break;

                case nameof(Equation):
                    field.Text = (element as Equation).ToString(displayFormat);
                    break;

                default:
                    field.Text = "??? (FieldObject.Refresh)";
                    break;
            }
            // Copied after the field text has been set, so the stored FieldText matches what the
            // document shows before the object is written back.
            fo.FieldText = field.Text;

            SetFieldObject(field, fo);

            return true;
        }

        /// <summary>
        /// Returns None for fields that carry no FieldObject.
        /// </summary>
        public static eDisplayFormats GetDisplayFormat(ApplicationField field)
        {
            var fo = GetFieldObject(field);
            if (fo == null) return eDisplayFormats.None;

            return fo.DisplayFormat;
        }

        public IEnumerator<FieldObject> GetEnumerator() => _fieldObjects.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Rewrites fields whose first parameter is something other than the marker into the marker
        /// layout. The former first value becomes ElementType, and the object is serialized again
        /// as the second parameter.
        /// </summary>
        public static void RepairFieldObjects(TextControl editor)
        {
            foreach (ApplicationField field in editor.ApplicationFields)
            {
                // Fields with fewer than two parameters are skipped, so the indexing below stays
                // in range.
                if (field.Parameters == null || field.Parameters.Length < 2) continue;
                var strings = new List<string>();
                strings.Add(field.Parameters[0]);
                strings.Add(field.Parameters[1]);
                // Fields already in the marker layout are left as they are.
                if (field.Parameters[0] == nameof(FieldObject)) continue;
                string type = field.Parameters[0];
                strings[0] = nameof(FieldObject);
                var fo = field.Parameters[1].StringToObject() as FieldObject;
                // Fields whose second parameter does not deserialize to a FieldObject stay
                // unchanged.
                if (fo == null) continue;
                fo.ElementType = type;
                strings[1] = fo.ObjectToString();
                field.Parameters = strings.ToArray();
            } //foreach
        }

        /// <summary>
        /// Clears the Name of every application field in each open work editor; the parameters that
        /// hold the serialized object are left as they are.
        /// </summary>
        public static void CorrectFieldObjects()
        {
            foreach (TextControl tc in MyVars.CurrentEditors.WorkEditors.Values)
            {
                foreach (ApplicationField f in tc.ApplicationFields)
                    f.Name = string.Empty;
            }
        }
    }
}
