/*
 * Holds one technical document's type, file name, web link and optional translation id, all set
 * once by a constructor, and builds its download address from the link and file name.
 */
namespace MelvaRa.Filter {
	using System.Windows.Forms;
	using MelvaRa.Filter;
	using DevExpress.XtraEditors;
	using Nini.Config;

	public class TechDoc {
		public int DocType {get; private set;}
		public string Document {get; private set;}
		public string WebLink {get; private set;}
		public long TranslationId {get; private set;}
		public string Url {
			get {
				// The web link fills the path segment and the document name the file query value,
				// both inserted as given.
				return string.Format("https://partner.example/{0}/download/Techdoc/?file={1}", WebLink, Document);
			}
		}

		public TechDoc(int docType, long translationId, string document, string webLink) {
			DocType = docType;
			TranslationId = translationId;
			Document = document;
			WebLink = webLink;
		}

		/// <summary>
		/// TranslationId keeps its default of 0 here.
		/// </summary>
		public TechDoc(int docType, string document, string webLink) {
			DocType = docType;
			Document = document;
			WebLink = webLink;
		}
	}
}
