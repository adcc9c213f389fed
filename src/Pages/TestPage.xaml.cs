/*
 * Code-behind for the test page; its XAML is compiled at build time and loaded in the constructor.
 */
using SfComboOnTabView.PageModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SfComboOnTabView.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage : ContentPage
    {
        public TestPage()
        {
            InitializeComponent();

        }        
    }
}
