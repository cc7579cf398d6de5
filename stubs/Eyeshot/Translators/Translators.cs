// Stand-in for Eyeshot: devDept.Eyeshot.Translators, plain stand-ins that write no CAD format.
namespace devDept.Eyeshot.Translators
{
    /// <summary>Base of the file translators; the code only opens the namespace.</summary>
    public abstract class Translator : WorkUnit { }
}
