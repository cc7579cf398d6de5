/*
 * A read-only button description holding caption, tooltip, width and height. All four are set once
 * by the constructor through private setters, so a spec cannot change afterwards. ToString returns
 * the tooltip rather than the caption.
 */
namespace App.Ui.Buttons
{
    public class ButtonSpec
    {
        private string caption;

        public string Caption() => caption;
        private void SetCaption(string a) => caption = a;

        private string tooltip;

        public string Tooltip() => tooltip;
        private void SetTooltip(string a) => tooltip = a;

        private int width;

        public int Width() => width;
        private void SetWidth(int a) => width = a;

        private int height;

        public int Height() => height;
        private void SetHeight(int a) => height = a;


        public ButtonSpec(string caption, string tooltip, int width, int height)
        {
            SetCaption(caption);
            SetTooltip(tooltip);

            SetWidth(width);
            SetHeight(height);
        }

        public override string ToString()
        {
            return Tooltip();
        }
    }
}
