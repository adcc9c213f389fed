/*
 * Starts the app by resolving MainPageModel through FreshMvvm and wrapping its page in a
 * navigation container; also declares CustomObject, an id and description pair.
 */
using Xamarin.Forms;
using FreshMvvm;

namespace SfComboOnTabView
{
    public partial class App : Application
    {        
        public App()
        {
            InitializeComponent();
            var page = FreshPageModelResolver.ResolvePageModel<MainPageModel>();
            // The navigation container gives CoreMethods.PushPageModel a stack to push pages onto.
            MainPage = new FreshNavigationContainer(page);
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
    public class CustomObject
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
