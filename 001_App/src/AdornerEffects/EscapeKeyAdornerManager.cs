using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace AdornerEffects
{
    /// <summary>
    /// Shows the guides of the guided tour; while they are shown, the Escape key raises
    /// EscapePressed instead of reaching the window.
    /// </summary>
    public class EscapeKeyAdornerManager : DevExpress.Utils.VisualEffects.AdornerUIManager, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;

        private DefaultBoolean showGuides = DefaultBoolean.Default;

        public event EventHandler EscapePressed;

        public new DefaultBoolean ShowGuides
        {
            get { return showGuides; }
            set
            {
                if (value == DefaultBoolean.True && showGuides != DefaultBoolean.True)
                {
                    Application.AddMessageFilter(this);
                }
                else if (value != DefaultBoolean.True && showGuides == DefaultBoolean.True)
                {
                    Application.RemoveMessageFilter(this);
                }
                showGuides = value;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN || (Keys)(int)m.WParam != Keys.Escape)
            {
                return false;
            }
            EscapePressed?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
