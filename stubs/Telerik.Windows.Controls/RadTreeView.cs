// Stand-in for Telerik's RadTreeView (Telerik UI for WPF), which no package registry here serves:
// a WPF TreeView with the members that the windows use.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Controls
{
    public class RadTreeViewItemPreparedEventArgs : EventArgs
    {
    }

    public class RadTreeView : TreeView
    {
        /// <summary>Raised when the selected item changes.</summary>
        public event EventHandler<RadRoutedEventArgs> Selected;

        /// <summary>Raised for each item container, at every level, as it is prepared.</summary>
        public event EventHandler<RadTreeViewItemPreparedEventArgs> ItemPrepared;

        /// <summary>When true, each item shows a check box for its CheckState before its header.</summary>
        public bool IsOptionElementsEnabled { get; set; }

        internal void OnItemPrepared()
        {
            ItemPrepared?.Invoke(this, new RadTreeViewItemPreparedEventArgs());
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((RadTreeViewItem)element).Prepare(this, item);
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            Selected?.Invoke(this, new RadRoutedEventArgs());
        }
    }
}
