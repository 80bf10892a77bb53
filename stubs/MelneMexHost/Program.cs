// Stands in for Android and Xamarin.Forms' Android renderer, which can't run here. It starts the real
// App on one main thread and does a renderer's part for the app's pages: it makes the shown
// ShellContent's page, enables and sends Appearing to the page on top, and shows each alert and
// answers it with its button. After each command it prints the page on top as text, ending with
// "----". Commands, one a line on standard input, until its end:
//   type <EntryName> <text> | press <text> | tap <text> | refresh | show
// Start: dotnet run --project stubs/MelneMexHost -- http://127.0.0.1:5000 (the server's address)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using MelneMex;
using MelneMex.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Maps;

namespace MelneMexHost
{
    public static class Program
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly SemaphoreSlim printed = new SemaphoreSlim(0);
        // Async void methods (event handlers, commands) that have not finished yet.
        static int operations;
        static Page shown;

        public static void Main(string[] args)
        {
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<SystemResources>();
            MessagingCenter.Subscribe<Page, AlertArguments>(queue, Page.AlertSignalName, (page, alert) =>
            {
                Console.WriteLine($"alert: {alert.Title}: {alert.Message} [{alert.Cancel}]");
                // Every alert resolves to false, as if its cancel button were pressed, whatever
                // buttons it has; on Android the user chooses, and accepting a two-button alert
                // gives true.
                alert.SetResult(false);
            });
            GrpcService.Init(args[0]);
            queue.Add(() =>
            {
                new App();
                Settle();
            });
            new Thread(ReadCommands) { IsBackground = true }.Start();
            foreach (var action in queue.GetConsumingEnumerable())
            {
                action();
            }
        }

