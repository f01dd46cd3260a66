namespace GarteLor.XPlorerBar
{
    /// <summary>
    /// The names of the built-in themes; None names no theme, which leaves the native look.
    /// </summary>
    public enum Themes
    {
        None,
        AeroNormalColor,
        Classic,
        LunaNormalColor,
        LunaHomestead,
        LunaMetallic,
        RoyaleNormalColor,
        ZuneNormalColor,
        Blend
    }
}
