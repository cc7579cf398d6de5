/*
 * Builds localized copies of technical document entries, swapping in translated text when an entry
 * refers to a translation.
 */
using System.Timers;

using devDept.Geometry;


namespace AnchorDesign.Forms
{
    public partial class AnchorDetailsForm : AnchorPicker.AnchorSelectionControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private MelvaRa.Filter.TechDoc TranslateDoc(MelvaRa.Filter.TechDoc doc)
        {
            // A TranslationId of -1 keeps the stored Document text; any other id is looked up
            // through the translator, while DocType and WebLink carry over unchanged.
            return new MelvaRa.Filter.TechDoc(doc.DocType, doc.TranslationId == -1 ? doc.Document : GetTranslator().GetText(doc.TranslationId), doc.WebLink);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private MelvaRa.Filter.TechDoc TranslateDocCopy(MelvaRa.Filter.TechDoc doc)
        {
            // Applies the same -1 rule as TranslateDoc and returns a new TechDoc.
            return new MelvaRa.Filter.TechDoc(doc.DocType, doc.TranslationId == -1 ? doc.Document : GetTranslator().GetText(doc.TranslationId), doc.WebLink);
        }
    }
}
