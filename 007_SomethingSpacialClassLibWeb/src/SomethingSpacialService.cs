namespace SomethingSpacialClassLib.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Web.DomainServices;
    using System.Web.DomainServices.Providers;
    using System.Web.Ria;


    // Implements application logic using the SomethingSpacialEntities context.
    [EnableClientAccess()]
    public class SomethingSpacialService : LinqToEntitiesDomainService<SomethingSpacialEntities>
    {
        public IQueryable<Events> GetEvents()
        {
            return this.ObjectContext.Events;
        }

        public void InsertEvents(Events events)
        {
            this.ObjectContext.AddToEvents(events);
        }

        public void UpdateEvents(Events currentEvents)
        {
            if ((currentEvents.EntityState == EntityState.Detached))
            {
                ObjectContextExtensions.AttachAsModified(this.ObjectContext, currentEvents, this.ChangeSet.GetOriginal(currentEvents));
            }
        }

        public void DeleteEvents(Events events)
        {
            if ((events.EntityState == EntityState.Detached))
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
            this.ObjectContext.AddToLocations(locations);
        }

        public void UpdateLocations(Locations currentLocations)
        {
            if ((currentLocations.EntityState == EntityState.Detached))
            {
                ObjectContextExtensions.AttachAsModified(this.ObjectContext, currentLocations, this.ChangeSet.GetOriginal(currentLocations));
            }
        }

        public void DeleteLocations(Locations locations)
        {
            if ((locations.EntityState == EntityState.Detached))
            {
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
            this.ObjectContext.AddToSponsors(sponsors);
        }

        public void UpdateSponsors(Sponsors currentSponsors)
        {
            if ((currentSponsors.EntityState == EntityState.Detached))
            {
                ObjectContextExtensions.AttachAsModified(this.ObjectContext, currentSponsors, this.ChangeSet.GetOriginal(currentSponsors));
            }
        }

        public void DeleteSponsors(Sponsors sponsors)
        {
            if ((sponsors.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Attach(sponsors);
            }
            this.ObjectContext.DeleteObject(sponsors);
        }

        public IQueryable<UserGroups> GetUserGroups()
        {
            return this.ObjectContext.UserGroups;
        }

        public void InsertUserGroups(UserGroups userGroups)
        {
            this.ObjectContext.AddToUserGroups(userGroups);
        }

        public void UpdateUserGroups(UserGroups currentUserGroups)
        {
            if ((currentUserGroups.EntityState == EntityState.Detached))
            {
                ObjectContextExtensions.AttachAsModified(this.ObjectContext, currentUserGroups, this.ChangeSet.GetOriginal(currentUserGroups));
            }
        }

        public void DeleteUserGroups(UserGroups userGroups)
        {
            if ((userGroups.EntityState == EntityState.Detached))
            {
                this.ObjectContext.Attach(userGroups);
            }
            this.ObjectContext.DeleteObject(userGroups);
        }
    }
}
