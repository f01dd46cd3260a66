/*
 * Main demo window that registers a custom theme and fills cbTheme with labelled entries, each Tag
 * holding a theme name. When the selection changes, the chosen name is applied to ZT_XPlorerBar
 * through ThemeManager.ThemeProperty. Two buttons open the ThemesWindow and BindingsWindow demos,
 * and a click on a bar item shows that item's text in a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GarteLor.XPlorerBar;

namespace GarteLor.XPlorerBar.DemoApp
{
 public partial class MainWindow : Window
 {
  #region CodeProject Theme (Custom)
  /// <summary>
  /// Each window class keeps its own static Theme with the same name and resource path; this one is
  /// shared by all MainWindow instances.
  /// </summary>
  private static Theme CodeProjectTheme = new Theme("CodeProject", "GarteLor.XPlorerBar.DemoApp;component/Skins/CodeProjectSkinDictionary.xaml");
  #endregion

     public MainWindow()
  {
   // NOTE: Registering CodeProject theme here is optional.
   // You can register it globaly (for all XPlorerBars) within the App.xaml
   // or locally (for only one XPlorerBar) creating new local theme.
   ThemeManager.RegisterTheme(CodeProjectTheme, typeof(XPlorerBar));

   // Comes after RegisterTheme, so the custom theme is available when the XAML-declared bar is
   // created.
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

  #region Button event handlers

  private void OnThemesWindowClick(object sender, RoutedEventArgs e)
  {
   // Each click creates and shows a new modeless window, so several copies can be open at once,
   // and each one registers its own CodeProject theme in its constructor.
   new ThemesWindow().Show();
  }

  private void OnBindingsWindowClick(object sender, RoutedEventArgs e)
  {
   new BindingsWindow().Show();
  }

  #endregion

  #region ComboBox event handlers & helping methods   

  private void OnThemeChanged(object sender, SelectionChangedEventArgs e)
  {
   ComboBox cbTheme = sender as ComboBox;

   if (cbTheme == null)
    return;

   // The cast matches the ComboBoxItem objects that CreateComboBoxItem adds; Tag carries the theme
   // name rather than the display text.
   string theme = ((ComboBoxItem)cbTheme.SelectedItem).Tag.ToString();
   ZT_XPlorerBar.SetValue(ThemeManager.ThemeProperty, theme);
  }

  /// <summary>
  /// The first entry stands for the bar's native look; the others use the Name of each theme
  /// exposed by XPlorerBar, followed by the custom theme.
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
  /// The label goes into Content and the theme name into Tag, which OnThemeChanged reads back.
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
