using System.Collections.ObjectModel;
using System.ComponentModel;

namespace IsCheckedIssue
{
    /// <summary>
    /// An entry of the tree, with its sub-entries and its tick state.
    /// </summary>
    public class MyItem : INotifyPropertyChanged
    {
        private bool isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Text { get; set; }

        public ObservableCollection<MyItem> Items { get; } = new ObservableCollection<MyItem>();

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }
    }
}
