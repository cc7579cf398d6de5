/*
 * Holds one shared RecordCatalog.RecordIndex for the whole process and hands out that same
 * instance to every caller through GetLocale.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Xml.Serialization;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;

namespace App.Services
{
    public static class ServiceLocator
    {
        private static RecordCatalog.RecordIndex LanguageController;

        public static RecordCatalog.RecordIndex GetLocale ()
        {
            return LanguageController;
        }
        private static void SetLocale (RecordCatalog.RecordIndex value)
        {
            LanguageController = value;
        }
        /// <summary>
        /// The static constructor runs before first use of the class, so GetLocale never returns
        /// the field's initial null. Because SetLocale is private, the instance cannot be replaced
        /// from outside.
        /// </summary>
        static ServiceLocator ()
        {
            SetLocale (new RecordCatalog.RecordIndex ());
        }
    }
}
