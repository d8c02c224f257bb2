/*
 * Builds a tree of five parents with five children each, marks the first child of the first parent
 * as selected, and binds it to treeView1. A button click searches the data recursively for a
 * selected item and expands the tree view along that item's path. The selectedItem field carries
 * the search result to the expand call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Holds the last match from GetSelectedItem. The search never resets it, so it keeps its
        /// previous value when nothing is selected.
        /// </summary>
        DataItem selectedItem = new DataItem();
        public MainPage()
        {
            InitializeComponent();

            var items = new ObservableCollection<DataItem>();
            for (var i = 0; i < 5; i++)
            {
                var parent = new DataItem { Title = string.Format("Item {0}", i) };

                for (var j = 0; j < 5; j++)
                {
                    // Only Sub-Item 0 under Item 0 starts selected, which gives the button a
                    // target.
                    if (j == 0 && i == 0)
                    {
                        DataItem sub = new DataItem() { Title = string.Format("Sub-Item {0}", j), IsSelected = true };
                        parent.Children.Add(sub);
                    }
                    else
                    {
                        DataItem sub = new DataItem() { Title = string.Format("Sub-Item {0}", j) };
                        parent.Children.Add(sub);
                    }
                }

                items.Add(parent);
            }

            this.treeView1.ItemsSource = items;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            GetSelectedItem(this.treeView1.ItemsSource as IList);
            // "|" is the separator ExpandItemByPath uses to split the path into segments.
            this.treeView1.ExpandItemByPath(selectedItem.GetFullPath(), "|");
        }

        private void GetSelectedItem(IList ItemsCollection)
        {
            // The search is depth-first, and a later selected item overwrites an earlier one.
            // Children of a selected item are not searched.
            foreach (DataItem dataItem in ItemsCollection)
            {
                if (dataItem.IsSelected)
                    this.selectedItem = dataItem;
                else
                    GetSelectedItem(dataItem.Children);
            }
        }
    }
}
