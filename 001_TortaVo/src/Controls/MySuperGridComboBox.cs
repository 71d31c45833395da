/*
 * Wraps the SuperGrid combo box editor so a column can be given its items at construction. The
 * parameterless constructor leaves DataSource unset.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.SuperGrid;

namespace TortaVo.Controls
{
    //Eigene Klasse, damit Kombofelder verfügbar sind
    public class MySuperGridComboBox : GridComboBoxExEditControl
    {
        public MySuperGridComboBox(IEnumerable<object> array)
        {
            DataSource = array;
        }

        public MySuperGridComboBox()
        {
        }
    }
}
