// Stand-in for Syncfusion's combo box, built on Xamarin.Forms' Picker, which lists and picks the items.
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public class SfComboBox : Picker
    {
        public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(nameof(DataSource),
            typeof(IList), typeof(SfComboBox), propertyChanged: (bindable, oldValue, newValue) => ((Picker)bindable).ItemsSource = (IList)newValue);

        public IList DataSource
        {
            get { return (IList)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public string DisplayMemberPath
        {
            get { return ((Binding)ItemDisplayBinding)?.Path; }
            set { ItemDisplayBinding = new Binding(value); }
        }

        // The Picker shows its title while nothing is picked.
        public string Watermark
        {
            get { return Title; }
            set { Title = value; }
        }
    }
}
