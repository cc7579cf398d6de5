/*
 * Compares a saved project file with the held profile and loads profiles from disk, using the
 * profile and text provider given to the constructor. IsChanged renders the held profile to XML
 * and compares it as text with the file, also loaded through SettingsXmlDocument and rendered with
 * ToXmlString. LoadProfile sends one file suffix to AnchorplateLoader. Other files are
 * binary-deserialized through ProfileBinder, and the loaded profile is then linked to an entry of
 * the given item list.
 */
using System;
using System.IO;
using System.Linq;
using TextLookup;
using Resources2;
using DesignXmlFiles;
using Records3;
using Design2;
using Reporting.Filtering;
using NestedCollections;
using Anchorplates;
using CodeKinds;
using ThemePalette;
using XmlDocuments;

namespace ProfileValidation {
	class ProfileFile {
		/// <summary>
		/// Each member is its own bit, so options combine with "|"; None is zero.
		/// </summary>
		[System.Flags]
		public enum LoadOptions
		{
			None = 0,
			SkipDesignSettings = 1 << 0,
			SkipProjectData = 1 << 1,
			SkipAnchor = 1 << 2,
			CommandLine = 1 << 3,
			RestoreSession = 1 << 4,
			AsTemplate = 1 << 5,
			KeepUnitSystem = 1 << 6,
			Untitled = 1 << 7,
			UpdateCaption = 1 << 8,
			NativeFormat = 1 << 9,
			StampDate = 1 << 10,
			OpenDXF = 1 << 11,
			Merge = 1 << 12,
			Sample = 1 << 13,
			Restore = 1 << 14,
			Import = 1 << 15,
		}

		ProductRecord profile;
		ITextProvider options;
		public ProductRecord Profile() { return profile; }
		public void SetProfile(ProductRecord a) { profile = a; }
		public ITextProvider Options() { return options; }
		public void SetOptions(ITextProvider a) { options = a; }

		public ProfileFile(ProductRecord a, ITextProvider b) {
			SetProfile(a);
			SetOptions(b);
		}

		public bool IsChanged(string a, bool b, bool c) {
			// A missing file or a different suffix counts as changed without any XML being built.
			if(!File.Exists(a)) {
				return true;
			}
			// Both sides are lowered, so the suffix check ignores case.
			if(!a.ToLower().EndsWith(StringTable.DecodeString(9622).ToLower())) {
				return true;
			}
			string d=new AnchorReport().BuildDocument(Profile(), b, c).ToXmlString();
			SettingsXmlDocument e = new SettingsXmlDocument(Options());
			e.Load(a);
			string f=e.ToXmlString();
			return d != f;
		}

		public ProductRecord LoadProfile(string a, FilterCollection b, ItemGroupList c) {
			if(a.ToLower().EndsWith(StringTable.DecodeString(9636))) {
				// First throws on an empty filter collection.
				AnchorplateLoader d = new AnchorplateLoader((GalleryItemCode)(int)b.First().Id);
				return d.LoadAnchorplate(a);
			}
			ProductRecord e;
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter f = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			// The binder is set before Deserialize, so every type named in the stream is checked.
			f.Binder = new ProfileBinder();
			using(FileStream g = new FileStream(a, FileMode.Open, FileAccess.Read)) {
				e = (ProductRecord)f.Deserialize(g);
			}
			if(e.Profil != null) {
				// Only these three design methods relink the stored profile to the matching entry
				// of c; any other throws.
				switch(e.DesignMethod) {
					case DesignMethod2.StandardFormSize:
					case DesignMethod2.CustomFormSize:
					case DesignMethod2.FreeForm:
						e.Profil = c.FindItem(e.Profil);
						break;
					default:
						throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(9648));
				}
			}
			return e;
		}

		/// <summary>
		/// Admits only the types a saved project can hold: the program's own types and the
		/// framework's value, nullable and image types among their fields. Any other type in the
		/// file is refused before an object of it is made.
		/// </summary>
		internal sealed class ProfileBinder : System.Runtime.Serialization.SerializationBinder {
			public override Type BindToType(string a, string b) {
				// With throwOnError true, a type name that cannot be resolved throws instead of
				// yielding null.
				Type c = Type.GetType(b + ", " + a, true);
				if(!IsAdmitted(c)) {
					throw new System.Runtime.Serialization.SerializationException(b);
				}
				return c;
			}

			static bool IsAdmitted(Type a) {
				// Arrays are judged by their element type, recursively: int[][] goes to int[],
				// then int, which is admitted.
				if(a.IsArray) {
					return IsAdmitted(a.GetElementType());
				}
				// Of generic types, only Nullable<T> with an admitted T passes, so List<int> is
				// refused.
				if(a.IsGenericType) {
					Type b = a.GetGenericTypeDefinition();
					return b == typeof(Nullable<>) && a.GetGenericArguments().All(IsAdmitted);
				}
				return a.Assembly == typeof(ProfileFile).Assembly || a.IsPrimitive || a == typeof(string) || a == typeof(decimal) || a == typeof(DateTime) || typeof(System.Drawing.Image).IsAssignableFrom(a);
			}
		}
	}
}
