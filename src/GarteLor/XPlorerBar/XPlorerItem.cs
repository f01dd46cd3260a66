/*
 * A clickable item whose text lives in ItemText. Its look comes from the style keyed by its type,
 * and its clicks come from ButtonBase.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace GarteLor.XPlorerBar
{
    /// <summary>
    /// A clickable item of an XPlorerSection; its Click comes from ButtonBase.
    /// </summary>
    public class XPlorerItem : ButtonBase
    {
        /// <summary>
        /// Defaults to string.Empty, so an item with no text set reads as empty rather than null.
        /// </summary>
        public static readonly DependencyProperty ItemTextProperty = DependencyProperty.Register(
            "ItemText", typeof(string), typeof(XPlorerItem), new FrameworkPropertyMetadata(string.Empty));

        static XPlorerItem()
        {
            // Points the default style lookup at the style keyed by XPlorerItem.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XPlorerItem), new FrameworkPropertyMetadata(typeof(XPlorerItem)));
        }

        public string ItemText
        {
            get { return (string)GetValue(ItemTextProperty); }
            set { SetValue(ItemTextProperty, value); }
        }
    }
}
