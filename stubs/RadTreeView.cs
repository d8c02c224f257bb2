// Stands in for Telerik's controls, which can't be had here: the RadTreeView, its item container
// and the HierarchicalDataTemplate that MainPage uses, built on the Silverlight SDK's TreeView, with
// only the members that the program calls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A TreeView whose item containers are RadTreeViewItem at every level, so that one item
    /// container style fits the whole tree.
    /// </summary>
    public class RadTreeView : TreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        /// <summary>
        /// Expands the items along the path, level by level from a top item down. The path is the
        /// items' texts (their ToString()) joined with the separator; it stops where no item
        /// matches, and a null or empty path expands nothing.
        /// </summary>
        public void ExpandItemByPath(string path, string separator)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            ItemsControl parent = this;
            foreach (string text in path.Split(new string[] { separator }, StringSplitOptions.None))
            {
                TreeViewItem container = null;
                foreach (object item in parent.Items)
                {
                    if (item.ToString() == text)
                    {
                        container = parent.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
                        break;
                    }
                }

                if (container == null)
                {
                    return;
                }

                // Expanding shows the item's children; the layout pass brings their containers
                // into being before the next level is looked up.
                container.IsExpanded = true;
                container.UpdateLayout();
                parent = container;
            }
        }
    }

    /// <summary>
    /// The tree's item container, whose own item containers are RadTreeViewItem too.
    /// </summary>
    public class RadTreeViewItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }
    }

    /// <summary>
    /// The SDK's HierarchicalDataTemplate under this namespace; the TreeView follows its
    /// ItemsSource.
    /// </summary>
    public class HierarchicalDataTemplate : System.Windows.HierarchicalDataTemplate
    {
    }
}