        static void ReadCommands()
        {
            printed.Wait();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var command = line.Trim();
                queue.Add(() =>
                {
                    Execute(command);
                    Settle();
                });
                printed.Wait();
            }
            Environment.Exit(0);
        }

        // Prints the screen once the app is idle and the page on top has been shown.
        static void Settle()
        {
            if (operations > 0 || queue.Count > 0 || Present())
            {
                Task.Delay(20).ContinueWith(_ => queue.Add(Settle));
                return;
            }
            Print();
            printed.Release();
        }

        static bool Present()
        {
            var main = Application.Current.MainPage;
            var page = main.Navigation.ModalStack.LastOrDefault();
            if (page == null && main is Shell shell)
            {
                ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
                page = shell.CurrentPage;
            }
            page = page ?? ((NavigationPage)main).CurrentPage;
            if (page == shown)
            {
                return false;
            }
            ((IPageController)shown)?.SendDisappearing();
            shown = page;
            page.IsPlatformEnabled = true;
            ((IPageController)page).SendAppearing();
            return true;
        }

        static void Execute(string command)
        {
            var words = command.Split(' ', 2);
            var text = words.Length > 1 ? words[1] : "";
            try
            {
                switch (words[0])
                {
                    case "type":
                        var entry = text.Split(' ', 2);
                        shown.FindByName<Entry>(entry[0]).Text = entry.Length > 1 ? entry[1] : "";
                        break;
                    case "press":
                        Press(text);
                        break;
                    case "tap":
                        var item = Elements(shown).OfType<CollectionView>().SelectMany(Items).First(i => i.Text == text);
                        foreach (var tap in Elements(item.View).OfType<View>().SelectMany(v => v.GestureRecognizers).OfType<TapGestureRecognizer>())
                        {
                            tap.Command?.Execute(tap.CommandParameter);
                        }
                        break;
                    case "refresh":
                        Elements(shown).OfType<RefreshView>().First().IsRefreshing = true;
                        break;
                    case "show":
                        break;
                    default:
                        Console.WriteLine($"unknown command: {command}");
                        break;
                }
            }
            catch (Exception e) when (e is NullReferenceException || e is InvalidOperationException)
            {
                Console.WriteLine($"nothing to {command}");
            }
        }

        static void Press(string text)
        {
            var button = Elements(shown).OfType<Button>().FirstOrDefault(b => b.Text == text);
            var toolbarItem = shown.ToolbarItems.FirstOrDefault(t => t.Text == text);
            if (button != null)
            {
                ((IButtonController)button).SendClicked();
            }
            else if (toolbarItem != null)
            {
                ((IMenuItemController)toolbarItem).Activate();
            }
            else
            {
                var flyoutItem = Flyout().First(f => f.Text == text).Element;
                ((IShellController)Application.Current.MainPage).OnFlyoutItemSelected(flyoutItem);
            }
        }

        static IEnumerable<(Element Element, string Text)> Flyout()
        {
            var shell = Application.Current.MainPage as IShellController;
            return shell == null || shown.Navigation.ModalStack.Count > 0
                ? Enumerable.Empty<(Element, string)>()
                : shell.GenerateFlyoutGrouping().SelectMany(g => g).Select(e => (e, (e as BaseShellItem)?.Title ?? ((MenuItem)e).Text));
        }

        static IEnumerable<Element> Elements(Element element)
        {
            return new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Elements));
        }

        // A list's items, each made from its item template as a renderer would, with its labels' text.
        static IEnumerable<(View View, string Text)> Items(CollectionView list)
        {
            foreach (var item in list.ItemsSource ?? new object[0])
            {
                var view = (View)list.ItemTemplate.CreateContent();
                view.BindingContext = item;
                view.Parent = list;
                yield return (view, string.Join(" ", Elements(view).OfType<Label>().Select(l => l.Text)));
            }
        }

        static void Print()
        {
            Console.WriteLine($"== {shown.GetType().Name}: {shown.Title}");
            foreach (var (element, text) in Flyout())
            {
                Console.WriteLine($"{(element is IMenuItemController ? "menu" : "flyout")}: {text}");
            }
            foreach (var toolbarItem in shown.ToolbarItems)
            {
                Console.WriteLine($"toolbar: {toolbarItem.Text}");
            }
            foreach (var element in Elements(shown))
            {
                switch (element)
                {
                    case Label label:
                        Console.WriteLine($"label: {label.Text}");
                        break;
                    case Entry entry:
                        Console.WriteLine($"entry {entry.StyleId}: {entry.Text}");
                        break;
                    case Button button:
                        Console.WriteLine($"button: {button.Text}");
                        break;
                    case CollectionView list:
                        foreach (var item in Items(list))
                        {
                            Console.WriteLine($"item: {item.Text}");
                        }
                        break;
                    case Map map:
                        foreach (var pin in map.Pins)
                        {
                            Console.WriteLine($"pin: {pin.Label} {pin.Position.Latitude} {pin.Position.Longitude}");
                        }
                        break;
                }
            }
            Console.WriteLine("----");
        }

        class MainThreadContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
            public override void OperationStarted() => Interlocked.Increment(ref operations);
            public override void OperationCompleted() => Interlocked.Decrement(ref operations);
            public override SynchronizationContext CreateCopy() => this;
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class PlatformServices : IPlatformServices
        {
            readonly Thread mainThread = Thread.CurrentThread;
            public bool IsInvokeRequired => Thread.CurrentThread != mainThread;
            /// <summary>
            /// Always the light theme here; Android reports whether the phone is set to light or
            /// dark.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => Device.Android;
            public void BeginInvokeOnMainThread(Action action) => queue.Add(action);
            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => queue.Add(() =>
                {
                    if (!callback())
                    {
                        timer.Dispose();
                    }
                }), null, interval, interval);
                timers.Add(timer);
            }
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            /// <summary>
            /// Every named size is 14 here, whereas on Android Micro, Small, Medium and Large map
            /// to different sizes.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// An empty SizeRequest, so every view measures zero by zero; on Android the renderer
            /// measures the native view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
            public void QuitApplication() => Environment.Exit(0);
            /// <summary>
            /// No ticker exists here, so Forms animations, which need one, throw instead of
            /// running.
            /// </summary>
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            /// <summary>
            /// Device.OpenUri throws here, where Android would hand the link to another app.
            /// </summary>
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        }
    }
}
