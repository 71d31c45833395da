// Stand-in (stubs/) für Skybound VisualTips: zeigt Tipps als einfachen WinForms-ToolTip an,
// nur mit den Membern, die TortaVo aufruft.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Skybound.VisualTips
{
    [Flags]
    public enum VisualTipDisplayOptions { None = 0 }

    public class VisualTip
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string FooterText { get; set; }

        internal string Body => string.Join(Environment.NewLine + Environment.NewLine,
            new[] { Text, FooterText }).Trim();
    }

    public class VisualTipProvider : Component
    {
        private const int Duration = 5000;
        private readonly ToolTip _toolTip = new ToolTip();
        private Control _shownOn;
        private DateTime _until;

        public bool IsTipDisplayed => _shownOn != null && DateTime.Now < _until;

        public void SetVisualTip(object component, VisualTip tip)
        {
            if (component is Control c) _toolTip.SetToolTip(c, tip?.Body);
        }

        public void ShowTip(VisualTip tip, Rectangle screenArea, Control control, VisualTipDisplayOptions options)
        {
            HideTip();
            if (tip == null || control == null) return;
            _toolTip.ToolTipTitle = tip.Title ?? string.Empty;
            Point p = control.PointToClient(new Point(screenArea.Left, screenArea.Bottom));
            _toolTip.Show(tip.Body, control, p, Duration);
            _shownOn = control;
            _until = DateTime.Now.AddMilliseconds(Duration);
        }

        public void HideTip()
        {
            if (_shownOn != null && !_shownOn.IsDisposed) _toolTip.Hide(_shownOn);
            _shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
