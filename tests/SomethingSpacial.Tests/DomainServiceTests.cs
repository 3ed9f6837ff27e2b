/*
 * Each test builds its own SomethingSpacialContext objects, adds entities marked with random ids
 * or names, and submits them. It reads them back through a second context, so the check sees the
 * database rather than the first context's cache. Wait turns the client's asynchronous operations
 * into blocking calls by polling, and Load builds on it to return a query's entities as a list.
 * AddEditRemove drives one add, edit and remove cycle for each entity set. The last tests check a
 * refused property value, 404 answers and a submit that fails on the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Ria;
using SomethingSpacialClassLib.Web;
using Xunit;

namespace SomethingSpacial.Tests
{
    /// <summary>
    /// The domain service through the client library, as a user of SomethingSpacialContext would
    /// call it, against the started site. The database outlives a run, so every check looks at the
    /// rows this test put in, or at rules that hold whatever else is there.
    /// </summary>
    [Collection("site")]
    public class DomainServiceTests
    {
        static readonly Random random = new Random();
        readonly SiteFixture site;

        public DomainServiceTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Polls IsComplete every 20 ms for up to 30 s. An operation still running fails the
        /// assert. One that completed with an error is rethrown as InvalidOperationException, with
        /// Error as the inner exception. It returns the same operation, so callers read Entities
        /// straight off it.
        /// </summary>
        internal static T Wait<T>(T operation) where T : OperationBase
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            while (!operation.IsComplete && DateTime.Now < deadline)
            {
                Thread.Sleep(20);
            }
            Assert.True(operation.IsComplete, "the operation did not complete");
            if (operation.HasError)
            {
                throw new InvalidOperationException("the operation failed", operation.Error);
            }
            return operation;
        }

        /// <summary>
        /// Blocks until the query has loaded into the context and returns the loaded entities. The
        /// Assert.Same checks below expect these to be the context's tracked instances.
        /// </summary>
        internal static List<T> Load<T>(SomethingSpacialContext context, EntityQuery<T> query) where T : Entity
        {
            return Wait(context.Load(query)).Entities.Cast<T>().ToList();
        }

        /// <summary>
        /// A null at leaves EFB_DateTime empty, as for the other-event row below.
        /// </summary>
        internal static EventFeedback Feedback(int eventId, string type, string content, DateTime? at)
        {
            return new EventFeedback { EFB_EventID = eventId, EFB_FeedbackType = type, EFB_FeedbackContent = content, EFB_UserID = "tester", EFB_DateTime = at };
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so ids run from 100000 to int.MaxValue - 1, and
        /// eventId + 1 below cannot overflow.
        /// </summary>
        internal static int NewEventId()
        {
            return random.Next(100000, int.MaxValue);
        }

        /// <summary>
        /// The event ends two hours after its start; the location and user group ids are fixed at
        /// 1.
        /// </summary>
        static Event NewEvent(string name, DateTime start)
        {
            return new Event { EVT_Name = name, EVT_Description = "About " + name, EVT_Image = "img.png", EVT_RegistrationUrl = "http://example.org/r", EVT_Location = 1, EVT_UserGroup = 1, EVT_Start_Date = start, EVT_End_Date = start.AddHours(2) };
        }

        static UserGroup NewUserGroup(string name)
        {
            return new UserGroup { UG_Name = name, UG_Description = "d", UG_ContactName = "c", UG_URL = "u", UG_NewsFeedSource = "n", UG_TweetSource = "t", UG_Facebook = "f", UG_EmailList = "e" };
        }

        static Sponsor NewSponsor(string name)
        {
            return new Sponsor { SPN_Name = name, SPN_Description = "d", SPN_URL = "http://example.org", SPN_IsActive = true, SPN_LogoFilename = "logo.png" };
        }

        static Job NewJob(string title)
        {
            return new Job { JOB_Title = title, JOB_Description = "d", JOB_PostDate = new DateTime(2026, 1, 2), JOB_ExpirationDate = new DateTime(2026, 3, 4), JOB_ContactFirstName = "Ann", JOB_ContactLastName = "Lee", JOB_ContactEmail = "ann@example.org", JOB_ContactPhone = "555" };
        }

        static void Submit(SomethingSpacialContext context)
        {
            Wait(context.SubmitChanges());
        }

        [Fact]
        public void EveryQueryLoadsWhatTheDatabaseHolds()
        {
            // A random tag and event id mark this run's rows among those that earlier runs left
            // behind.
            string tag = "q" + NewEventId();
            int eventId = NewEventId();
            SomethingSpacialContext context = new SomethingSpacialContext();
            context.Events.Add(NewEvent(tag + "a", new DateTime(2030, 5, 1)));
            context.Events.Add(NewEvent(tag + "b", new DateTime(2030, 6, 1)));
            context.UserGroups.Add(NewUserGroup(tag + "a"));
            context.UserGroups.Add(NewUserGroup(tag + "b"));
            context.Locations.Add(new Location { LOC_Name = tag + "a" });
            context.Locations.Add(new Location { LOC_Name = tag + "b" });
            context.Sponsors.Add(NewSponsor(tag + "a"));
            context.Sponsors.Add(NewSponsor(tag + "b"));
            context.Jobs.Add(NewJob(tag + "a"));
            context.Jobs.Add(NewJob(tag + "b"));
            // The times are 10:00, 12:00 and 11:00, so submit order differs from time order. The
            // latest query below must return second, third, first.
            context.EventFeedbacks.Add(Feedback(eventId, "Good", "first", new DateTime(2030, 1, 1, 10, 0, 0)));
            context.EventFeedbacks.Add(Feedback(eventId, "Bad", "second", new DateTime(2030, 1, 1, 12, 0, 0)));
            context.EventFeedbacks.Add(Feedback(eventId, "Good", "third", new DateTime(2030, 1, 1, 11, 0, 0)));
            context.EventFeedbacks.Add(Feedback(eventId + 1, "Good", "other event", null));
            Submit(context);

            SomethingSpacialContext reader = new SomethingSpacialContext();
            List<Event> events = Load(reader, reader.GetEventsQuery());
            Assert.Equal(2, events.Count(e => e.EVT_Name.StartsWith(tag)));
            // The reader context holds exactly the events it loaded and nothing else.
            Assert.Equal(events.Count, reader.Events.Count());
            DateTime latest = events.Max(e => e.EVT_Start_Date);
            Assert.Equal(latest, Load(reader, reader.GetEventLatestQuery()).Single().EVT_Start_Date);
            List<Event> previous = Load(reader, reader.GetEventsPreviousQuery());
            // The previous query must return all events, latest start date first; the check
            // compares the two date sequences.
            Assert.Equal(events.Select(e => e.EVT_Start_Date).OrderByDescending(d => d), previous.Select(e => e.EVT_Start_Date));

            List<UserGroup> groups = Load(reader, reader.GetUserGroupsQuery());
            Assert.Equal(2, groups.Count(g => g.UG_Name.StartsWith(tag)));
            // The first-group query is expected to return the group with the highest id.
            Assert.Equal(groups.Max(g => g.UG_Id), Load(reader, reader.GetUserGroupsFirstQuery()).Single().UG_Id);
            Assert.Equal(2, Load(reader, reader.GetLocationsQuery()).Count(l => l.LOC_Name.StartsWith(tag)));
            Assert.Equal(2, Load(reader, reader.GetSponsorsQuery()).Count(s => s.SPN_Name.StartsWith(tag)));
            Assert.Equal(2, Load(reader, reader.GetJobsQuery()).Count(j => j.JOB_Title.StartsWith(tag)));

            List<EventFeedback> all = Load(reader, reader.GetEventFeedbacksQuery());
            Assert.Equal(new[] { "first", "second", "third" }, all.Where(f => f.EFB_EventID == eventId).Select(f => f.EFB_FeedbackContent).OrderBy(c => c));
            Assert.Contains(all, f => f.EFB_EventID == eventId + 1);
            List<EventFeedback> ofEvent = Load(reader, reader.GetAllEventFeedbacksQuery(eventId));
            Assert.Equal(new[] { "first", "second", "third" }, ofEvent.Select(f => f.EFB_FeedbackContent).OrderBy(c => c));
            int firstId = ofEvent.Min(f => f.EFB_ID);
            // Asking from the smallest id of the three leaves out only that row. So "first" is
            // expected to hold the smallest key, that is, keys follow submit order.
            Assert.Equal(new[] { "second", "third" }, Load(reader, reader.GetAllEventFeedbacksFromIdQuery(eventId, firstId)).Select(f => f.EFB_FeedbackContent).OrderBy(c => c));
            Assert.Equal(new[] { "second", "third", "first" }, Load(reader, reader.GetEventFeedbacksLatestQuery(eventId)).Select(f => f.EFB_FeedbackContent));
            List<EventFeedback> next = Load(reader, reader.GetEventFeedbacksNextQuery(firstId));
            // Second, third and the other-event row all have keys above firstId, hence at least
            // three rows, which must come in ascending key order.
            Assert.True(next.Count >= 3 && next.All(f => f.EFB_ID > firstId));
            Assert.Equal(next.Select(f => f.EFB_ID).OrderBy(id => id), next.Select(f => f.EFB_ID));

            // Loading again keeps one instance per identity.
            Event one = reader.Events.First(e => e.EVT_Name == tag + "a");
            List<Event> again = Load(reader, reader.GetEventsQuery());
            Assert.Same(one, again.Single(e => e.EVT_Name == tag + "a"));
            // Loading the same query twice must not add duplicates to the set.
            Assert.Equal(again.Count, reader.Events.Count());
            Job job = reader.Jobs.First(j => j.JOB_Title == tag + "a");
            // The same holds for jobs: after the reload, the already tracked job must be the only
            // one with that title.
            Load(reader, reader.GetJobsQuery());
            Assert.Same(job, reader.Jobs.Single(j => j.JOB_Title == tag + "a"));
        }

        /// <summary>
        /// Adds an entity and submits, then edits it (where edit is given) and submits, then removes it
        /// and submits; after each step a new context reads back what the database holds.
        /// </summary>
        static void AddEditRemove<T>(Func<SomethingSpacialContext, EntitySet<T>> set, Func<SomethingSpacialContext, EntityQuery<T>> query, T entity, Func<T, int> key, Action<T> edit, Func<T, bool> edited) where T : Entity
        {
            // One context does all the writes, so the generated key written back by the first
            // submit sits on the same object that the later edit and remove use. Every check reads
            // through a new context, so it sees the database.
            SomethingSpacialContext context = new SomethingSpacialContext();
            set(context).Add(entity);
            Submit(context);
            int id = key(entity);
            Assert.True(id > 0, "the added entity got no generated key");
            SomethingSpacialContext reader = new SomethingSpacialContext();
            Assert.Single(Load(reader, query(reader)), e => key(e) == id);
            // A null edit skips the middle step, as for sponsors and jobs.
            if (edit != null)
            {
                edit(entity);
                Submit(context);
                reader = new SomethingSpacialContext();
                Assert.True(edited(Load(reader, query(reader)).Single(e => key(e) == id)), "the edit did not reach the database");
            }
            set(context).Remove(entity);
            Submit(context);
            // After the removal is submitted, the writing context no longer tracks the entity.
            Assert.DoesNotContain(set(context), e => key(e) == id);
            reader = new SomethingSpacialContext();
            Assert.DoesNotContain(Load(reader, query(reader)), e => key(e) == id);
        }

        [Fact]
        public void AddEditAndRemoveOfEachSetReachTheDatabase()
        {
            // Two members edited before one submit: both reach the database.
            AddEditRemove(c => c.Events, c => c.GetEventsQuery(), NewEvent("edit", new DateTime(2029, 2, 3)), e => e.EVT_Id,
                e => { e.EVT_Name = "edited"; e.EVT_Description = "changed"; }, e => e.EVT_Name == "edited" && e.EVT_Description == "changed");
            // Setting a column to null must reach the database while the name stays unchanged.
            AddEditRemove(c => c.Locations, c => c.GetLocationsQuery(), new Location { LOC_Name = "hall", LOC_City = "Town" }, l => l.LOC_Id,
                l => l.LOC_City = null, l => l.LOC_City == null && l.LOC_Name == "hall");
            AddEditRemove(c => c.UserGroups, c => c.GetUserGroupsQuery(), NewUserGroup("group"), g => g.UG_Id,
                g => g.UG_ContactEmail = "new@example.org", g => g.UG_ContactEmail == "new@example.org");
            // The time stamp has seconds, and after only the content is edited the check expects
            // it back unchanged, to the second.
            AddEditRemove(c => c.EventFeedbacks, c => c.GetEventFeedbacksQuery(), Feedback(NewEventId(), "Good", "fine", new DateTime(2029, 1, 1, 9, 30, 15)), f => f.EFB_ID,
                f => f.EFB_FeedbackContent = "better", f => f.EFB_FeedbackContent == "better" && f.EFB_DateTime == new DateTime(2029, 1, 1, 9, 30, 15));
            AddEditRemove(c => c.Sponsors, c => c.GetSponsorsQuery(), NewSponsor("sponsor"), s => s.SPN_Id, null, null);
            AddEditRemove(c => c.Jobs, c => c.GetJobsQuery(), NewJob("job"), j => j.JOB_Id, null, null);
        }

        [Fact]
        public void ATooLongStringIsRefusedAndTheOldValueKept()
        {
            SomethingSpacialContext context = new SomethingSpacialContext();
            context.Locations.Add(new Location { LOC_Name = "limits", LOC_State = "WA" });
            Submit(context);
            SomethingSpacialContext reader = new SomethingSpacialContext();
            // The writing context holds only the one location it added, so its key picks this row
            // out of all those loaded.
            Location location = Load(reader, reader.GetLocationsQuery()).Single(l => l.LOC_Id == context.Locations.Single().LOC_Id);

            // The setter validates at once: a three-letter state throws ValidationException and
            // the old two-letter value stays, while another two-letter value is accepted.
            Assert.Throws<ValidationException>(() => location.LOC_State = "WAS");
            Assert.Equal("WA", location.LOC_State);
            location.LOC_State = "OR";
            Assert.Equal("OR", location.LOC_State);
        }

        [Fact]
        public void TheServiceAnswersErrorsForWhatItCannotRun()
        {
            Assert.Equal(HttpStatusCode.NotFound, Status("No-Such-Service.svc/GetEvents"));
            // The service's own path with an operation it lacks is also answered with 404.
            Assert.Equal(HttpStatusCode.NotFound, Status("SomethingSpacialClassLib-Web-SomethingSpacialService.svc/GetNothing"));

            // Removing what another user already removed fails on the server, and the submit says so.
            SomethingSpacialContext context = new SomethingSpacialContext();
            context.Jobs.Add(NewJob("twice"));
            Submit(context);
            // A second context deletes the row first, which leaves the first context holding a
            // stale entity.
            SomethingSpacialContext other = new SomethingSpacialContext();
            int id = context.Jobs.Single().JOB_Id;
            Job copy = Load(other, other.GetJobsQuery()).Single(j => j.JOB_Id == id);
            other.Jobs.Remove(copy);
            Submit(other);
            context.Jobs.Remove(context.Jobs.Single());
            SubmitOperation failed = context.SubmitChanges();
            // The submit completes with an error, and Wait rethrows it as
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Wait(failed));
        }

        /// <summary>
        /// Any successful download counts as 200; an error answer is read from the status of the
        /// WebException's response.
        /// </summary>
        HttpStatusCode Status(string path)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadString(site.Url + path);
                }
                return HttpStatusCode.OK;
            }
            catch (WebException e)
            {
                return ((HttpWebResponse)e.Response).StatusCode;
            }
        }
    }
}
