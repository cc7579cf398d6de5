using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using App.Models;
using MelvaRa.Properties;
using TranslationData;

namespace App.TextResources
{
    /// <summary>
    /// Holds the texts of one language by key, plus a second map with the default-language texts
    /// for fallback. Lookups return the key followed by "G" when no text exists.
    /// </summary>
    public class LocalizedStringTable : Dictionary<long, string>
    {
        /// <summary>
        /// Fetching Language properties
        /// </summary>
        private TextRecord LanguageInfo;
        
        /// <summary>
        /// Texts of the default language
        /// </summary>
        readonly Dictionary<long, string> lsDefaultTexts = new Dictionary<long, string>();

        private ItemKinds.ItemKind Context;

        private bool UseDefaultTexts;

        public TextRecord GetRecord ()
        {
            return LanguageInfo;
        }
        private void SetRecord (TextRecord value)
        {
            LanguageInfo = value;
        }

        /// <summary>
        /// Loads texts from the shared translation data set. A row goes to the selected language or
        /// to the default language, never to both. If both languages are the same, the default map
        /// stays empty.
        /// </summary>
        internal LocalizedStringTable (TextRecord Language, ItemKinds.ItemKind Context)
        {
            // Fetching the current default text options
            long lnDefaultLanguageID = new RecordCatalog.RecordIndex ().FindByKind (Editions.LanguageCode.NewTranslation).GetId ();

            SetRecord (Language);

            // Go trough all language elements
            foreach (TranslationDataSet.TranslationRow lngElement in TranslationDataSet.GetInstance ().Translations)
            {
                // Adding the language element to the list if the language elements language matches the one that was selected
                if (lngElement.Number == Language.GetId ())
                {
                    // Add throws on a duplicate key, so the data set must hold only one row per
                    // key and language.
                    Add (lngElement.Id, lngElement.Text);
                }
                // Adding the language element to the Default option list if the language elements language matches the Default language
                else if (lngElement.Number == lnDefaultLanguageID)
                {
                    lsDefaultTexts.Add (lngElement.Id, lngElement.Text);
                }
            }
            SetDisplayMode (Context);
        }

        /// <summary>
        /// Loads texts from a country table whose columns are named "lang" plus the language id,
        /// for example "lang3", keyed by the "ccd" column. A missing column makes IsNull throw.
        /// </summary>
        internal LocalizedStringTable (TextRecord Language, ItemKinds.ItemKind Context, DataTable Country)
        {
            // Fetching the current default text options
            long lnDefaultLanguageID = new RecordCatalog.RecordIndex ().FindByKind (Editions.LanguageCode.NewTranslation).GetId ();

            SetRecord (Language);

            // Go trough all country elements
            foreach (DataRow row in Country.Rows)
            {
                // Adding the language element to the list if the language elements language matches the one that was selected
                if (!row.IsNull ("lang" + Language.GetId ().ToString ()))
                {
                    // The stored "{CRLF}" marker is turned into a line break. A duplicate "ccd"
                    // value throws.
                    Add (Convert.ToInt64 (row["ccd"]), row["lang" + Language.GetId ().ToString ()].ToString ().Replace ("{CRLF}", "\n"));
                }

                // Adding the language element to the Default option list if the language elements language matches the Default language
                if (!row.IsNull ("lang" + lnDefaultLanguageID.ToString ()))
                {
                    // Unlike the data set constructor, this is not an else branch, so a row can
                    // fill both maps.
                    lsDefaultTexts.Add (Convert.ToInt64 (row["ccd"]), row["lang" + lnDefaultLanguageID.ToString ()].ToString ().Replace ("{CRLF}", "\n"));
                }
            }
            SetDisplayMode (Context);
        }

        #region Translationcontext

        internal ItemKinds.ItemKind GetDisplayMode ()
        {
            return Context;
        }
        internal void SetDisplayMode (ItemKinds.ItemKind value)
        {
            Context = value;
        }
        
        /// <summary>
        /// Uses the display mode set when the table was built, unless it was changed later.
        /// </summary>
        public string GetText (long Key)
        {
            return GetText (Key, GetDisplayMode ());
        }

        public string LookupDefault (long Key)
        {
            return GetDefaultText (Key, GetDisplayMode ());
        }
        public bool IsFallbackEnabled ()
        {
            return UseDefaultTexts;
        }

        public void SetFallbackEnabled (bool value)
        {
            UseDefaultTexts = value;
        }
        #endregion

        #region Language methods
        /// <summary>
        /// Fetching translations for each language
        /// </summary>
        /// <param name="linguaCode"></param>
        /// <param name="Context"></param>
        /// <returns></returns>
        internal virtual string GetText (long linguaCode, ItemKinds.ItemKind Context)
        {
            // In toolbar mode the key is shown between small "G" markers instead of any text, for
            // example key 42 becomes "<size=-2>G</size>42<size=-2>G</size>".
            if (Context == ItemKinds.ItemKind.Toolbar)
            {
                return @"<size=-2>G</size>" + linguaCode.ToString () + @"<size=-2>G</size>";
            }
            string lsPrefix = "";
            //When option is "breadcrumb", prefix the text with its key
            if (Context == ItemKinds.ItemKind.Breadcrumb)
            {
                // Breadcrumb mode prefixes found texts with the key, for example key 42 gives
                // "42GSave".
                lsPrefix = linguaCode.ToString () + @"G";
            }

            // The selected language wins. Default texts are used only when fallback is enabled,
            // and fallback is off unless it is switched on.
            if (ContainsKey (linguaCode))
            {
                return lsPrefix + this[linguaCode];
            }
            else if (IsFallbackEnabled ())
            {
                if (lsDefaultTexts.ContainsKey (linguaCode))
                {
                    return lsPrefix + lsDefaultTexts[linguaCode];
                }
                else
                {
                    // A missing text gives "42G" without the text prefix, whatever the mode.
                    return linguaCode.ToString () + @"G";
                }
            }
            else
            {
                return linguaCode.ToString () + @"G";
            }

        }

        /// <summary>
        /// Fetching the default  values
        /// </summary>
        /// <param name="linguaCode"></param>
        /// <param name="Context"></param>
        /// <returns></returns>
        internal virtual string GetDefaultText (long linguaCode, ItemKinds.ItemKind Context)
        {
            if (Context == ItemKinds.ItemKind.Toolbar)
            {
                return @"<size=-2>G</size>" + linguaCode.ToString () + @"<size=-2>G</size>";
            }

            string lsPrefix = "";
            //When option is breadcrumb, prefix the text with its key
            if (Context == ItemKinds.ItemKind.Breadcrumb)
            {
                lsPrefix = linguaCode.ToString () + @"G";
            }

            // Ignores the selected language and the fallback flag entirely.
            if (lsDefaultTexts.ContainsKey (linguaCode))
            {
                return lsPrefix + lsDefaultTexts[linguaCode];
            }
            else
            {
                return linguaCode.ToString () + @"G";
            }
        }
        #endregion
    }
}
