/*
 * Eight numbered properties, SkinInfo1 to SkinInfo8, each return a fixed pair of skin name and
 * description. The class has no fields or shared state, so the properties can be read in any order
 * and on any instance.
 */
namespace DevExpress.UserSkins {
    public class SkinMelvaRa {
        /// <summary>
        /// The constructor does no work; an instance only gives access to the properties.
        /// </summary>
        public SkinMelvaRa() {
        }

        public string[] SkinInfo1 {
            get {
                // A new two-element array is built on every read, so changing a returned array
                // does not affect what later reads return.
                return new string[] {
                    "MelvaRa Style",         // 皮肤的名称
                    "melvara style."          // 皮肤的说明
			    };
            }
        }

        public string[] SkinInfo2 {
            get {
                return new string[] {
                    "Office 2016 Style",         // 皮肤的名称
                    "office 2016 style."          // 皮肤的说明
			    };
            }
        }

        public string[] SkinInfo3 {
            get {
                // In each pair, the description is the name lowercased with a trailing period; for
                // example, Yellow1 gives yellow1.
                return new string[] {
                    "Yellow1",         // 皮肤的名称
                    "yellow1."          // 皮肤的说明
			    };
            }
        }

        public string[] SkinInfo4 {
            get {
                return new string[] {
                    "Blue1",         // 皮肤的名称
                    "blue1."          // 皮肤的说明
			    };
            }
        }

        public string[] SkinInfo5 {
            get {
                return new string[] {
                    "Green1",         // 皮肤的名称
                    "green1."         // 皮肤的说明
			    };
            }
        }

        public string[] SkinInfo6 {
            get {
                return new string[] {
                    "Red1",         // 皮肤的名称
                    "red1."          // 皮肤的说明
			    };
            }
        }

        public string[] SkinInfo7 {
            get {
                return new string[] {
                    "Blue2",         // 皮肤的名称
                    "blue2."          // 皮肤的说明
			    };
            }
        }


        /// <summary>
        /// This is the last pair; the numbering runs from 1 to 8 without a gap.
        /// </summary>
        public string[] SkinInfo8 {
            get {
                return new string[] {
                    "BlueT3",         // 皮肤的名称
                    "bluet3."          // 皮肤的说明
			    };
            }
        }
    }
}
