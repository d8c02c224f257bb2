/*
 * A tree node that holds a title, child nodes and a selection flag, and can build its path from
 * the top node down. Adding a node to Children makes this node its Parent. GetFullPath then
 * follows the Parent links upward and joins each node's Title, which ToString returns, with "|".
 * Only IsSelected raises PropertyChanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SilverlightApplication1
{
    public class DataItem : INotifyPropertyChanged,IPath
    {
        public DataItem()
        {
            this.Children = new ObservableCollection<DataItem>();
            this.Children.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Children_CollectionChanged);
        }
        void Children_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // ObservableCollection reports one added item per event, so each Add reaches here.
                // Remove, Replace and Reset leave the item's Parent as it was.
                IPath child = (IPath)e.NewItems[0];
                child.Parent = this;
            }
        }

        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        private ObservableCollection<DataItem> children;
        public ObservableCollection<DataItem> Children
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }

       

        bool isSelected;
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                // PropertyChanged is raised only on a real change, so setting the current value
                // again notifies nothing.
                if (isSelected != value)
                {
                    this.isSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }

        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public override string ToString()
        {
            return this.Title;
        }

        IPath parent;
        public IPath Parent { get { return parent; } set{parent=value;} }
        public string GetFullPath()
        {
            if (this.Parent != null)
            {
                // Recursion ends at a node with no Parent. For "Sub-Item 0" under "Item 0", this
                // gives "Item 0|Sub-Item 0".
                return this.Parent.GetFullPath() + "|" + this.ToString();
            }
            return this.ToString();
        }

      
    }
}
