using System.Data.EntityClient;
using System.Data.Objects;

namespace SomethingSpacialClassLib.Web
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SomethingSpacialEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SomethingSpacialEntities object using the connection string found in the 'SomethingSpacialEntities' section of the application configuration file.
        /// </summary>
        public SomethingSpacialEntities() : base("name=SomethingSpacialEntities", "SomethingSpacialEntities")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new SomethingSpacialEntities object.
        /// </summary>
        public SomethingSpacialEntities(string connectionString) : base(connectionString, "SomethingSpacialEntities")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new SomethingSpacialEntities object.
        /// </summary>
        public SomethingSpacialEntities(EntityConnection connection) : base(connection, "SomethingSpacialEntities")
        {
            OnContextCreated();
        }

        #endregion
    
        #region Partial Methods
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Events> Events
        {
            get
            {
                if ((_Events == null))
                {
                    _Events = base.CreateQuery<Events>("[Events]");
                }
                return _Events;
            }
        }
        private ObjectQuery<Events> _Events;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Locations> Locations
        {
            get
            {
                if ((_Locations == null))
                {
                    _Locations = base.CreateQuery<Locations>("[Locations]");
                }
                return _Locations;
            }
        }
        private ObjectQuery<Locations> _Locations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Sponsors> Sponsors
        {
            get
            {
                if ((_Sponsors == null))
                {
                    _Sponsors = base.CreateQuery<Sponsors>("[Sponsors]");
                }
                return _Sponsors;
            }
        }
        private ObjectQuery<Sponsors> _Sponsors;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<UserGroups> UserGroups
        {
            get
            {
                if ((_UserGroups == null))
                {
                    _UserGroups = base.CreateQuery<UserGroups>("[UserGroups]");
                }
                return _UserGroups;
            }
        }
        private ObjectQuery<UserGroups> _UserGroups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<EventFeedbacks> EventFeedbacks
        {
            get
            {
                if ((_EventFeedbacks == null))
                {
                    _EventFeedbacks = base.CreateQuery<EventFeedbacks>("[EventFeedbacks]");
                }
                return _EventFeedbacks;
            }
        }
        private ObjectQuery<EventFeedbacks> _EventFeedbacks;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Jobs> Jobs
        {
            get
            {
                if ((_Jobs == null))
                {
                    _Jobs = base.CreateQuery<Jobs>("[Jobs]");
                }
                return _Jobs;
            }
        }
        private ObjectQuery<Jobs> _Jobs;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Events EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEvents(Events events)
        {
            base.AddObject("Events", events);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Locations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLocations(Locations locations)
        {
            base.AddObject("Locations", locations);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Sponsors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSponsors(Sponsors sponsors)
        {
            base.AddObject("Sponsors", sponsors);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserGroups(UserGroups userGroups)
        {
            base.AddObject("UserGroups", userGroups);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EventFeedbacks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEventFeedbacks(EventFeedbacks eventFeedbacks)
        {
            base.AddObject("EventFeedbacks", eventFeedbacks);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Jobs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToJobs(Jobs jobs)
        {
            base.AddObject("Jobs", jobs);
        }

        #endregion
    }

    #endregion
    
}
