/*
 * Fills a collection with 100 sample entries and shows it in the tree view. The button handlers
 * act only on that collection's top-level entries, so sub-entries are never ticked, unticked or
 * counted by them. Selecting an entry writes its text and tick state to the debug output.
 */
namespace IsCheckedIssue
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Diagnostics;
    using System.Linq;
    using System.Collections.ObjectModel;
    using Telerik.Windows.Controls;
    using System.Linq.Expressions;

    public partial class Window1 : Window
    {

        private ObservableCollection<MyItem> list = new ObservableCollection<MyItem>();
        public Window1()
        {
            InitializeComponent();
            // Has to come after InitializeComponent, because the tree field is assigned there.
            GeneratTreeData();
        }

        private void GeneratTreeData()
        {
            for (int i = 0; i < 100; i++)
            {
                // Every fifth entry starts ticked (i = 0, 5, …, 95), so 20 of the 100 do.
                MyItem mainItem = new MyItem {Text = string.Format("Item {0}", i), IsChecked = (i % 5) == 0};

                for (int j = 0; j < 3; j++)
                {
                    // Only the third sub-entry (j = 2) starts ticked. The text joins i and j, so
                    // entry 1's first sub-entry reads "Item 10", the same as top-level entry 10.
                    var child = new MyItem {Text = string.Format("Item {0}{1}", i, j), IsChecked = (j == 2)};
                    mainItem.Items.Add(child);
                }

                list.Add(mainItem);
            }

            tree.ItemsSource = list;
        }

        private void CheckAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (MyItem item in list) item.IsChecked = true;
        }

        private void UncheckAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (MyItem item in list) item.IsChecked = false;
        }

        private void Count_Click(object sender, RoutedEventArgs e)
        {
            // Until a button changes the ticks, this shows 20.
            label.Text = list.Where(a => a.IsChecked).Count().ToString();
        }

        private void tree_Selected(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            // The as-cast gives null when nothing is selected, and then nothing is written.
            MyItem item = tree.SelectedItem as MyItem;
            if (item != null)
            {
                Debug.WriteLine(item.Text + " IsChecked=" + item.IsChecked);
            }
        }

        private void tree_Loaded(object sender, RoutedEventArgs e)
        {
 
        }

        private void tree_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e)
        {

        }
    }

}
