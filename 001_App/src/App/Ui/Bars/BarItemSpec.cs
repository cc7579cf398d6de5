/*
 * Mutable settings for one toolbar item: caption, DevExpress bar item visibility, and enabled,
 * checked and default flags. Every value has a public setter, so it can change after construction.
 * MenuGroup holds a list of these as its buttons.
 */
namespace App.Ui.Bars
{
    public class BarItemSpec
    {
        private string caption;

        public string Caption() => caption;
        public void SetCaption(string a) => caption = a;

        private DevExpress.XtraBars.BarItemVisibility visibility;

        public DevExpress.XtraBars.BarItemVisibility Visibility() => visibility;
        public void SetVisibility(DevExpress.XtraBars.BarItemVisibility a) => visibility = a;

        private bool isEnabled;

        public bool IsEnabled() => isEnabled;
        public void SetIsEnabled(bool a) => isEnabled = a;

        private bool isChecked;

        public bool IsChecked() { return isChecked; }
        public void SetIsChecked(bool a) { isChecked = a; }

        private bool isDefault;

        public bool IsDefault() => isDefault;
        public void SetIsDefault(bool a) => isDefault = a;

        /// <summary>
        /// The constructor never sets this, so it stays 0 until SetId is called, and specs built
        /// without SetId all share that id.
        /// </summary>
        private int id;

        public int Id() => id;
        public void SetId(int a) => id = a;


        public BarItemSpec(string caption, DevExpress.XtraBars.BarItemVisibility visibility, bool isEnabled, bool isChecked, bool isDefault)
        {
            SetCaption(caption);
            SetVisibility(visibility);
            SetIsEnabled(isEnabled);

            SetIsChecked(isChecked);
            SetIsDefault(isDefault);
        }
    }
}
