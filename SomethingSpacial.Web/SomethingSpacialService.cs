/*
 * Exposes the four entity sets to RIA Services clients through a LinqToEntitiesDomainService over
 * SomethingSpacialEntities. Query methods return IQueryable, so clients can compose further
 * filters that run in the database. Insert, update and delete methods only stage changes on
 * ObjectContext, and the base class saves them when it submits the change set. Each entity type
 * repeats the same attach-then-act handling for detached instances sent by the client.
 */
using System.Linq;
using System.Web.Ria;
using System.Web.DomainServices;
using System.Web.DomainServices.Providers;
using SomethingSpacial.Web;

namespace SomethingSpacial.Web
{
    // Implements application logic using the SomethingSpacialEntities context.
    [EnableClientAccess()]
    public class SomethingSpacialService : LinqToEntitiesDomainService<SomethingSpacialEntities>
    {

        public IQueryable<Events> GetEvents()
        {
            return this.ObjectContext.Events;
        }
        public IQueryable<Events> GetEventLatest()
        {
            // Sorting descending and then Take(1) yields at most one event, the one with the
            // latest start date; with no events the result is empty.
            return this.ObjectContext.Events.OrderByDescending(e => e.EVT_Start_Date).Take(1);
        }
        public IQueryable<Events> GetEventsPrevious()
        {
            // Returns every event, newest start date first, with no cut-off by the current date.
            return this.ObjectContext.Events.OrderByDescending(e => e.EVT_Start_Date);
        }
        public void InsertEvents(Events events)
        {
            // Only marks the entity Added; the row is written when the change set is saved.
            this.ObjectContext.AddToEvents(events);
        }
        public void UpdateEvents(Events currentEvents)
        {
            // Entities from the client arrive detached; attaching them with the original values
            // from ChangeSet lets the context work out which properties changed. An entity that is
            // already tracked is left as it is.
            if ((currentEvents.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.AttachAsModified(currentEvents, this.ChangeSet.GetOriginal(currentEvents));
            }
        }
        public void DeleteEvents(Events events)
        {
            // DeleteObject needs a tracked entity, so a detached one is attached first and then
            // marked Deleted.
            if ((events.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Attach(events);
            }
            this.ObjectContext.DeleteObject(events);
        }
        public IQueryable<Locations> GetLocations()
        {
            return this.ObjectContext.Locations;
        }
        public void InsertLocations(Locations locations)
        {
            // Staged as Added, like events.
            this.ObjectContext.AddToLocations(locations);
        }
        public void UpdateLocations(Locations currentLocations)
        {
            if ((currentLocations.EntityState == System.Data.EntityState.Detached))
            {
                // Original values from the change set decide which location columns are updated.
                this.ObjectContext.AttachAsModified(currentLocations, this.ChangeSet.GetOriginal(currentLocations));
            }
        }
        public void DeleteLocations(Locations locations)
        {
            if ((locations.EntityState == System.Data.EntityState.Detached))
            {
                // Attached first so DeleteObject can mark it Deleted.
                this.ObjectContext.Attach(locations);
            }
            this.ObjectContext.DeleteObject(locations);
        }
        public IQueryable<Sponsors> GetSponsors()
        {
            return this.ObjectContext.Sponsors;
        }
        public void InsertSponsors(Sponsors sponsors)
        {
            // Staged as Added until the change set is saved.
            this.ObjectContext.AddToSponsors(sponsors);
        }
        public void UpdateSponsors(Sponsors currentSponsors)
        {
            if ((currentSponsors.EntityState == System.Data.EntityState.Detached))
            {
                // Same original-values comparison as the other update methods, applied to
                // sponsors.
                this.ObjectContext.AttachAsModified(currentSponsors, this.ChangeSet.GetOriginal(currentSponsors));
            }
        }
        public void DeleteSponsors(Sponsors sponsors)
        {
            if ((sponsors.EntityState == System.Data.EntityState.Detached))
            {
                this.ObjectContext.Attach(sponsors);
            }
            this.ObjectContext.DeleteObject(sponsors);
        }
        public IQueryable<UserGroups> GetUserGroups()
        {
            return this.ObjectContext.UserGroups;
        }
        public IQueryable<UserGroups> GetUserGroupsFirst()
        {
            // Highest UG_Id first, then Take(1): with ids 1, 2 and 5 this returns the group whose
            // id is 5, and an empty table gives an empty result.
            return this.ObjectContext.UserGroups.OrderByDescending(e => e.UG_Id).Take(1);
        }
        public void InsertUserGroups(UserGroups userGroups)
        {
            this.ObjectContext.AddToUserGroups(userGroups);
        }
        public void UpdateUserGroups(UserGroups currentUserGroups)
        {
            if ((currentUserGroups.EntityState == System.Data.EntityState.Detached))
            {
                // Only detached user groups are attached as modified; tracked ones keep their
                // current state.
                this.ObjectContext.AttachAsModified(currentUserGroups, this.ChangeSet.GetOriginal(currentUserGroups));
            }
        }
        public void DeleteUserGroups(UserGroups userGroups)
        {
            if ((userGroups.EntityState == System.Data.EntityState.Detached))
            {
                // A detached user group must be attached before DeleteObject can mark it Deleted.
                this.ObjectContext.Attach(userGroups);
            }
            this.ObjectContext.DeleteObject(userGroups);
        }
    }
}
