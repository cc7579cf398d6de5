using System.Drawing;
using App.Ribbon;

namespace RebarViewerControls
{
    /// <summary>The texts of the rebar viewer in the language of the settings.</summary>
    internal static class Translator
    {
        public static Localizer2.Texts Instance() { return Localizer2.Instance(); }
        public static string GetText(long id) { return Localizer2.GetText(id); }
    }

    /// <summary>Super tips of the viewer's items and dialog buttons.</summary>
    internal static class SuperTipHelper
    {
        private static readonly Hosting.ActiveContext context = new Hosting.ActiveContext(null);

        public static void SetSuperTip(object item, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            context.SetSuperTip(item, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        /// <summary>The leading text is the button's caption above the tip; the tip is the same.</summary>
        public static void SetButtonSuperTip(object button, string caption, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            context.SetSuperTip(button, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }
    }

    /// <summary>Super tips of the viewer's layer items and warning button.</summary>
    internal static class ToolTipHelper
    {
        private static readonly Hosting.ActiveContext context = new Hosting.ActiveContext(null);

        public static void SetSuperTip(object item, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            context.SetSuperTip(item, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public static void Initialize(object item, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            context.SetSuperTip(item, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }
    }

    /// <summary>Shows a tip at once under an item, as a notification that a task has finished.</summary>
    internal static class NotificationHelper
    {
        private static readonly Hosting.ActiveContext context = new Hosting.ActiveContext(null);

        public static void ShowNotification(object item, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            context.ShowHint(item, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }
    }
}
