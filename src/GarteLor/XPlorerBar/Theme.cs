using System;

namespace GarteLor.XPlorerBar
{
    /// <summary>
    /// A named resource dictionary that ThemeManager merges into an element's resources.
    /// </summary>
    public class Theme
    {
        /// <param name="name">The name that ThemeManager.ThemeProperty selects the theme by.</param>
        /// <param name="source">The dictionary's place, as "Assembly;component/path.xaml".</param>
        public Theme(string name, string source)
        {
            Name = name;
            Uri = new Uri("/" + source, UriKind.Relative);
        }

        public string Name { get; private set; }

        /// <summary>
        /// The pack URI of the dictionary, relative to the application.
        /// </summary>
        public Uri Uri { get; private set; }
    }
}
