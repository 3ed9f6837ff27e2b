/*
 * Starts a client app under the plug-in host through mono and records each line the host writes to
 * standard output, stamped with its arrival time. The site address reaches the host through
 * WEB_APPLICATION_URL. Tests read the most recent screen block from the output, poll it until a
 * wanted line shows up, and write input lines to the host. Dispose kills the host and waits for it
 * to end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace SomethingSpacial.Tests
{
    /// <summary>
    /// A client app started by the plug-in host (stubs/SilverlightHost) as the README says, against
    /// the started site; it keeps what the host prints, with the time each line came.
    /// </summary>
    public sealed class HostProcess : IDisposable
    {
        readonly Process process;
        /// <summary>
        /// The output-reading thread writes this list while tests read it, so every access goes
        /// through lock(lines).
        /// </summary>
        readonly List<KeyValuePair<DateTime, string>> lines = new List<KeyValuePair<DateTime, string>>();

        public HostProcess(SiteFixture site, string app, bool outOfBrowser)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(SiteFixture.Root, "stubs/SilverlightHost/bin/Debug/net48/SilverlightHost.exe")
                + " " + Path.Combine(SiteFixture.Root, app) + (outOfBrowser ? " --out-of-browser" : ""));
            start.UseShellExecute = false;
            // Standard input is redirected so that Click can write to it.
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["WEB_APPLICATION_URL"] = site.Url;
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) =>
            {
                lock (lines)
                {
                    // A null Data marks the end of the stream and is not stored.
                    if (e.Data != null)
                    {
                        lines.Add(new KeyValuePair<DateTime, string>(DateTime.Now, e.Data));
                    }
                }
            };
            // Reading starts only after the handler is attached, so the first lines are not lost.
            process.BeginOutputReadLine();
        }

        public List<KeyValuePair<DateTime, string>> Lines
        {
            get
            {
                lock (lines)
                {
                    // Returns a copy taken under the lock, so callers can enumerate it while more
                    // lines arrive.
                    return lines.ToList();
                }
            }
        }

        /// <summary>The lines of the screen printed last.</summary>
        public List<string> Screen
        {
            get
            {
                List<string> all = Lines.Select(l => l.Value).ToList();
                // LastIndexOf picks the newest block. For example, the output "== screen", "A",
                // "== end", "== screen", "B" yields ["B"]. If no "== end" has come yet, TakeWhile
                // returns every line after the marker.
                int start = all.LastIndexOf("== screen");
                return start < 0 ? new List<string>() : all.Skip(start + 1).TakeWhile(l => l != "== end").ToList();
            }
        }

        /// <summary>Waits until the screen shows a line that contains every part.</summary>
        public string WaitForScreenLine(int seconds, params string[] parts)
        {
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < deadline)
            {
                // Each poll reads the whole screen again and returns the first line that contains
                // all parts. An empty parts array matches any line.
                string line = Screen.FirstOrDefault(l => parts.All(l.Contains));
                if (line != null)
                {
                    return line;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("the screen shows no line with " + string.Join(", ", parts) + ":\n" + string.Join("\n", Screen));
        }

        public void Click(string line)
        {
            process.StandardInput.WriteLine(line);
        }

        public void Dispose()
        {
            // Waiting after Kill makes sure the host has ended before the next test starts another
            // one.
            process.Kill();
            process.WaitForExit();
        }
    }
}
