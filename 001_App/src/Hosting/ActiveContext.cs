using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Hosting
{
    /// <summary>
    /// Builds the super tips of a window: a title, the text, a footer (the help hint) and an image,
    /// and puts them on bar items, layout items and editors (through their SuperTip property) or on
    /// plain controls (through the tooltip controller).
    /// </summary>
    public class ActiveContext
    {
        /// <summary>The window whose items get the tips.</summary>
        private readonly object owner;

        private readonly ToolTipController controller = ToolTipController.DefaultController;

        public ActiveContext(object owner)
        {
            this.owner = owner;
        }

        /// <summary>The topic is the help topic the footer points to; it is not shown.</summary>
        public SuperToolTip CreateSuperTip(string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = title;
            args.Contents.Text = content;
            args.Contents.Image = image;
            args.Footer.Text = string.IsNullOrEmpty(footerTitle) ? footer : footerTitle + "\n" + footer;
            args.ShowFooterSeparator = !string.IsNullOrEmpty(args.Footer.Text);
            args.AllowHtmlText = allowHtml;
            SuperToolTip tip = new SuperToolTip();
            tip.Setup(args);
            tip.MaxWidth = width;
            tip.AllowHtmlText = allowHtml ? DefaultBoolean.True : DefaultBoolean.Default;
            return tip;
        }

        /// <summary>A tip with an image beside the title and one beside the text.</summary>
        public SuperToolTip byw(string title, string content, string footer, Image titleImage, string topic, Image image, bool allowHtml, int width)
        {
            SuperToolTip tip = CreateSuperTip(title, content, footer, string.Empty, topic, image, allowHtml, width);
            if (tip.Items.Count > 0 && tip.Items[0] is ToolTipTitleItem)
            {
                ((ToolTipTitleItem)tip.Items[0]).Image = titleImage;
            }
            return tip;
        }

        public void SetSuperTip(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SuperToolTip tip = CreateSuperTip(title, content, footer, footerTitle, topic, image, allowHtml, width);
            PropertyInfo property = target == null ? null : target.GetType().GetProperty("SuperTip", typeof(SuperToolTip));
            if (property != null && property.CanWrite)
            {
                property.SetValue(target, tip, null);
            }
            else if (target is System.Windows.Forms.Control)
            {
                controller.SetSuperTip((System.Windows.Forms.Control)target, tip);
            }
        }

        public void SetSuperTipExtended(object target, string title, string content, string footer, string footerTitle, string topic, string link, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public void SetSuperToolTip(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public void ConfigureBarItem(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public void RegisterToolTip(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public void SetToolTip(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public void AddHint(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        public void PWsRrvfty(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
        }

        /// <summary>Sets the tip and shows it at once, under the control.</summary>
        public void ShowHint(object target, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
        {
            SetSuperTip(target, title, content, footer, footerTitle, topic, image, allowHtml, width);
            System.Windows.Forms.Control control = target as System.Windows.Forms.Control;
            if (control != null && control.IsHandleCreated)
            {
                controller.ShowHint(new ToolTipControllerShowEventArgs { SuperTip = CreateSuperTip(title, content, footer, footerTitle, topic, image, allowHtml, width) }, control);
            }
        }
    }
}
