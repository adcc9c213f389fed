// Stand-in for the phone: a console host that gives Xamarin.Forms a platform, starts the app,
// prints the screen on top as text and takes a typed line as a tap.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SfComboOnTabView.Example
{
    /// <summary>
    /// Platform is both Xamarin.Forms' device services and its system resource provider, so one
    /// instance answers both kinds of request. Members a console cannot back throw
    /// NotSupportedException, so app code that reaches timers, hashes, named sizes, colors, streams
    /// or storage fails at that call.
    /// </summary>
    public class Platform : IPlatformServices, ISystemResourcesProvider
    {
        /// <summary>
        /// Main and the test constructor both call this before new App().
        /// </summary>
        public static void Init()
        {
            var platform = new Platform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
        }

        public static Page Top(Application app)
        {
            // The stack lists pages from the root to the most recently pushed, so Last() is the
            // page on top.
            return app.MainPage.Navigation.NavigationStack.Last();
        }

        // A button's text taps it, a combo box item's text picks it; other lines do nothing.
        public static void Type(Page page, string line)
        {
            // Every descendant is checked and the loop never stops early, so a line matching
            // several buttons clicks each one.
            foreach (var element in page.Descendants())
            {
                if (element is Button button && button.Text == line)
                {
                    button.SendClicked();
                }
                else if (element is Picker picker && picker.Items.Contains(line))
                {
                    // With items "A", "B", "B", typing "B" selects index 1. Setting the index a
                    // picker already has changes no bindable property, so repeating a pick raises
                    // no second change.
                    picker.SelectedIndex = picker.Items.IndexOf(line);
                }
            }
        }

        static void Print(Page page)
        {
            Console.WriteLine("== " + page.GetType().Name);
            foreach (var element in page.Descendants())
            {
                // With title "Pick" and items "A" and "B", an empty picker prints "<Pick> A | B"
                // and after picking B prints "<B> A | B". Layouts and other views give null.
                var text = element switch
                {
                    Label label => label.Text,
                    Button button => "[" + button.Text + "]",
                    Picker picker => "<" + (picker.SelectedIndex < 0 ? picker.Title : picker.Items[picker.SelectedIndex]) + "> " + string.Join(" | ", picker.Items),
                    _ => null,
                };
                // A label whose Text is null also gives null and prints nothing.
                if (text != null)
                {
                    Console.WriteLine(text);
                }
            }
        }

        static void Main()
        {
            Init();
            var app = new App();
            Print(Top(app));
            string line;
            // The loop ends when input ends. Top is read again on each pass because a tap can push
            // a new page.
            while ((line = Console.ReadLine()) != null)
            {
                Type(Top(app), line);
                Print(Top(app));
            }
        }

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        /// <summary>
        /// Together with BeginInvokeOnMainThread running the action inline, this makes main-thread
        /// work run synchronously on the caller's thread.
        /// </summary>
        public bool IsInvokeRequired => false;

        public string RuntimePlatform => "Console";

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public void BeginInvokeOnMainThread(Action action) => action();

        /// <summary>
        /// Only assemblies already loaded into the current domain are returned.
        /// </summary>
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }
}
