// Stand-in for DevExpress: DevExpress.LookAndFeel, DevExpress.Skins and DevExpress.UserSkins registration; skins are kept by name, nothing is painted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum TouchUIMode { Default, False, True }

    /// <summary>Holds the chosen skin and style; a change raises StyleChanged.</summary>
    public class UserLookAndFeel
    {
        string skinName = "DevExpress Style";
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        public UserLookAndFeel(object owner) { }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public event EventHandler StyleChanged;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public string SkinName { get { return skinName; } set { if (skinName == value) return; skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public LookAndFeelStyle Style { get { return style; } set { if (style == value) return; style = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public void SetSkinStyle(string name) { style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; SkinName = name; }
    }

    /// <summary>A component whose look and feel is the application's default one.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    /// <summary>Keeps the registered skin names.</summary>
    public class SkinManager
    {
        SkinManager()
        {
            foreach (var n in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2016 Colorful", "Office 2016 Dark", "Office 2016 Black",
                "Office 2013", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Visual Studio 2013 Blue", "Visual Studio 2013 Light",
                "Visual Studio 2013 Dark", "Seven Classic", "VS2010", "Metropolis", "Metropolis Dark", "The Bezier", "Basic" }) RegisterSkin(n);
        }
        public static SkinManager Default { get; } = new SkinManager();
        /// <summary>Form skins are not painted by this stand-in; the call is kept for the start code.</summary>
        public static void EnableFormSkins() { }
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>();
        internal void RegisterSkin(string name) { if (!Skins.Any(s => s.SkinName == name)) Skins.Add(new SkinContainer(name)); }
        /// <summary>Registers the skins an assembly lists: each public string[] property SkinInfoN of a class gives a skin's name first.</summary>
        public void RegisterAssembly(Assembly assembly)
        {
            foreach (var type in assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                var infos = type.GetProperties().Where(p => p.Name.StartsWith("SkinInfo") && p.PropertyType == typeof(string[])).ToList();
                if (infos.Count == 0) continue;
                var holder = Activator.CreateInstance(type);
                foreach (var p in infos)
                {
                    var info = (string[])p.GetValue(holder, null);
                    if (info != null && info.Length > 0) RegisterSkin(info[0]);
                }
            }
        }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the bonus skin names with the skin manager.</summary>
    public class BonusSkins
    {
        public static void Register()
        {
            foreach (var n in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin",
                "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Darkroom", "Foggy", "High Contrast", "Seven", "Sharp", "Sharp Plus", "Caramel",
                "Money Twins", "Lilian", "iMaginary", "Black", "Blue", "Blueprint", "Whiteprint" }) DevExpress.Skins.SkinManager.Default.RegisterSkin(n);
        }
    }
}
