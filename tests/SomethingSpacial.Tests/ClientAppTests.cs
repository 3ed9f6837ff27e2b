/*
 * Each host test puts tagged feedback rows in through a fresh context and starts a HostProcess on
 * an app assembly, in or out of the browser. It then waits for printed screen lines, reads
 * notification blocks out of the host's timed output lines, or sends it row clicks. Only content
 * carrying this instance's tag is matched among what the shared database already holds. The last
 * two tests build the app's rooms and view model base in the test process and check them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Controls;
using SomethingSpacial.CustomControls;
using SomethingSpacial.Views.BeamMeUp.MainRoom;
using SomethingSpacial.Views.BeamMeUp.Room0General;
using SomethingSpacial.Views.BeamMeUp.Room1Registration;
using SomethingSpacialClassLib.Web;
using Xunit;

namespace SomethingSpacial.Tests
{
    /// <summary>
    /// The two client apps as the plug-in host starts them, against the started site, with feedback
    /// put in through the client library. SpeakerNotifier watches event 1 and polls every 10 s; its
    /// notifier ticks every 11 s.
    /// </summary>
    [Collection("site")]
    public class ClientAppTests
    {
        const string Notifier = "SomethingSpacialSpeakerNotifier/bin/Debug/net48/SomethingSpacialSpeakerNotifier.dll";
        const string MainApp = "SomethingSpacial/bin/Debug/net48/SomethingSpacial.dll";
        readonly SiteFixture site;
        /// <summary>
        /// The random part comes from NewEventId and is 100000 or more, e.g. "app123456". xUnit
        /// makes a new instance for each test, so each test gets its own tag.
        /// </summary>
        readonly string tag = "app" + DomainServiceTests.NewEventId();

        public ClientAppTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// All feedbacks go into one new context and are sent with one SubmitChanges. Wait fails
        /// the test if the submit does not complete or ends with an error.
        /// </summary>
        static void AddFeedback(params EventFeedback[] feedbacks)
        {
            SomethingSpacialContext context = new SomethingSpacialContext();
            foreach (EventFeedback feedback in feedbacks)
            {
                context.EventFeedbacks.Add(feedback);
            }
            DomainServiceTests.Wait(context.SubmitChanges());
        }

        static EventFeedback Feedback(int eventId, string type, string content)
        {
            return DomainServiceTests.Feedback(eventId, type, content, DateTime.Now);
        }

        /// <summary>Each notification shown, as its time and "header: text".</summary>
        static List<KeyValuePair<DateTime, string>> Notifications(HostProcess host)
        {
            // A notification block is taken as its header line followed by the HeaderText and
            // BodyText lines. i + 2 < Count leaves out a block whose text lines have not arrived
            // yet. The closed line is skipped because it shares the prefix. For "== notification
            // <ms> ms", "text HeaderText: Idea", "text BodyText: app123-new1" the entry is "Idea:
            // app123-new1", at the header line's time.
            List<KeyValuePair<DateTime, string>> lines = host.Lines;
            List<KeyValuePair<DateTime, string>> shown = new List<KeyValuePair<DateTime, string>>();
            for (int i = 0; i + 2 < lines.Count; i++)
            {
                if (lines[i].Value.StartsWith("== notification ") && lines[i].Value != "== notification closed")
                {
                    shown.Add(new KeyValuePair<DateTime, string>(lines[i].Key,
                        lines[i + 1].Value.Replace("text HeaderText: ", "") + ": " + lines[i + 2].Value.Replace("text BodyText: ", "")));
                }
            }
            return shown;
        }

        [Fact]
        public void SpeakerNotifierListsPollsAndNotifiesOutOfTheBrowser()
        {
            // Event 1 is the watched one; the event 2 row must never reach the notifier's screen.
            AddFeedback(Feedback(1, "Praise", tag + "-start"), Feedback(2, "Praise", tag + "-other"));
            using (HostProcess host = new HostProcess(site, Notifier, true))
            {
                // The starting list shows existing feedback already marked Viewed=True, and no
                // notification is expected for it.
                host.WaitForScreenLine(60, "EFB_FeedbackContent=" + tag + "-start", "Viewed=True");
                AddFeedback(Feedback(1, "Idea", tag + "-new1"), Feedback(1, "Question", tag + "-new2"), Feedback(2, "Idea", tag + "-other2"));
                host.WaitForScreenLine(20, "EFB_FeedbackContent=" + tag + "-new1");
                host.WaitForScreenLine(5, "EFB_FeedbackContent=" + tag + "-new2");

                // Checks every 200 ms, for up to 40 s, until two complete notification blocks are
                // present; with ticks 11 s apart, both fit in that time.
                DateTime deadline = DateTime.Now.AddSeconds(40);
                while (Notifications(host).Count < 2 && DateTime.Now < deadline)
                {
                    Thread.Sleep(200);
                }
                List<KeyValuePair<DateTime, string>> shown = Notifications(host);
                Assert.Equal(new[] { "Idea: " + tag + "-new1", "Question: " + tag + "-new2" }, shown.Select(n => n.Value));
                // More than 5 s between the two shows they came on separate 11 s ticks rather than
                // both on one.
                Assert.True(shown[1].Key - shown[0].Key > TimeSpan.FromSeconds(5), "two notifications in one notifier tick");
                host.WaitForScreenLine(5, "EFB_FeedbackContent=" + tag + "-new2", "Viewed=True");
                // The tag plus "-other" also matches "-other2", so neither event 2 row may be
                // listed.
                Assert.DoesNotContain(host.Screen, line => line.Contains(tag + "-other"));
            }
        }

        [Fact]
        public void SpeakerNotifierShowsNoNotificationInTheBrowser()
        {
            AddFeedback(Feedback(1, "Praise", tag + "-start"));
            using (HostProcess host = new HostProcess(site, Notifier, false))
            {
                host.WaitForScreenLine(60, "EFB_FeedbackContent=" + tag + "-start");
                AddFeedback(Feedback(1, "Idea", tag + "-quiet"));
                host.WaitForScreenLine(20, "EFB_FeedbackContent=" + tag + "-quiet", "Viewed=False");
                // Six seconds gives the notifier time to tick before the output is checked; the
                // row must still be unviewed afterwards.
                Thread.Sleep(6000);
                Assert.DoesNotContain(host.Lines, line => line.Value.StartsWith("== notification"));
                host.WaitForScreenLine(1, "EFB_FeedbackContent=" + tag + "-quiet", "Viewed=False");
            }
        }

        [Fact]
        public void SelectingARowShowsItsContentAndClearingKeepsIt()
        {
            AddFeedback(Feedback(1, "Praise", tag + "-pick"));
            using (HostProcess host = new HostProcess(site, Notifier, false))
            {
                string row = host.WaitForScreenLine(60, "EFB_FeedbackContent=" + tag + "-pick");
                // Takes the row index out of a line such as "row 3: ...": the colon is at index 5,
                // so Substring(4, 1) gives "3", which the host treats as a click on that row.
                host.Click(row.Substring(4, row.IndexOf(':') - 4));
                host.WaitForScreenLine(10, "text tbFeedback: " + tag + "-pick");
                // "-" clears the grid's selection; the detail text is expected to keep the last
                // picked content.
                host.Click("-");
                host.WaitForScreenLine(10, "grid SessionFeedbacks:", "selected -1");
                Assert.Contains("text tbFeedback: " + tag + "-pick", host.Screen);
            }
        }

        [Fact]
        public void TheRoomsOpenWithTheirNamedTextBlocks()
        {
            using (HostProcess host = new HostProcess(site, MainApp, false))
            {
                host.WaitForScreenLine(60, "text textBlockViewEvent: ");
                host.WaitForScreenLine(1, "text textBlockEventSignIn: ");
                host.WaitForScreenLine(1, "text textBlockEventAutoSignin: ");
            }
            AssertNamed(new MainRoom(), "textBlockViewEvent", "textBlockEventSignIn", "textBlockEventAutoSignin");
            AssertNamed(new RoomGeneral(), "textBlockListingHeader");
            AssertNamed(new RoomRegistration(), "textBlockListingHeader");
        }

        /// <summary>
        /// The private field named after each x:Name must hold a TextBlock, and it must be the very
        /// object that FindName returns from the room's name scope. A field that does not exist
        /// makes GetValue throw NullReferenceException.
        /// </summary>
        static void AssertNamed(UserControl room, params string[] names)
        {
            foreach (string name in names)
            {
                object block = room.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(room);
                Assert.IsType<TextBlock>(block);
                Assert.Same(block, room.FindName(name));
            }
        }

        [Fact]
        public void ViewModelBaseRaisesPropertyChangedWithTheNameGiven()
        {
            ViewModelBase model = new ViewModelBase();
            // Raising with no handler attached must not throw.
            model.InvokePropertyChanged("Nobody listens");
            List<string> names = new List<string>();
            model.PropertyChanged += (sender, e) =>
            {
                Assert.Same(model, sender);
                names.Add(e.PropertyName);
            };
            // The handler must see the model as sender, with exactly the name given, once.
            model.InvokePropertyChanged("Title");
            Assert.Equal(new[] { "Title" }, names);
        }
    }
}
