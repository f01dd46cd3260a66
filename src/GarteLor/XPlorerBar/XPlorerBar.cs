/*
 * Defines the explorer bar control and its built-in themes. Each Themes name except None becomes a
 * Theme pointing at a XAML dictionary in this assembly, and the static constructor registers all
 * eight with ThemeManager under the XPlorerBar type. After that, setting ThemeManager.Theme to one
 * of those names on a bar merges the matching dictionary into its resources. AllowMultipleExpands
 * is read by XPlorerSection when a section expands.
 */
using System.Windows;
using System.Windows.Controls;

// The controls' default styles and templates are in Themes/Generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace GarteLor.XPlorerBar
{
    /// <summary>
    /// An explorer bar: XPlorerSections stacked top to bottom.
    /// </summary>
    public class XPlorerBar : ItemsControl
    {
        /// <summary>
        /// For example, Themes.LunaMetallic gives the name "LunaMetallic" and the URI
        /// "/GarteLor.XPlorerBar;component/Themes/LunaMetallic.xaml". None gets no Theme, so the
        /// name "None" finds no registration.
        /// </summary>
        public static readonly Theme AeroNormalColorTheme = BuiltInTheme(Themes.AeroNormalColor);
        public static readonly Theme ClassicTheme = BuiltInTheme(Themes.Classic);
        public static readonly Theme LunaNormalColorTheme = BuiltInTheme(Themes.LunaNormalColor);
        public static readonly Theme LunaHomesteadTheme = BuiltInTheme(Themes.LunaHomestead);
        public static readonly Theme LunaMetallicTheme = BuiltInTheme(Themes.LunaMetallic);
        public static readonly Theme RoyaleNormalColorTheme = BuiltInTheme(Themes.RoyaleNormalColor);
        public static readonly Theme ZuneNormalColorTheme = BuiltInTheme(Themes.ZuneNormalColor);
        public static readonly Theme BlendTheme = BuiltInTheme(Themes.Blend);

        /// <summary>
        /// While false, expanding a section collapses the bar's other sections.
        /// </summary>
        public static readonly DependencyProperty AllowMultipleExpandsProperty = DependencyProperty.Register(
            "AllowMultipleExpands", typeof(bool), typeof(XPlorerBar), new FrameworkPropertyMetadata(false));

        static XPlorerBar()
        {
            // Makes WPF look up the bar's default style by the XPlorerBar type, as declared in
            // Generic.xaml.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XPlorerBar), new FrameworkPropertyMetadata(typeof(XPlorerBar)));

            // Static field initializers run before this constructor body, so all eight fields are
            // set here. Registration happens once, before the first bar is constructed.
            foreach (Theme theme in new Theme[] { AeroNormalColorTheme, ClassicTheme, LunaNormalColorTheme, LunaHomesteadTheme,
                LunaMetallicTheme, RoyaleNormalColorTheme, ZuneNormalColorTheme, BlendTheme })
                ThemeManager.RegisterTheme(theme, typeof(XPlorerBar));
        }

        public bool AllowMultipleExpands
        {
            get { return (bool)GetValue(AllowMultipleExpandsProperty); }
            set { SetValue(AllowMultipleExpandsProperty, value); }
        }

        private static Theme BuiltInTheme(Themes name)
        {
            return new Theme(name.ToString(), "GarteLor.XPlorerBar;component/Themes/" + name + ".xaml");
        }
    }
}
