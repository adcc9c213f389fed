// Stand-in for Syncfusion's tab view: a row of the tabs' titles over the first tab's content.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public class SfTabView : ContentView
    {
        public SfTabView()
        {
            Items.CollectionChanged += (sender, e) => ShowTabs();
        }

        public double TabHeight { get; set; }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();

        void ShowTabs()
        {
            var titles = new StackLayout { Orientation = StackOrientation.Horizontal, HeightRequest = TabHeight };
            foreach (var item in Items)
            {
                titles.Children.Add(new Label { Text = item.Title });
            }
            // Placed inside the tab view, the content inherits the page's binding context.
            Content = new StackLayout { Children = { titles, Items[0].Content } };
        }
    }

    public class SfTabItem
    {
        public string Title { get; set; }

        public View Content { get; set; }
    }
}
