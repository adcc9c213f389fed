/*
 * Page model for the start page, whose single command opens the test page.
 */
using FreshMvvm;
using SfComboOnTabView.PageModels;
using Xamarin.Forms;

namespace SfComboOnTabView
{
    public class MainPageModel : FreshBasePageModel
    {
        public MainPageModel()
        {
        }
        public Command ShowTestPageCommand
        {
            get
            {
                // A new Command is built on every read of this property; each run pushes
                // TestPageModel, and FreshMvvm resolves its page.
                return new Command(async () =>
                {
                    await CoreMethods.PushPageModel<TestPageModel>();
                });
            }
        }
    }
}
