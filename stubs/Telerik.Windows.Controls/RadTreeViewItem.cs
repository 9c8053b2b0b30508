// Stand-in for Telerik's RadTreeView (Telerik UI for WPF), which no package registry here serves:
// its item container, a WPF TreeViewItem with a check state.
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadTreeViewItem : TreeViewItem
    {
        public static readonly DependencyProperty CheckStateProperty = DependencyProperty.Register(
            nameof(CheckState), typeof(ToggleState), typeof(RadTreeViewItem),
            new FrameworkPropertyMetadata(ToggleState.Off, OnCheckStateChanged));

        private readonly CheckBox checkBox = new CheckBox { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(0, 0, 4, 0) };
        private RadTreeView tree;

        public RadTreeViewItem()
        {
            // SetCurrentValue keeps a binding that a style sets on CheckState, so a click reaches its source.
            checkBox.Click += (sender, e) => SetCurrentValue(CheckStateProperty, checkBox.IsChecked == true ? ToggleState.On : ToggleState.Off);
        }

        public ToggleState CheckState
        {
            get { return (ToggleState)GetValue(CheckStateProperty); }
            set { SetValue(CheckStateProperty, value); }
        }

        private static void OnCheckStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var state = (ToggleState)e.NewValue;
            ((RadTreeViewItem)d).checkBox.IsChecked = state == ToggleState.Indeterminate ? (bool?)null : state == ToggleState.On;
        }

        // Called by the container's parent, the tree or an item, once the container shows its item.
        internal void Prepare(RadTreeView owner, object item)
        {
            tree = owner;
            if (tree.IsOptionElementsEnabled)
            {
                // The check box goes before the header, which the item template still draws.
                var header = new ContentPresenter { Content = item, ContentTemplate = HeaderTemplate };
                var panel = new StackPanel { Orientation = Orientation.Horizontal };
                panel.Children.Add(checkBox);
                panel.Children.Add(header);
                HeaderTemplate = null;
                Header = panel;
            }
            tree.OnItemPrepared();
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((RadTreeViewItem)element).Prepare(tree, item);
        }
    }
}
