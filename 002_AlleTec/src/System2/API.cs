/*
 * Turns off a window's repainting and notifications while it is being changed, then turns them
 * back on, using Win32 SendMessage on a raw handle. The event mask returned by BeginUpdate is kept
 * in an instance field until EndUpdate restores it, so each BeginUpdate must be paired with an
 * EndUpdate on the same instance. The static helpers use reflection to read Description and
 * DisplayName attributes, copy matching properties between objects, and find a property by a name
 * pattern.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using ListView = System.Windows.Forms.ListView;
using ListViewItem = System.Windows.Forms.ListViewItem;
using Row = DevComponents.DotNetBar.SuperGrid.GridRow;
using System.Linq;
using AlleTec.Extensions;

namespace AlleTec.System2
{
    public class API
    {
        //Constant value was found in the "windows.h" header file.
        private const int WM_USER              = 0x0400;
        private const int EM_SETEVENTMASK      = WM_USER + 69;
        private const int WM_SETREDRAW         = 0x000B;
        /// <summary>
        /// Holds the mask from the last BeginUpdate; a nested BeginUpdate would overwrite it with
        /// the already cleared mask.
        /// </summary>
        private nint OldEventMask;

        // Pinvoke:
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// A wParam of zero turns redrawing off, and an lParam of zero clears the event mask;
        /// SendMessage returns the previous mask.
        /// </summary>
        public void BeginUpdate(IntPtr handle)
        {
            // Stop redrawing:
            SendMessage(handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            // Stop sending of events:
            OldEventMask = SendMessage(handle, EM_SETEVENTMASK, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// A wParam of 1 turns redrawing back on, and the saved mask is passed back as lParam.
        /// </summary>
        public void EndUpdate(IntPtr handle)
        {
            // turn on redrawing
            SendMessage(handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // turn on events
            SendMessage(handle, EM_SETEVENTMASK, IntPtr.Zero, OldEventMask);
        }

        public static string GetDescription<T>(string propertyName)
        {
            var pi = typeof(T).GetProperty(propertyName);
            // A missing property shows a message box and yields an empty string, not an exception.
            if(pi == null)
            {
                MessageBox.Show($"{propertyName} nicht vorhanden");
                return string.Empty;
            }
            var attrs = pi.GetCustomAttributes(typeof(DescriptionAttribute), true);
            // Inherited attributes count, and only the first is read.
            return attrs.Length > 0 ? ((DescriptionAttribute)attrs[0]).Description : "";
        }

        public static string GetDisplayName<T>(string propertyName)
        {
            var pi = typeof(T).GetProperty(propertyName);
            if (pi == null)
            {
                MessageBox.Show($"{propertyName} nicht vorhanden");
                return string.Empty;
            }
            var attrs = pi.GetCustomAttributes(typeof(DisplayNameAttribute), true);
            // Unlike GetDescription, this falls back to the property name when the attribute is
            // absent.
            return attrs.Length > 0 ? ((DisplayNameAttribute)attrs[0]).DisplayName : propertyName;
        }

        public static void CopyProperties(object source, object target, ArrayList excludePropertys = null)
        {
            PropertyInfo[] arrSourcePropertys = source.GetType().GetProperties();
            PropertyInfo[] arrTargetPropertys = target.GetType().GetProperties();

            foreach (PropertyInfo sourceProperty in arrSourcePropertys)
            {
                PropertyInfo targetProperty = arrTargetPropertys.Where(p => p.Name == sourceProperty.Name).FirstOrDefault();

                if (targetProperty == null)
                    continue;

                // This is a type check, not a conversion, so a string source fills an object
                // target but an int source never fills a long target.
                if (!targetProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                    continue;

                // ArrayList.Contains compares by Equals, so excluded names must match exactly.
                if (excludePropertys != null && excludePropertys.Contains(targetProperty.Name))
                    continue;

                if (targetProperty.CanWrite)
                {
                    var value = sourceProperty.GetValue(source, null);
                    targetProperty.SetValue(target, value);
                }
            }
        }

        public static bool GetPropertyValueByName(object source, string name, out string value, out string displayName)
        {
            PropertyInfo[] arrSourcePropertys = source.GetType().GetProperties();

            value = string.Empty;
            displayName = string.Empty;
            try
            {
                // The first property whose name passes IsLike is used, in the order GetProperties
                // returns them.
                var query = arrSourcePropertys.Where(n => n.Name.IsLike(name)).FirstOrDefault();

                if (query == null)
                {
                    return false;
                }

                // A null property value leaves value null rather than empty.
                value = query.GetValue(source, null)?.ToString();

                var attribute = query.GetCustomAttributes(typeof(DisplayNameAttribute), false);

                // With no DisplayName attribute, indexing throws and the catch returns false,
                // while value keeps what was already read.
                displayName = (attribute[0] as DisplayNameAttribute).DisplayName;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
