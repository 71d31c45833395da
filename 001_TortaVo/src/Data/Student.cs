/*
 * Holds one student's ID, name, comment and difficulty rating as plain properties; the attributes
 * set how each property is grouped, labelled, described and edited in a property grid.
 */
using VisualHint.SmartPropertyGrid;
using System.ComponentModel;

namespace TortaVo.Data
{
    public class Student
    {
        /// <summary>
        /// The ID and name start as empty strings rather than null.
        /// </summary>
        private string _studentID = string.Empty;
        [Category("Design")]
        [DisplayName("Schüler ID")]
        [Description("Eindeutige Kennung des Schülers oder Studenten")]
        public string StudentID
        {
            get { return _studentID; }
            set { _studentID = value; }
        }

        private string _studentName = string.Empty;
        [Category("Design")]
        [DisplayName("Schülername")]
        [Description("Name des Schülers oder Studenten")]
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        private string _commentsStudent = string.Empty;
        [Category("Information")]
        [DisplayName("Kommentar User")]
        [Description("Individueller Kommentar des Schülers/Students, zur Aufgabe bzw. zum Aufgabenblatt")]
        [TypeConverter(typeof(MultilineStringConverter))]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyFeel("editbutton")]
        public string CommentsStudent
        {
            get { return _commentsStudent; }
            set { _commentsStudent = value; }
        }

        /// <summary>
        /// Starts as float.NaN rather than 0, so a new instance holds no rating that lies inside
        /// the 0 to 5 range.
        /// </summary>
        private float _ratingByStudent = float.NaN;
        [Category("Information")]
        [DisplayName("Bewertung Student")]
        [Description("Bewertung dieser Aufgabe durch die Studenten (leicht...schwer)")]
        [PropertyValidator(typeof(PropertyValidatorMinMax), 0.0f, 5.0f)]
        public float RatingByStudent
        {
            get { return _ratingByStudent; }
            set { _ratingByStudent = value; }
        }

    }
}
