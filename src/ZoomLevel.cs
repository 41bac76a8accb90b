/*
 * Represents one zoom level with its factor, label and selection flag. Only the owning collection
 * changes the flag, through Select and Unselect. Each of these raises an IsSelected notice only
 * when the flag actually flips.
 */
using System.ComponentModel;

namespace RadMenuBound_WPF
{
    class ZoomLevel : INotifyPropertyChanged
    {
        private bool _isSelected;

        public ZoomLevel(ZoomControl owner, double level, string displayName)
        {
            Level = level;
            DisplayName = displayName;
            Owner = owner;
        }

        public double Level { get; private set; }
        public string DisplayName { get; private set; }
        public ZoomControl Owner { get; private set; }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                // Setting false is ignored, so a level loses its selection only when the owner
                // selects another level, and one level always stays selected. Setting true hands
                // the choice to the owner, whose setter then calls Select here.
                if (value == true && _isSelected != true)
                {
                    Owner.SelectedZoomLevel = this;
                }
            }
        }

        internal void Unselect()
        {
            if (_isSelected)
            {
                _isSelected = false;
                OnPropertyChanged("IsSelected");
            }
        }

        internal void Select()
        {
            if (!_isSelected)
            {
                _isSelected = true;
                OnPropertyChanged("IsSelected");
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
