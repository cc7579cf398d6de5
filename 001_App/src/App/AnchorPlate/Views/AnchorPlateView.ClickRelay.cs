/*
 * Editor activations set the zoom level by converting the sender's edit value to an integer and
 * storing it in settings; the view can also capture a preview image from its image source.
 */
namespace App.AnchorPlate.Views
{
    using System;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using App.Settings2;
    using EditorHelpers;

    public partial class AnchorPlateView : XtraUserControl
    {
        private void OnItemActivated(object a, EventArgs b)
        {
            // Convert.ToInt32 turns a null edit value into zoom 0 and throws on non-numeric text.
            DefaultProvider.SetZoom(Convert.ToInt32(EditorUtilities.GetEditValue(a)));
        }

        private Image GetPreviewImage() =>
            this.ImageSource.CaptureViewImage();

        [Serializable]
        private sealed class ClickRelay
        {
            public static readonly ClickRelay Instance = new ClickRelay();

            public static EventHandler Click;

            /// <summary>
            /// Same conversion as OnItemActivated, but the zoom is stored through the AppSettings
            /// instance.
            /// </summary>
            internal void ForwardClick(object o, EventArgs args)
            {
                AppSettings.GetInstance().SetZoom(Convert.ToInt32(EditorUtilities.GetEditValue(o)));
            }
        }
    }
}
