using System;
using System.Collections.Generic;
using System.Windows;

namespace GarteLor.XPlorerBar
{
    /// <summary>
    /// Keeps the themes registered for each element type and applies the one that ThemeProperty names.
    /// </summary>
    public static class ThemeManager
    {
        private static readonly Dictionary<Type, Dictionary<string, Theme>> registeredThemes = new Dictionary<Type, Dictionary<string, Theme>>();

        /// <summary>
        /// The theme name, inherited by the elements inside the one it is set on.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.RegisterAttached(
            "Theme", typeof(string), typeof(ThemeManager),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.Inherits, OnThemeChanged));

        /// <summary>
        /// The dictionary that the current theme merged into an element's resources.
        /// </summary>
        private static readonly DependencyProperty AppliedDictionaryProperty = DependencyProperty.RegisterAttached(
            "AppliedDictionary", typeof(ResourceDictionary), typeof(ThemeManager));

        /// <summary>
        /// Registers the theme for elements of the given type; a theme of the same name is replaced.
        /// </summary>
        public static void RegisterTheme(Theme theme, Type elementType)
        {
            Dictionary<string, Theme> themes;
            if (!registeredThemes.TryGetValue(elementType, out themes))
            {
                themes = new Dictionary<string, Theme>();
                registeredThemes[elementType] = themes;
            }
            themes[theme.Name] = theme;
        }

        private static void OnThemeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;
            Dictionary<string, Theme> themes;
            if (element == null || !registeredThemes.TryGetValue(element.GetType(), out themes))
                return;

            ResourceDictionary applied = (ResourceDictionary)element.GetValue(AppliedDictionaryProperty);
            if (applied != null)
                element.Resources.MergedDictionaries.Remove(applied);

            // A name with no theme registered for this type leaves the native look.
            Theme theme;
            applied = null;
            if (themes.TryGetValue((string)e.NewValue, out theme))
            {
                applied = new ResourceDictionary { Source = theme.Uri };
                element.Resources.MergedDictionaries.Add(applied);
            }
            element.SetValue(AppliedDictionaryProperty, applied);
        }
    }
}
