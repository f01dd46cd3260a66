/*
 * Demo window that lets the user re-skin one XPlorerBar at run time and shows a message when an
 * item is clicked. The constructor registers a custom theme, builds the XAML tree, then fills
 * cbTheme with one entry per theme, each entry's Tag holding a theme name. When the selection
 * changes, OnThemeChanged writes that Tag into ThemeManager.ThemeProperty on ZT_XPlorerBar.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GarteLor.XPlorerBar;

namespace GarteLor.XPlorerBar.DemoApp
{
    public partial class BindingsWindow : Window
    {
        #region CodeProject Theme (Custom)
        /// <summary>
        /// Static, so a single Theme built from this name and pack resource path serves every
        /// instance of this window.
        /// </summary>
        private static Theme CodeProjectTheme = new Theme("CodeProject", "GarteLor.XPlorerBar.DemoApp;component/Skins/CodeProjectSkinDictionary.xaml");
        #endregion     

        public BindingsWindow()
        {
            // NOTE: Registering the CodeProject theme from code behind is optional.
            // You can register it globaly (for all XPlorerBars) within the App.xaml
            // or locally (for only one XPlorerBar) creating new local themes.
            ThemeManager.RegisterTheme(CodeProjectTheme, typeof(XPlorerBar));

            // Runs after the registration, so the custom theme is already registered when the
            // XAML-declared bar is built.
            InitializeComponent();

            // Load themes list in the ComboBox control
            PopulateComboBox();
        }
         
        private void XPlorerItem_Click(object sender, RoutedEventArgs e)
        {
            // e.OriginalSource is cast directly, so this handler expects the click to come from an
            // XPlorerItem.
            MessageBox.Show(String.Format("You clicked the '{0}' item.", ((XPlorerItem)e.OriginalSource).ItemText), "Information Message", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        
        private void OnThemeChanged(object sender, SelectionChangedEventArgs e)
        {
            // This local hides the cbTheme field and uses whichever combo box raised the event.
            ComboBox cbTheme = sender as ComboBox;

            if (cbTheme == null)
                return;

            // Only the Tag (the theme name stored by CreateComboBoxItem) is applied; the visible
            // label is ignored.
            string theme = ((ComboBoxItem)cbTheme.SelectedItem).Tag.ToString();
            ZT_XPlorerBar.SetValue(ThemeManager.ThemeProperty, theme);
        }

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
        /// Content is the label shown in the list and Tag is the theme name applied later; entries
        /// appear in call order.
        /// </summary>
        private void CreateComboBoxItem(String itemContent, String itemTag)
        {
            ComboBoxItem item = new ComboBoxItem();
            item.Content = itemContent;
            item.Tag = itemTag;
            cbTheme.Items.Add(item);
        }
    }
}
