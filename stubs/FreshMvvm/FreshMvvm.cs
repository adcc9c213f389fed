// Stand-in for FreshMvvm: page models, their pages resolved by name, and the navigation container.
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FreshMvvm
{
    public class FreshBasePageModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public PageModelCoreMethods CoreMethods { get; set; }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class PageModelCoreMethods
    {
        readonly Page _Page;

        public PageModelCoreMethods(Page page)
        {
            _Page = page;
        }

        public Task PushPageModel<T>() where T : FreshBasePageModel, new()
        {
            // The page model's own page sits in the navigation container, whose stack this pushes onto.
            return _Page.Navigation.PushAsync(FreshPageModelResolver.ResolvePageModel<T>());
        }
    }

    public static class FreshPageModelResolver
    {
        public static Page ResolvePageModel<T>() where T : FreshBasePageModel, new()
        {
            var pageModel = new T();
            // Convention: PageModels.TestPageModel is shown by Pages.TestPage, MainPageModel by MainPage.
            var pageName = typeof(T).FullName.Replace("PageModel", "Page");
            var page = (Page)Activator.CreateInstance(typeof(T).Assembly.GetType(pageName, true));
            pageModel.CoreMethods = new PageModelCoreMethods(page);
            page.BindingContext = pageModel;
            return page;
        }
    }

    public class FreshNavigationContainer : NavigationPage
    {
        public FreshNavigationContainer(Page page) : base(page)
        {
        }
    }
}
