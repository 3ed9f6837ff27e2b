// Stands in for the Silverlight browser plug-in: starts an app assembly's Application class on the UI thread,
// prints the screen (the root visual's texts and grid rows) whenever it changes and each notification that
// shows, and takes the user's clicks on a grid's rows from stdin.
//
//   WEB_APPLICATION_URL=http://127.0.0.1:8080/ mono SilverlightHost.exe <app assembly> [--out-of-browser]
//
// WEB_APPLICATION_URL is the web application's address (the page's origin, in the browser), against which the
// client library resolves the domain service's relative URI. Output, one line each:
//   == screen                 then the screen's lines, then "== end"
//   == notification <ms> ms   then the notification's lines, then "== end"; "== notification closed" after <ms>
//   text <name>: <text>       a TextBlock (name empty when it has none)
//   grid <name>: <n> rows, selected <index>   a DataGrid (-1: none selected), followed by its rows:
//   row <i>: <Property>=<value> | <Property>=<value> ...   one column per public property of the row's item
// Texts and values are written with \ as \\, CR as \r and LF as \n. Each stdin line is a click: a row index
// selects that row of the screen's first grid; an empty line or "-" clears the selection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace SilverlightHost
{
    public class PluginHost
    {
        private readonly TextWriter output;
        private Dispatcher dispatcher;
        private string lastScreen;

        public PluginHost(TextWriter output)
        {
            this.output = output;
        }

        public Application Application { get; private set; }

        public static int Main(string[] args)
        {
            bool outOfBrowser = args.Length == 2 && args[1] == "--out-of-browser";
            if (args.Length != (outOfBrowser ? 2 : 1) || string.IsNullOrEmpty(Environment.GetEnvironmentVariable("WEB_APPLICATION_URL")))
            {
                Console.Error.WriteLine("usage: WEB_APPLICATION_URL=<web application's address> mono SilverlightHost.exe <app assembly> [--out-of-browser]");
                return 2;
            }
            PluginHost host = new PluginHost(Console.Out);
            host.Start(args[0], outOfBrowser);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    host.Click(line);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("error: " + (e.InnerException ?? e).Message);
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        // Loads the app assembly and, on a new UI thread, creates its Application class and raises Startup.
        public void Start(string assemblyPath, bool outOfBrowser)
        {
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(assemblyPath));
            Type type = assembly.GetTypes().Single(t => t.IsSubclassOf(typeof(Application)));
            NotificationWindow.Shown = this.PrintNotification;
            NotificationWindow.Closed = window => this.Print("== notification closed");
            this.dispatcher = new Dispatcher();
            this.dispatcher.Idle = this.PrintScreen;
            this.Invoke(() =>
            {
                Application.outOfBrowser = outOfBrowser;
                this.Application = (Application)Activator.CreateInstance(type);
                this.Application.OnStartup();
            });
        }

        // Runs the action on the UI thread and waits for it; the screen is printed if it changed.
        public void Invoke(Action action)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                this.dispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        action();
                        this.PrintScreen();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    done.Set();
                });
                done.WaitOne();
            }
            if (error != null)
            {
                throw new TargetInvocationException(error);
            }
        }

        // The user's click on a row of the screen's first grid: a row index, or "" or "-" for none.
        public void Click(string line)
        {
            line = line.Trim();
            this.Invoke(() =>
            {
                DataGrid grid = Elements(this.Application.RootVisual).OfType<DataGrid>().FirstOrDefault();
                if (grid == null)
                {
                    throw new InvalidOperationException("The screen has no grid.");
                }
                grid.SelectedIndex = line == "" || line == "-" ? -1 : int.Parse(line, CultureInfo.InvariantCulture);
            });
        }

        private void PrintScreen()
        {
            if (this.Application == null || this.Application.RootVisual == null)
            {
                return;
            }
            string screen = Lines(this.Application.RootVisual);
            if (screen != this.lastScreen)
            {
                this.lastScreen = screen;
                this.Print("== screen\n" + screen + "== end");
            }
        }

        private void PrintNotification(NotificationWindow window, int milliseconds)
        {
            this.Print("== notification " + milliseconds + " ms\n" + Lines(window.Content) + "== end");
        }

        private void Print(string text)
        {
            lock (this.output)
            {
                this.output.WriteLine(text);
                this.output.Flush();
            }
        }

        private static string Lines(UIElement root)
        {
            StringBuilder lines = new StringBuilder();
            foreach (UIElement element in Elements(root))
            {
                TextBlock text = element as TextBlock;
                DataGrid grid = element as DataGrid;
                if (text != null)
                {
                    lines.Append("text " + text.Name + ": " + Escape(text.Text) + "\n");
                }
                else if (grid != null)
                {
                    List<object> rows = grid.ItemsSource == null ? new List<object>() : grid.ItemsSource.Cast<object>().ToList();
                    lines.Append("grid " + grid.Name + ": " + rows.Count + " rows, selected " + grid.SelectedIndex + "\n");
                    for (int i = 0; i < rows.Count; i++)
                    {
                        IEnumerable<string> cells = rows[i].GetType().GetProperties()
                            .Where(p => p.GetIndexParameters().Length == 0)
                            .Select(p => p.Name + "=" + Escape(Convert.ToString(p.GetValue(rows[i], null), CultureInfo.InvariantCulture)));
                        lines.Append("row " + i + ": " + string.Join(" | ", cells) + "\n");
                    }
                }
            }
            return lines.ToString();
        }

        // The element and all inside it, in document order.
        private static IEnumerable<UIElement> Elements(UIElement element)
        {
            if (element == null)
            {
                yield break;
            }
            yield return element;
            IEnumerable<UIElement> children = element is Panel ? ((Panel)element).Children
                : element is UserControl ? new[] { ((UserControl)element).Content }
                : Enumerable.Empty<UIElement>();
            foreach (UIElement child in children.SelectMany(Elements))
            {
                yield return child;
            }
        }

        private static string Escape(string text)
        {
            return (text ?? "").Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
