/*
 * A headered, collapsible list of items that starts expanded. When a section expands inside an
 * XPlorerBar whose AllowMultipleExpands is false, the change handler collapses every other section
 * among the bar's items. Collapsing a section changes nothing else.
 */
using System.Windows;
using System.Windows.Controls;

namespace GarteLor.XPlorerBar
{
    /// <summary>
    /// A collapsible section of XPlorerItems; clicking its header collapses or expands it.
    /// </summary>
    public class XPlorerSection : HeaderedItemsControl
    {
        /// <summary>
        /// The default of true does not raise OnIsExpandedChanged, so sections that start open do
        /// not collapse each other.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(
            "IsExpanded", typeof(bool), typeof(XPlorerSection),
            new FrameworkPropertyMetadata(true, OnIsExpandedChanged));

        /// <summary>
        /// A primary section's header is drawn distinctly under every theme.
        /// </summary>
        public static readonly DependencyProperty IsPrimaryProperty = DependencyProperty.Register(
            "IsPrimary", typeof(bool), typeof(XPlorerSection), new FrameworkPropertyMetadata(false));

        static XPlorerSection()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XPlorerSection), new FrameworkPropertyMetadata(typeof(XPlorerSection)));
        }

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public bool IsPrimary
        {
            get { return (bool)GetValue(IsPrimaryProperty); }
            set { SetValue(IsPrimaryProperty, value); }
        }

        /// <summary>
        /// Take sections A, B and C with B open, and expand A: B and C are set to false. Each of
        /// those changes re-enters this handler, which returns at once because the new value is
        /// false, so the calls do not cascade.
        /// </summary>
        private static void OnIsExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            XPlorerSection section = (XPlorerSection)d;
            // Parent is the logical parent, which is the bar only when the section sits directly
            // in its Items. Otherwise bar is null and nothing else collapses.
            XPlorerBar bar = section.Parent as XPlorerBar;
            if (!(bool)e.NewValue || bar == null || bar.AllowMultipleExpands)
                return;

            foreach (object item in bar.Items)
            {
                XPlorerSection other = item as XPlorerSection;
                if (other != null && other != section)
                    other.IsExpanded = false;
            }
        }
    }
}
