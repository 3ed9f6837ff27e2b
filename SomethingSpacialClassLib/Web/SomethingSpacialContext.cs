namespace SomethingSpacialClassLib.Web
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Windows.Ria;
    using System.Windows.Ria.Services;


    public sealed partial class SomethingSpacialContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SomethingSpacialContext"/> class.
        /// </summary>
        public SomethingSpacialContext() : 
                this(new WebDomainClient<ISomethingSpacialServiceContract>(new Uri("SomethingSpacialClassLib-Web-SomethingSpacialService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SomethingSpacialContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">
        /// URI of the service to which this context connects.
        /// If the URI is a relative URI, it is interpreted as relative to the location of the Web application.
        /// </param>
        public SomethingSpacialContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISomethingSpacialServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SomethingSpacialContext"/> class for the specified domain client.
        /// </summary>
        /// <param name="domainClient">
        /// Client for DomainService &lt;see cref="SomethingSpacialClassLib.Web.SomethingSpacialService"/&gt;.
        /// </param>
        public SomethingSpacialContext(System.Windows.Ria.Services.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="EventFeedback"/> entities that have been loaded into this <see cref="SomethingSpacialContext"/>.
        /// </summary>
        public EntitySet<EventFeedback> EventFeedbacks
        {
            get
            {
                // Returns the shared set held by the container, not a copy, so every read gives
                // the same tracked instances. Only entities already loaded or added are in it.
                return this.EntityContainer.GetEntitySet<EventFeedback>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Event"/> entities that have been loaded into this <see cref="SomethingSpacialContext"/>.
        /// </summary>
        public EntitySet<Event> Events
        {
            get
            {
                // Reads the set registered in the container for this type. It is empty until a
                // query has been loaded.
                return this.EntityContainer.GetEntitySet<Event>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that have been loaded into this <see cref="SomethingSpacialContext"/>.
        /// </summary>
        public EntitySet<Job> Jobs
        {
            get
            {
                // Holds only the jobs loaded so far, or added locally.
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Location"/> entities that have been loaded into this <see cref="SomethingSpacialContext"/>.
        /// </summary>
        public EntitySet<Location> Locations
        {
            get
            {
                // Holds the locations tracked by this context.
                return this.EntityContainer.GetEntitySet<Location>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Sponsor"/> entities that have been loaded into this <see cref="SomethingSpacialContext"/>.
        /// </summary>
        public EntitySet<Sponsor> Sponsors
        {
            get
            {
                // Sponsors in this set are keyed by SPN_Id.
                return this.EntityContainer.GetEntitySet<Sponsor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="UserGroup"/> entities that have been loaded into this <see cref="SomethingSpacialContext"/>.
        /// </summary>
        public EntitySet<UserGroup> UserGroups
        {
            get
            {
                // UserGroups in this set are keyed by UG_Id.
                return this.EntityContainer.GetEntitySet<UserGroup>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EventFeedback}"/> to query the <see cref="GetAllEventFeedbacks"/> operation.
        /// </summary>
        public EntityQuery<EventFeedback> GetAllEventFeedbacksQuery(int EventID)
        {
            // The dictionary key must spell the operation parameter exactly as "EventID". Both
            // ValidateMethod and the server call match by this name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EventID", EventID);
            // ValidateMethod is given the name of this client method, with the Query suffix, and
            // checks the arguments against this method's parameters before any request is built.
            this.ValidateMethod("GetAllEventFeedbacksQuery", parameters);
            // In CreateQuery, false marks the query as free of side effects, and true lets callers
            // compose it further, for example with Where or OrderBy, before loading.
            return this.CreateQuery<EventFeedback>("GetAllEventFeedbacks", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EventFeedback}"/> to query the <see cref="GetAllEventFeedbacksFromId"/> operation.
        /// </summary>
        public EntityQuery<EventFeedback> GetAllEventFeedbacksFromIdQuery(int EventID, int Id)
        {
            // Both keys have to match the contract parameter names, EventID and Id, including
            // their case.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EventID", EventID);
            parameters.Add("Id", Id);
            this.ValidateMethod("GetAllEventFeedbacksFromIdQuery", parameters);
            // This is sent as the GetAllEventFeedbacksFromId operation: a composable query without
            // side effects.
            return this.CreateQuery<EventFeedback>("GetAllEventFeedbacksFromId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EventFeedback}"/> to query the <see cref="GetEventFeedbacks"/> operation.
        /// </summary>
        public EntityQuery<EventFeedback> GetEventFeedbacksQuery()
        {
            // Null parameters stand for an operation that takes no arguments. Passing an empty
            // dictionary would not be the same as what is passed here.
            this.ValidateMethod("GetEventFeedbacksQuery", null);
            return this.CreateQuery<EventFeedback>("GetEventFeedbacks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EventFeedback}"/> to query the <see cref="GetEventFeedbacksLatest"/> operation.
        /// </summary>
        public EntityQuery<EventFeedback> GetEventFeedbacksLatestQuery(int EventID)
        {
            // The key "EventID" has to match the parameter name in BeginGetEventFeedbacksLatest.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EventID", EventID);
            this.ValidateMethod("GetEventFeedbacksLatestQuery", parameters);
            return this.CreateQuery<EventFeedback>("GetEventFeedbacksLatest", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EventFeedback}"/> to query the <see cref="GetEventFeedbacksNext"/> operation.
        /// </summary>
        public EntityQuery<EventFeedback> GetEventFeedbacksNextQuery(int EventFeedbackID)
        {
            // This operation is keyed by a feedback id named EventFeedbackID, not an event id. The
            // dictionary key must match that name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EventFeedbackID", EventFeedbackID);
            this.ValidateMethod("GetEventFeedbacksNextQuery", parameters);
            return this.CreateQuery<EventFeedback>("GetEventFeedbacksNext", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Event}"/> to query the <see cref="GetEventLatest"/> operation.
        /// </summary>
        public EntityQuery<Event> GetEventLatestQuery()
        {
            // A parameterless query. Composition and loading are left to the caller.
            this.ValidateMethod("GetEventLatestQuery", null);
            return this.CreateQuery<Event>("GetEventLatest", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Event}"/> to query the <see cref="GetEvents"/> operation.
        /// </summary>
        public EntityQuery<Event> GetEventsQuery()
        {
            this.ValidateMethod("GetEventsQuery", null);
            // Composable, so callers can filter or page the events before the request is sent.
            return this.CreateQuery<Event>("GetEvents", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Event}"/> to query the <see cref="GetEventsPrevious"/> operation.
        /// </summary>
        public EntityQuery<Event> GetEventsPreviousQuery()
        {
            this.ValidateMethod("GetEventsPreviousQuery", null);
            // Like GetEvents, this takes no arguments and is composable.
            return this.CreateQuery<Event>("GetEventsPrevious", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to query the <see cref="GetJobs"/> operation.
        /// </summary>
        public EntityQuery<Job> GetJobsQuery()
        {
            this.ValidateMethod("GetJobsQuery", null);
            // Neither validation nor the query takes any parameters.
            return this.CreateQuery<Job>("GetJobs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Location}"/> to query the <see cref="GetLocations"/> operation.
        /// </summary>
        public EntityQuery<Location> GetLocationsQuery()
        {
            this.ValidateMethod("GetLocationsQuery", null);
            // Results are merged into the Locations set when the caller loads them.
            return this.CreateQuery<Location>("GetLocations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Sponsor}"/> to query the <see cref="GetSponsors"/> operation.
        /// </summary>
        public EntityQuery<Sponsor> GetSponsorsQuery()
        {
            this.ValidateMethod("GetSponsorsQuery", null);
            // Loaded sponsors are tracked by SPN_Id in the Sponsors set.
            return this.CreateQuery<Sponsor>("GetSponsors", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserGroup}"/> to query the <see cref="GetUserGroups"/> operation.
        /// </summary>
        public EntityQuery<UserGroup> GetUserGroupsQuery()
        {
            this.ValidateMethod("GetUserGroupsQuery", null);
            // Loaded groups are tracked by UG_Id.
            return this.CreateQuery<UserGroup>("GetUserGroups", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserGroup}"/> to query the <see cref="GetUserGroupsFirst"/> operation.
        /// </summary>
        public EntityQuery<UserGroup> GetUserGroupsFirstQuery()
        {
            this.ValidateMethod("GetUserGroupsFirstQuery", null);
            // Passes no parameters. How the returned groups are chosen is left entirely to the
            // server operation.
            return this.CreateQuery<UserGroup>("GetUserGroupsFirst", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> derived type used
        /// by this DomainContext type to track entity instances.
        /// </summary>
        /// <returns>
        /// Returns a new instance of the <see cref="EntityContainer"/>-derived type used
        /// by this DomainContext type during initialization.
        /// </returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this during initialization to obtain the container holding
            // every entity set. Returning a container that lacks a registered type would break the
            // matching set property.
            return new SomethingSpacialContextEntityContainer();
        }

        /// <summary>
        /// Interface defining the set of service operations available from the DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISomethingSpacialServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetUserGroups'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetUserGroups", ReplyAction="http://tempuri.org/SomethingSpacialService/GetUserGroupsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetUserGroupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserGroups(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetUserGroups'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<UserGroup> EndGetUserGroups(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetUserGroupsFirst'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetUserGroupsFirst", ReplyAction="http://tempuri.org/SomethingSpacialService/GetUserGroupsFirstResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetUserGroupsFirstDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserGroupsFirst(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetUserGroupsFirst'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<UserGroup> EndGetUserGroupsFirst(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetEvents'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetEvents", ReplyAction="http://tempuri.org/SomethingSpacialService/GetEventsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetEventsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEvents(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetEvents'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<Event> EndGetEvents(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetEventLatest'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetEventLatest", ReplyAction="http://tempuri.org/SomethingSpacialService/GetEventLatestResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetEventLatestDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEventLatest(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetEventLatest'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<Event> EndGetEventLatest(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetEventsPrevious'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetEventsPrevious", ReplyAction="http://tempuri.org/SomethingSpacialService/GetEventsPreviousResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetEventsPreviousDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEventsPrevious(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetEventsPrevious'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<Event> EndGetEventsPrevious(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetEventFeedbacksNext'.
            /// </summary>
            /// <param name="EventFeedbackID">Operation parameter.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksNext", ReplyAction="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksNextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksNextDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEventFeedbacksNext(int EventFeedbackID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetEventFeedbacksNext'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<EventFeedback> EndGetEventFeedbacksNext(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetEventFeedbacksLatest'.
            /// </summary>
            /// <param name="EventID">Operation parameter.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksLatest", ReplyAction="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksLatestResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksLatestDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEventFeedbacksLatest(int EventID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetEventFeedbacksLatest'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<EventFeedback> EndGetEventFeedbacksLatest(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetAllEventFeedbacks'.
            /// </summary>
            /// <param name="EventID">Operation parameter.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetAllEventFeedbacks", ReplyAction="http://tempuri.org/SomethingSpacialService/GetAllEventFeedbacksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetAllEventFeedbacksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllEventFeedbacks(int EventID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetAllEventFeedbacks'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<EventFeedback> EndGetAllEventFeedbacks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetAllEventFeedbacksFromId'.
            /// </summary>
            /// <param name="EventID">Operation parameter.</param>
            /// <param name="Id">Operation parameter.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetAllEventFeedbacksFromId", ReplyAction="http://tempuri.org/SomethingSpacialService/GetAllEventFeedbacksFromIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetAllEventFeedbacksFromIdDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllEventFeedbacksFromId(int EventID, int Id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetAllEventFeedbacksFromId'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<EventFeedback> EndGetAllEventFeedbacksFromId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetEventFeedbacks'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetEventFeedbacks", ReplyAction="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetEventFeedbacksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEventFeedbacks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetEventFeedbacks'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<EventFeedback> EndGetEventFeedbacks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetJobs'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetJobs", ReplyAction="http://tempuri.org/SomethingSpacialService/GetJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetJobs'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<Job> EndGetJobs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetLocations'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetLocations", ReplyAction="http://tempuri.org/SomethingSpacialService/GetLocationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetLocationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLocations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetLocations'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<Location> EndGetLocations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'GetSponsors'.
            /// </summary>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/GetSponsors", ReplyAction="http://tempuri.org/SomethingSpacialService/GetSponsorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/GetSponsorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSponsors(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'GetSponsors'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>The results of the service operation.</returns>
            System.Windows.Ria.Services.QueryResult<Sponsor> EndGetSponsors(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the service operation 'SubmitChanges'.
            /// </summary>
            /// <param name="changeSet">The set of entities to submit.</param>
            /// <param name="callback">Callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SomethingSpacialService/SubmitChanges", ReplyAction="http://tempuri.org/SomethingSpacialService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SomethingSpacialService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.Windows.Ria.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the service operation 'SubmitChanges'.
            /// </summary>
            /// <param name="result">Result object returned when the operation was initiated.</param>
            /// <returns>An <see cref="System.Collections.Generic.IEnumerable{ChangeSetEntry}"/> containing the results of the submit operation.</returns>
            System.Collections.Generic.IEnumerable<System.Windows.Ria.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Internal entity container class that represents the entire graph of entities
        /// exposed by this DomainContext type.
        /// </summary>
        internal sealed class SomethingSpacialContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers one entity set for each type this context exposes. Each EntitySet property
            /// on the context looks its set up by type, so a type added to the context must also be
            /// registered here, or the lookup fails. EntitySetOperations.All lets the client add,
            /// edit and remove entities of every type. A later submit then sends the resulting
            /// changes through SubmitChanges.
            /// </summary>
            public SomethingSpacialContextEntityContainer()
            {
                this.CreateEntitySet<Event>(EntitySetOperations.All);
                this.CreateEntitySet<EventFeedback>(EntitySetOperations.All);
                this.CreateEntitySet<Job>(EntitySetOperations.All);
                this.CreateEntitySet<Location>(EntitySetOperations.All);
                this.CreateEntitySet<Sponsor>(EntitySetOperations.All);
                this.CreateEntitySet<UserGroup>(EntitySetOperations.All);
            }
        }

    }

    #region Entities

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed partial class Sponsor : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'SPN_Description' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        public string SPN_Description
        {
            get
            {
                return this._spn_Description;
            }
            set
            {
                // Assigning the value the property already holds does nothing. No validation runs,
                // no events are raised, and the entity is not marked as modified. String
                // comparison here is by value, so an equal but separate string instance also
                // counts as unchanged.
                if ((this._spn_Description != value))
                {
                    // Validation runs before the field is written. A value longer than the
                    // StringLength limit of 1000 characters makes ValidateProperty throw, and the
                    // old description stays in place. A 1000-character string is accepted and 1001
                    // is rejected. Null passes, because StringLength does not treat a missing
                    // value as too long.
                    this.ValidateProperty("SPN_Description", value);
                    this.OnSPN_DescriptionChanging(value);
                    // RaiseDataMemberChanging must come before the assignment. The entity uses
                    // this moment to record its original state for change tracking. If the write
                    // moved above it, the original value would be lost and the submitted change
                    // set could not carry it.
                    this.RaiseDataMemberChanging("SPN_Description");
                    this._spn_Description = value;
                    // RaiseDataMemberChanged comes only after the field holds the new value.
                    // Listeners that read the property during the notification then see the
                    // updated value rather than the old one.
                    this.RaiseDataMemberChanged("SPN_Description");
                    this.OnSPN_DescriptionChanged();
                }
            }
        }
        /// <summary>
        /// Backing field. Writing to it directly skips validation and change tracking, so changes
        /// should go through the property.
        /// </summary>
        private string _spn_Description;
        
        /// <summary>
        /// Partial hook that runs after validation and before the changing notification. If it is
        /// left unimplemented, the compiler removes the call.
        /// </summary>
        partial void OnSPN_DescriptionChanging(string value);
        /// <summary>
        /// Partial hook that runs after the value is stored and the changed notification has been
        /// raised.
        /// </summary>
        partial void OnSPN_DescriptionChanged();
        
        /// <summary>
        /// Gets or sets the 'SPN_Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        public int SPN_Id
        {
            get
            {
                return this._spn_Id;
            }
            set
            {
                // SPN_Id is the key, and GetIdentity returns it. Changing it alters how the entity
                // is identified inside its EntitySet, so code that changes it should be aware of
                // that. Setting the same number again is a no-op.
                if ((this._spn_Id != value))
                {
                    // The key goes through the same validation and change notifications as any
                    // other member. Changing it is therefore tracked as a modification.
                    this.ValidateProperty("SPN_Id", value);
                    this.OnSPN_IdChanging(value);
                    this.RaiseDataMemberChanging("SPN_Id");
                    this._spn_Id = value;
                    this.RaiseDataMemberChanged("SPN_Id");
                    this.OnSPN_IdChanged();
                }
            }
        }
        private int _spn_Id;
        
        partial void OnSPN_IdChanging(int value);
        partial void OnSPN_IdChanged();
        
        /// <summary>
        /// Gets or sets the 'SPN_IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SPN_IsActive
        {
            get
            {
                return this._spn_IsActive;
            }
            set
            {
                if ((this._spn_IsActive != value))
                {
                    // Booleans carry no length rule, but the value still goes through
                    // ValidateProperty so any validation attached to the property is applied
                    // before the change.
                    this.ValidateProperty("SPN_IsActive", value);
                    this.OnSPN_IsActiveChanging(value);
                    this.RaiseDataMemberChanging("SPN_IsActive");
                    this._spn_IsActive = value;
                    this.RaiseDataMemberChanged("SPN_IsActive");
                    this.OnSPN_IsActiveChanged();
                }
            }
        }
        private bool _spn_IsActive;
        
        partial void OnSPN_IsActiveChanging(bool value);
        partial void OnSPN_IsActiveChanged();
        
        /// <summary>
        /// Gets or sets the 'SPN_LogoFilename' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string SPN_LogoFilename
        {
            get
            {
                return this._spn_LogoFilename;
            }
            set
            {
                if ((this._spn_LogoFilename != value))
                {
                    // Limited to 50 characters. A longer filename throws here, and the old
                    // filename is kept.
                    this.ValidateProperty("SPN_LogoFilename", value);
                    this.OnSPN_LogoFilenameChanging(value);
                    this.RaiseDataMemberChanging("SPN_LogoFilename");
                    this._spn_LogoFilename = value;
                    this.RaiseDataMemberChanged("SPN_LogoFilename");
                    this.OnSPN_LogoFilenameChanged();
                }
            }
        }
        private string _spn_LogoFilename;
        
        partial void OnSPN_LogoFilenameChanging(string value);
        partial void OnSPN_LogoFilenameChanged();
        
        /// <summary>
        /// Gets or sets the 'SPN_Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string SPN_Name
        {
            get
            {
                return this._spn_Name;
            }
            set
            {
                if ((this._spn_Name != value))
                {
                    // Limited to 100 characters. Null passes this check.
                    this.ValidateProperty("SPN_Name", value);
                    this.OnSPN_NameChanging(value);
                    this.RaiseDataMemberChanging("SPN_Name");
                    this._spn_Name = value;
                    this.RaiseDataMemberChanged("SPN_Name");
                    this.OnSPN_NameChanged();
                }
            }
        }
        private string _spn_Name;
        
        partial void OnSPN_NameChanging(string value);
        partial void OnSPN_NameChanged();
        
        /// <summary>
        /// Gets or sets the 'SPN_URL' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string SPN_URL
        {
            get
            {
                return this._spn_url;
            }
            set
            {
                if ((this._spn_url != value))
                {
                    // Limited to 100 characters.
                    this.ValidateProperty("SPN_URL", value);
                    this.OnSPN_URLChanging(value);
                    this.RaiseDataMemberChanging("SPN_URL");
                    this._spn_url = value;
                    this.RaiseDataMemberChanged("SPN_URL");
                    this.OnSPN_URLChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for SPN_URL. Set it only through the property so the entity records the
        /// change.
        /// </summary>
        private string _spn_url;
        
        partial void OnSPN_URLChanging(string value);
        partial void OnSPN_URLChanged();
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The identity is the SPN_Id key, boxed as an object. Two Sponsor instances with the same
        /// SPN_Id count as the same entity within a set. For example, loading sponsor 7 twice
        /// yields one tracked entity rather than two.
        /// </summary>
        public override object GetIdentity()
        {
            return this._spn_Id;
        }

        #endregion
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed partial class UserGroup : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'UG_ContactEmail' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string UG_ContactEmail
        {
            get
            {
                return this._ug_ContactEmail;
            }
            set
            {
                if ((this._ug_ContactEmail != value))
                {
                    // Limited to 50 characters. Longer input throws before any change events are
                    // raised, and the stored value stays as it was. The same order as the other
                    // setters keeps validation, then the change notifications, then the write.
                    this.ValidateProperty("UG_ContactEmail", value);
                    this.OnUG_ContactEmailChanging(value);
                    this.RaiseDataMemberChanging("UG_ContactEmail");
                    this._ug_ContactEmail = value;
                    this.RaiseDataMemberChanged("UG_ContactEmail");
                    this.OnUG_ContactEmailChanged();
                }
            }
        }
        private string _ug_ContactEmail;
        
        partial void OnUG_ContactEmailChanging(string value);
        partial void OnUG_ContactEmailChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_ContactName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(150)]
        public string UG_ContactName
        {
            get
            {
                return this._ug_ContactName;
            }
            set
            {
                if ((this._ug_ContactName != value))
                {
                    // Limited to 150 characters, the widest limit on UserGroup after the
                    // description. A 151-character name throws, and the old name is kept.
                    this.ValidateProperty("UG_ContactName", value);
                    this.OnUG_ContactNameChanging(value);
                    this.RaiseDataMemberChanging("UG_ContactName");
                    this._ug_ContactName = value;
                    this.RaiseDataMemberChanged("UG_ContactName");
                    this.OnUG_ContactNameChanged();
                }
            }
        }
        private string _ug_ContactName;
        
        partial void OnUG_ContactNameChanging(string value);
        partial void OnUG_ContactNameChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_Description' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        public string UG_Description
        {
            get
            {
                return this._ug_Description;
            }
            set
            {
                if ((this._ug_Description != value))
                {
                    // Limited to 1000 characters, the same limit as the sponsor description.
                    this.ValidateProperty("UG_Description", value);
                    this.OnUG_DescriptionChanging(value);
                    this.RaiseDataMemberChanging("UG_Description");
                    this._ug_Description = value;
                    this.RaiseDataMemberChanged("UG_Description");
                    this.OnUG_DescriptionChanged();
                }
            }
        }
        private string _ug_Description;
        
        partial void OnUG_DescriptionChanging(string value);
        partial void OnUG_DescriptionChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_EmailList' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string UG_EmailList
        {
            get
            {
                return this._ug_EmailList;
            }
            set
            {
                if ((this._ug_EmailList != value))
                {
                    // Limited to 100 characters. Validation happens before the changing
                    // notification, so a rejected value never marks the entity as modified.
                    this.ValidateProperty("UG_EmailList", value);
                    this.OnUG_EmailListChanging(value);
                    this.RaiseDataMemberChanging("UG_EmailList");
                    this._ug_EmailList = value;
                    this.RaiseDataMemberChanged("UG_EmailList");
                    this.OnUG_EmailListChanged();
                }
            }
        }
        private string _ug_EmailList;
        
        partial void OnUG_EmailListChanging(string value);
        partial void OnUG_EmailListChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_Facebook' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string UG_Facebook
        {
            get
            {
                return this._ug_Facebook;
            }
            set
            {
                if ((this._ug_Facebook != value))
                {
                    // Limited to 50 characters. Rejected values leave the entity untouched.
                    this.ValidateProperty("UG_Facebook", value);
                    this.OnUG_FacebookChanging(value);
                    this.RaiseDataMemberChanging("UG_Facebook");
                    this._ug_Facebook = value;
                    this.RaiseDataMemberChanged("UG_Facebook");
                    this.OnUG_FacebookChanged();
                }
            }
        }
        private string _ug_Facebook;
        
        partial void OnUG_FacebookChanging(string value);
        partial void OnUG_FacebookChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [KeyAttribute()]
        public int UG_Id
        {
            get
            {
                return this._ug_Id;
            }
            set
            {
                if ((this._ug_Id != value))
                {
                    // UG_Id is the key behind GetIdentity. Keep it stable once the entity is
                    // attached to a set. A repeated assignment of the same value raises no change.
                    this.ValidateProperty("UG_Id", value);
                    this.OnUG_IdChanging(value);
                    this.RaiseDataMemberChanging("UG_Id");
                    this._ug_Id = value;
                    this.RaiseDataMemberChanged("UG_Id");
                    this.OnUG_IdChanged();
                }
            }
        }
        private int _ug_Id;
        
        partial void OnUG_IdChanging(int value);
        partial void OnUG_IdChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_Name' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string UG_Name
        {
            get
            {
                return this._ug_Name;
            }
            set
            {
                if ((this._ug_Name != value))
                {
                    // Limited to 50 characters, half the limit of the sponsor name.
                    this.ValidateProperty("UG_Name", value);
                    this.OnUG_NameChanging(value);
                    this.RaiseDataMemberChanging("UG_Name");
                    this._ug_Name = value;
                    this.RaiseDataMemberChanged("UG_Name");
                    this.OnUG_NameChanged();
                }
            }
        }
        private string _ug_Name;
        
        partial void OnUG_NameChanging(string value);
        partial void OnUG_NameChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_NewsFeedSource' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string UG_NewsFeedSource
        {
            get
            {
                return this._ug_NewsFeedSource;
            }
            set
            {
                if ((this._ug_NewsFeedSource != value))
                {
                    // Limited to 100 characters.
                    this.ValidateProperty("UG_NewsFeedSource", value);
                    this.OnUG_NewsFeedSourceChanging(value);
                    this.RaiseDataMemberChanging("UG_NewsFeedSource");
                    this._ug_NewsFeedSource = value;
                    this.RaiseDataMemberChanged("UG_NewsFeedSource");
                    this.OnUG_NewsFeedSourceChanged();
                }
            }
        }
        private string _ug_NewsFeedSource;
        
        partial void OnUG_NewsFeedSourceChanging(string value);
        partial void OnUG_NewsFeedSourceChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_TweetSource' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(50)]
        public string UG_TweetSource
        {
            get
            {
                return this._ug_TweetSource;
            }
            set
            {
                if ((this._ug_TweetSource != value))
                {
                    // Limited to 50 characters.
                    this.ValidateProperty("UG_TweetSource", value);
                    this.OnUG_TweetSourceChanging(value);
                    this.RaiseDataMemberChanging("UG_TweetSource");
                    this._ug_TweetSource = value;
                    this.RaiseDataMemberChanged("UG_TweetSource");
                    this.OnUG_TweetSourceChanged();
                }
            }
        }
        private string _ug_TweetSource;
        
        partial void OnUG_TweetSourceChanging(string value);
        partial void OnUG_TweetSourceChanged();
        
        /// <summary>
        /// Gets or sets the 'UG_URL' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLengthAttribute(100)]
        public string UG_URL
        {
            get
            {
                return this._ug_url;
            }
            set
            {
                if ((this._ug_url != value))
                {
                    // Limited to 100 characters, the same limit as the sponsor URL.
                    this.ValidateProperty("UG_URL", value);
                    this.OnUG_URLChanging(value);
                    this.RaiseDataMemberChanging("UG_URL");
                    this._ug_url = value;
                    this.RaiseDataMemberChanged("UG_URL");
                    this.OnUG_URLChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for UG_URL. Direct writes would not be validated or tracked.
        /// </summary>
        private string _ug_url;
        
        partial void OnUG_URLChanging(string value);
        partial void OnUG_URLChanged();
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The identity is the UG_Id key, boxed as an object. A UserGroup loaded more than once
        /// with the same UG_Id maps to a single tracked entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._ug_Id;
        }

        #endregion
    }
    #endregion
}
