// Stand-in for DevExpress: DevExpress.Utils.Localization.XtraLocalizer<T>, the active-localizer holder that the library's texts are asked from.
namespace DevExpress.Utils.Localization
{
    public abstract class XtraLocalizer<T> where T : struct
    {
        static XtraLocalizer<T> active;

        // The library's own text for an id is not rebuilt; the id's name stands in for it.
        public virtual string GetLocalizedString(T id) { return id.ToString(); }

        public static XtraLocalizer<T> Active
        {
            get { return active; }
            set { active = value; }
        }
    }
}
