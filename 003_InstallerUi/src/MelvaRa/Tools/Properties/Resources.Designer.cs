using System.Runtime.CompilerServices;

namespace MelvaRa.Tools.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MelvaRa.Tools.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap cancelsilver32 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(ResourceStrings.StringTable.Get(59766), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap InputForm {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(ResourceStrings.StringTable.Get(59798), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap InputForm2fach {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(ResourceStrings.StringTable.Get(59820), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap oksilver32 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject(ResourceStrings.StringTable.Get(59852), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
