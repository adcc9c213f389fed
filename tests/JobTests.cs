/*
 * The tests drive the app through Platform.Top and Platform.Type, the same calls the console loop
 * makes, and then inspect the page tree and binding context. xUnit builds a new JobTests for every
 * test, so each test starts from a fresh App on its first page.
 */
using System.Linq;
using FreshMvvm;
using SfComboOnTabView.Example;
using SfComboOnTabView.PageModels;
using SfComboOnTabView.Pages;
using Xamarin.Forms;
using Xunit;

namespace SfComboOnTabView.Tests
{
    public class JobTests
    {
        readonly App _App;

        public JobTests()
        {
            Platform.Init();
            _App = new App();
        }

        [Fact]
        public void StartShowsMainPageInNavigationContainer()
        {
            var container = Assert.IsType<FreshNavigationContainer>(_App.MainPage);
            var page = Assert.IsType<MainPage>(container.CurrentPage);
            Assert.IsType<MainPageModel>(page.BindingContext);
            Assert.Contains(page.Descendants(), element => element is Button button && button.Text == "Open Test Page");
        }

        [Fact]
        public void OpenTestPageListsObjectsUnderTab()
        {
            // Typing the button's text clicks it, and the pushed page becomes the one Top returns.
            Platform.Type(Platform.Top(_App), "Open Test Page");
            var page = Assert.IsType<TestPage>(Platform.Top(_App));
            Assert.IsType<TestPageModel>(page.BindingContext);
            Assert.Contains(page.Descendants(), element => element is Label label && label.Text == "Tabbed Page 1");
            var comboBox = page.Descendants().OfType<Picker>().Single();
            Assert.Equal(new[] { "Object Type 1", "Object Type 2", "Object Type 3" }, comboBox.Items);
        }

        [Fact]
        public void PickObjectSetsSelectedObjectOnce()
        {
            Platform.Type(Platform.Top(_App), "Open Test Page");
            var page = Platform.Top(_App);
            var pageModel = (TestPageModel)page.BindingContext;
            var notices = 0;
            // Counting starts after navigation, so only changes made by the picks are counted.
            pageModel.PropertyChanged += (sender, e) => notices++;
            Platform.Type(page, "Object Type 2");
            // The second identical pick sets the picker's current index again, so the test expects
            // exactly one notice.
            Platform.Type(page, "Object Type 2");
            Assert.Equal(2, pageModel.SelectedObject.Id);
            Assert.Equal(1, notices);
        }
    }
}
