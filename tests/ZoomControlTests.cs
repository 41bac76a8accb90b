/*
 * Tests that a ZoomControl starts with eight fixed zoom levels with 100% selected, and that
 * exactly one level stays selected. Checking another level clears the previous one and updates
 * SelectedZoomLevel. Attempts to clear or reassign the selection change nothing and raise no
 * notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace RadMenuBound_WPF.Tests
{
    public class ZoomControlTests
    {
        [Fact]
        public void NewControlListsEightLevelsWithHundredSelected()
        {
            ZoomControl zoom = new ZoomControl();

            string[] names = { "25%", "50%", "75%", "100%", "200%", "400%", "600%", "800%" };
            double[] levels = { 0.25, 0.5, 0.75, 1, 2, 4, 6, 8 };
            Assert.Equal(8, zoom.Count);
            for (int i = 0; i < 8; i++)
            {
                Assert.Equal(names[i], zoom[i].DisplayName);
                Assert.Equal(levels[i], zoom[i].Level);
                // Only index 3, the 100% level, starts selected.
                Assert.Equal(i == 3, zoom[i].IsSelected);
            }
            Assert.Same(zoom[3], zoom.SelectedZoomLevel);
        }

        [Fact]
        public void CheckingALevelMovesTheSelectionAndIgnoresTheRest()
        {
            ZoomControl zoom = new ZoomControl();
            List<string> events = new List<string>();
            ((INotifyPropertyChanged)zoom).PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
            {
                events.Add("control " + e.PropertyName);
            };
            // Every level gets a handler so the order of notifications across the levels and the
            // control can be asserted.
            foreach (ZoomLevel level in zoom)
            {
                level.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
                {
                    events.Add(((ZoomLevel)sender).DisplayName + " " + e.PropertyName);
                };
            }
            ZoomLevel hundred = zoom[3];
            ZoomLevel fourHundred = zoom[5];

            fourHundred.IsSelected = true;

            Assert.Same(fourHundred, zoom.SelectedZoomLevel);
            Assert.True(fourHundred.IsSelected);
            Assert.False(hundred.IsSelected);
            // The old level is cleared first, then the new level is set, and the control announces
            // SelectedZoomLevel last.
            Assert.Equal(new[] { "100% IsSelected", "400% IsSelected", "control SelectedZoomLevel" }, events);

            events.Clear();
            // Unchecking the selected level, assigning null, and reassigning the current level
            // must all leave 400% selected without any event.
            fourHundred.IsSelected = false;
            zoom.SelectedZoomLevel = null;
            zoom.SelectedZoomLevel = fourHundred;

            Assert.Same(fourHundred, zoom.SelectedZoomLevel);
            Assert.True(fourHundred.IsSelected);
            Assert.Empty(events);
        }
    }
}
