/*
 * Builds a two-level list of checkable items, binds it to a tree control, and lets buttons check,
 * uncheck or count entries; a converter maps nullable booleans to toggle states and back. The list
 * is filled once in the constructor, after the window's components are created. The button
 * handlers touch only the top-level entries, never their children.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows.Automation;

namespace IsCheckedIssue
{
	/// <summary>
	/// Turns a nullable boolean into a three-state toggle value for binding: true gives On, false
	/// gives Off, and null or any non-boolean value gives Indeterminate.
	/// </summary>
	public class BooleanToToggleStateConverter : System.Windows.Data.IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is bool?)
			{
				var toogleStateValue = (bool?)value;
				return toogleStateValue.HasValue ? (toogleStateValue.Value ? ToggleState.On : ToggleState.Off) : ToggleState.Indeterminate;
			}
			return value is bool ? ((bool)value ? ToggleState.On : ToggleState.Off) : ToggleState.Indeterminate;
		}
		/// <summary>
		/// On maps to true and Off to false; Indeterminate or any value that is not a ToggleState
		/// becomes null.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is ToggleState)
			{
				switch ((ToggleState)value)
				{
					case ToggleState.On: return true;
					case ToggleState.Off: return false;
				}
			}
			return null;
		}
	}
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds only the top-level items; children live in each item's own Items collection.
        /// </summary>
        ObservableCollection<MyItem> list = new ObservableCollection<MyItem>();
        public MainWindow()
        {
            // Runs first so the tree element exists before data is assigned to it.
            InitializeComponent();
            GeneratTreeData();
        }

        private void GeneratTreeData()
        {
            // Creates 100 roots with 75 children each; roots 0, 5, 10 and so on (20 in all) start
            // checked, and so do even-indexed children (38 per root).
            for (int i = 0; i < 100; ++i)
            {
                MyItem item = new MyItem() { Text = string.Format("Item {0}", i), IsChecked = i % 5 == 0 };
                for (int j = 0; j < 75; ++j)
                {
                    // Indexes are joined without a separator, so i=1, j=2 gives "Item 12".
                    MyItem child = new MyItem() { Text = string.Format("Item {0}{1}", i, j), IsChecked = j % 2 == 0 };
                    item.Items.Add(child);
                }
                list.Add(item);
            }
            tree.ItemsSource = list;
        }

        private void CheckAll_Click(object sender, RoutedEventArgs e)
        {
            foreach(MyItem item in list)
                item.IsChecked = true;
        }

        private void UncheckAll_Click(object sender, RoutedEventArgs e)
        {
            foreach(MyItem item in list)
                item.IsChecked = false;
        }

        private void Count_Click(object sender, RoutedEventArgs e)
        {
            // Counts top-level items whose IsChecked equals true; children are never visited.
            int totalChecked = list.Where(a => a.IsChecked == true).Count();
            label.Text = totalChecked.ToString();
        }

        private void tree_Selected(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            MyItem item =  tree.SelectedItem as MyItem;
            if (item != null)
            {
                // Writes the selected item's text and check state to the debugger output.
                System.Diagnostics.Debug.WriteLine(item.Text + " IsChecked=" + item.IsChecked);
            }
        }

        private void tree_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void tree_ItemPrepared(object sender, Telerik.Windows.Controls.RadTreeViewItemPreparedEventArgs e)
        {

        }
    }
}
