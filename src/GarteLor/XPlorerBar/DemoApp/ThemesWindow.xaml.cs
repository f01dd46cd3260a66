using System;
using System.Windows;
using System.Windows.Controls;
using GarteLor.XPlorerBar;

namespace GarteLor.XPlorerBar.DemoApp
{
    public partial class ThemesWindow : Window
    {
        #region CodeProject Theme (Custom)
        /// <summary>
        /// Same theme name and skin path as MainWindow; both windows register one name, so they
        /// should stay identical.
        /// </summary>
        private static Theme CodeProjectTheme = new Theme("CodeProject", "GarteLor.XPlorerBar.DemoApp;component/Skins/CodeProjectSkinDictionary.xaml");
        #endregion

        /// <summary>
        /// Bar registrations come before InitializeComponent so the themes exist when the bar is
        /// built from XAML.
        /// </summary>
        public ThemesWindow()
        {
            // NOTE: Registering the CodeProject theme from code behind is optional.
            // You can register it globaly (for all XPlorerBars) within the App.xaml
            // or locally (for only one XPlorerBar) creating new local themes.
            ThemeManager.RegisterTheme(CodeProjectTheme, typeof(XPlorerBar));

            // NOTE: Registering themes in XPlorerSection is not really necessary, but doing so you will get
            // themed behavior when a WPF window/page resource is not present, this will result in a native
            // XPlorerBar look when XPlorerBar theme is not supported.

            ThemeManager.RegisterTheme(XPlorerBar.LunaNormalColorTheme, typeof(XPlorerSection));
            // Only the three Luna themes are registered for XPlorerSection; other themes reach
            // sections through the bar's resources.
            ThemeManager.RegisterTheme(XPlorerBar.LunaHomesteadTheme, typeof(XPlorerSection));
            ThemeManager.RegisterTheme(XPlorerBar.LunaMetallicTheme, typeof(XPlorerSection));

            // cbTheme and ZT_XPlorerBar exist only after this call, so PopulateComboBox must
            // follow it.
            InitializeComponent();

            // Load themes list in the ComboBox control
            PopulateComboBox();
        }

        #region XPlorerBarItem event handlers

        private void XPlorerItem_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(String.Format("You clicked the '{0}' item.", ((XPlorerItem)e.OriginalSource).ItemText), "Information Message", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        #endregion

        #region ComboBox event handlers & helping methods   

        /// <summary>
        /// The local cbTheme hides the field but refers to the same control when the event comes
        /// from it.
        /// </summary>
        private void OnThemeChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cbTheme = sender as ComboBox;

            if (cbTheme == null)
                return;

            // SelectedItem must be a ComboBoxItem with a non-null Tag; CreateComboBoxItem is the
            // only place items are added, and it always sets one.
            string theme = ((ComboBoxItem)cbTheme.SelectedItem).Tag.ToString();
            ZT_XPlorerBar.SetValue(ThemeManager.ThemeProperty, theme);
        }

        /// <summary>
        /// Each entry's Tag must be a name that ThemeManager knows for XPlorerBar, or selecting it
        /// has no themed look.
        /// </summary>
        private void PopulateComboBox()
        {
            // NOTE: Native XPlorerBar look = Themes.None = ThemeName unspecified (empty string)
            this.CreateComboBoxItem("Default (OS theme)", Themes.None.ToString());

            this.CreateComboBoxItem("Aero theme (Vista)", XPlorerBar.AeroNormalColorTheme.Name);
            this.CreateComboBoxItem("Classic theme (NT)", XPlorerBar.ClassicTheme.Name);
            this.CreateComboBoxItem("Luna blue theme (XP)", XPlorerBar.LunaNormalColorTheme.Name);
            this.CreateComboBoxItem("Luna olive green theme (XP)", XPlorerBar.LunaHomesteadTheme.Name);
            this.CreateComboBoxItem("Luna silver theme (XP)", XPlorerBar.LunaMetallicTheme.Name);
            this.CreateComboBoxItem("Royale theme (XP Media Center)", XPlorerBar.RoyaleNormalColorTheme.Name);
            this.CreateComboBoxItem("Zune theme (XP)", XPlorerBar.ZuneNormalColorTheme.Name);
            this.CreateComboBoxItem("MS Blend theme", XPlorerBar.BlendTheme.Name);
            this.CreateComboBoxItem("Code Project theme (Custom)", CodeProjectTheme.Name);
        }

        /// <summary>
        /// Content is the label shown, Tag the theme name read back in OnThemeChanged.
        /// </summary>
        private void CreateComboBoxItem(String itemContent, String itemTag)
        {
            ComboBoxItem item = new ComboBoxItem();
            item.Content = itemContent;
            item.Tag = itemTag;
            cbTheme.Items.Add(item);
        }

        #endregion
    }
}
