/*
 * Code-behind for the main page; it only loads its XAML.
 */
using Xamarin.Forms;

namespace SfComboOnTabView
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }       
    }
}
