/*
 * Holds a fixed list of zoom levels and keeps one of them selected. Each level points back to this
 * collection. A level asked to become selected goes through SelectedZoomLevel, which clears the
 * previous level, marks the new one and raises a change notice.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace RadMenuBound_WPF
{
    class ZoomControl : ObservableCollection<ZoomLevel>, INotifyPropertyChanged
    {
        private ZoomLevel _selectedZoomLevel;

        public ZoomControl()
        {
            Add(new ZoomLevel(this, 0.25, "25%"));
            Add(new ZoomLevel(this, 0.50, "50%"));
            Add(new ZoomLevel(this, 0.75, "75%"));
            ZoomLevel hundred = new ZoomLevel(this, 1, "100%");
            Add(hundred);
            Add(new ZoomLevel(this, 2, "200%"));
            Add(new ZoomLevel(this, 4, "400%"));
            Add(new ZoomLevel(this, 6, "600%"));
            Add(new ZoomLevel(this, 8, "800%"));
            // Starts at 1 (100%) so that a selection already exists before any binding reads it.
            SelectedZoomLevel = hundred;
        }

        public ZoomLevel SelectedZoomLevel
        {
            get
            {
                return _selectedZoomLevel;
            }
            set
            {
                // Ignoring null and the current value keeps one level selected and avoids a
                // redundant notice.
                if (_selectedZoomLevel != value && value != null)
                {
                    if (_selectedZoomLevel != null)
                        _selectedZoomLevel.Unselect();
                    _selectedZoomLevel = value;
                    _selectedZoomLevel.Select();
                    OnPropertyChanged("SelectedZoomLevel");
                }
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
