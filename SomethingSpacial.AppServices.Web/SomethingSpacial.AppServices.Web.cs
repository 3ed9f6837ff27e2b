/*
 * Defines the client-side objects for account registration and sign-in against two domain
 * services. RegistrationData is a validated entity: each setter checks its data-annotation rules
 * before storing the value and raising change notifications. The PasswordConfirmation rule
 * compares against a password copy that the Password setter keeps. AuthenticationContext and
 * UserRegistrationContext each build a relative-URI web client for their .svc endpoint and hold an
 * entity container with one entity set. They turn their query methods into named operations that
 * map onto the Begin/End pairs of a nested service contract.
 */
namespace SomethingSpacial.AppServices.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.Windows.Ria;
    using System.Windows.Ria.ApplicationServices;
    using System.Windows.Ria.Services;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// An entity whose serialized members are the properties marked DataMemberAttribute under this
    /// contract namespace. PasswordConfirmation and ActualPassword carry no DataMemberAttribute, so
    /// they live only on the client. DisplayAttribute Order values run from 0 (UserName) to 16
    /// (LinkedINid) with no repeats, which fixes the layout order of generated form fields.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacial.AppServices.Web")]
    public sealed class RegistrationData : Entity {
        
        /// <summary>
        /// Backing field for PasswordConfirmation; it has no DataMemberAttribute, so it is not part
        /// of the serialized entity.
        /// </summary>
        private string _passwordConfirmation;
        
        private string _address;
        
        private string _answer;
        
        private string _bio;
        
        private string _city;
        
        private string _email;
        
        private string _facebookID;
        
        private string _friendlyName;
        
        private string _linkedINid;
        
        private string _password;
        
        private string _photoUrl;
        
        private string _question;
        
        private string _state;
        
        private string _twitterID;
        
        private string _userName;
        
        private string _website;
        
        private string _zipCode;
        
        /// <summary>
        /// Holds the password used for the confirmation check; the Password setter keeps it. It
        /// has no DataMemberAttribute, so it is never serialized to the service.
        /// </summary>
        private string _actualPassword;
        
        [DisplayAttribute(AutoGenerateField=false)]
        public string ActualPassword {
            get {
                return this._actualPassword;
            }
            set {
                this._actualPassword = value;
            }
        }
        
        /// <summary>
        /// Order=4 places this field right after Password (Order=3). Required rejects a null or
        /// empty value, and the custom rule then requires an exact match with ActualPassword.
        /// </summary>
        [DisplayAttribute(Order=4, Name="PasswordConfirmationLabel", ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        [CustomValidationAttribute(typeof(RegistrationData), "CheckPasswordConfirmation")]
        [RequiredAttribute(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        public string PasswordConfirmation {
            get {
                return this._passwordConfirmation;
            }
            set {
                // Unlike the data-member setters, this one has no equal-value check, so assigning
                // the same value again still validates and raises PropertyChanged. Set Password
                // first: the match is tested only when this property is assigned.
                this.ValidateProperty("PasswordConfirmation", value);
                this._passwordConfirmation = value;
                this.RaisePropertyChanged("PasswordConfirmation");
            }
        }
        
        /// <summary>
        /// Custom validation entry point named by the CustomValidationAttribute above; it must stay
        /// public static with this signature for the attribute to find it. It assumes
        /// ObjectInstance is a RegistrationData and compares the proposed confirmation with the
        /// stored password copy.
        /// </summary>
        public static ValidationResult CheckPasswordConfirmation(string passwordConfirmation, ValidationContext validationContext) {
            RegistrationData registrationData = ((RegistrationData)(validationContext.ObjectInstance));
            // Uses string ==, an ordinal and case-sensitive comparison. "Abc!123" against
            // "abc!123" fails, and null against null succeeds; Required already rejects the null
            // case.
            if ((registrationData.ActualPassword == passwordConfirmation)) {
                return ValidationResult.Success;
            }
            else {
                string errorMessage = global::SomethingSpacial.AppServices.Web.Resources.ErrorResources.ValidationErrorPasswordConfirmationMismatch;
                // Naming "PasswordConfirmation" as the member attaches the mismatch error to that
                // field rather than to the whole entity.
                return new ValidationResult(errorMessage, new string[] {
                            "PasswordConfirmation"});
            }
        }
        
        /// <summary>
        /// Hooks this entity's own PropertyChanged event so that changes to the name fields also
        /// announce a DisplayName change.
        /// </summary>
        private void OnCreated() {
            this.PropertyChanged += new PropertyChangedEventHandler(this.RaiseDisplayNameChangedIfNeeded);
        }
        
        /// <summary>
        /// Runs for every property notification and reacts only to UserName or FriendlyName. A
        /// FriendlyName change therefore produces two notifications: FriendlyName, then
        /// DisplayName.
        /// </summary>
        private void RaiseDisplayNameChangedIfNeeded(object sender, PropertyChangedEventArgs eventArgs) {
            if (((eventArgs.PropertyName == "UserName") 
                        || (eventArgs.PropertyName == "FriendlyName"))) {
                this.RaisePropertyChanged("DisplayName");
            }
        }
        
        /// <summary>
        /// Builds sign-in parameters from the entered UserName and Password with isPersistent false
        /// and null custom data, so the resulting session is not kept across browser sessions.
        /// </summary>
        public LoginParameters ToLoginParameters() {
            return new LoginParameters(this.UserName, this.Password, false, null);
        }
        
        /// <summary>
        /// Calling OnCreated here gives every instance the DisplayName forwarding handler from the
        /// moment it is constructed.
        /// </summary>
        public RegistrationData() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Optional field: it has no RequiredAttribute, so null or empty values pass validation.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(Description="AddressDescription", Name="AddressLabel", Order=8, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string Address {
            get {
                return this._address;
            }
            set {
                // Common setter sequence for every data member: an equal value returns early with
                // no validation or events. Otherwise the incoming value is validated, the changing
                // notification fires, the field is stored, and the changed notification follows.
                // Keep this order so change tracking sees the old value before the assignment.
                if ((this._address != value)) {
                    this.ValidateProperty("Address", value);
                    this.RaiseDataMemberChanging("Address");
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }
        
        /// <summary>
        /// Required with Order=6, directly after the security question at Order=5.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        [DisplayAttribute(Name="SecurityAnswerLabel", Order=6, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string Answer {
            get {
                return this._answer;
            }
            set {
                if ((this._answer != value)) {
                    this.ValidateProperty("Answer", value);
                    this.RaiseDataMemberChanging("Answer");
                    this._answer = value;
                    this.RaiseDataMemberChanged("Answer");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="BioDescription", Name="BioLabel", Order=12, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string Bio {
            get {
                return this._bio;
            }
            set {
                if ((this._bio != value)) {
                    this.ValidateProperty("Bio", value);
                    this.RaiseDataMemberChanging("Bio");
                    this._bio = value;
                    this.RaiseDataMemberChanged("Bio");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="CityDescription", Name="CityLabel", Order=9, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.ValidateProperty("City", value);
                    this.RaiseDataMemberChanging("City");
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        /// <summary>
        /// One of two KeyAttribute members; together with UserName it forms the identity returned
        /// by GetIdentity. The pattern requires a local part of word characters, hyphens or dots,
        /// then @. After that comes either a bracketed numeric prefix or one or more dot-ended
        /// labels, and finally 2–4 letters or 1–3 digits with an optional closing bracket. Required
        /// handles the empty case, which the pattern check alone lets through.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(Name="EmailLabel", Order=2, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        [KeyAttribute()]
        [RequiredAttribute(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        [RegularExpressionAttribute("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|" +
            "(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$", ErrorMessageResourceName="ValidationErrorInvalidEmail", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="FacebookIDDescription", Name="FacebookIDLabel", Order=15, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string FacebookID {
            get {
                return this._facebookID;
            }
            set {
                if ((this._facebookID != value)) {
                    this.ValidateProperty("FacebookID", value);
                    this.RaiseDataMemberChanging("FacebookID");
                    this._facebookID = value;
                    this.RaiseDataMemberChanged("FacebookID");
                }
            }
        }
        
        /// <summary>
        /// Order=1 puts this right after UserName. A change here also triggers a DisplayName
        /// notification through RaiseDisplayNameChangedIfNeeded.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(Description="FriendlyNameDescription", Name="FriendlyNameLabel", Order=1, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string FriendlyName {
            get {
                return this._friendlyName;
            }
            set {
                if ((this._friendlyName != value)) {
                    this.ValidateProperty("FriendlyName", value);
                    this.RaiseDataMemberChanging("FriendlyName");
                    this._friendlyName = value;
                    this.RaiseDataMemberChanged("FriendlyName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="LinkedInIDDescription", Name="LinkedInIDLabel", Order=16, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string LinkedINid {
            get {
                return this._linkedINid;
            }
            set {
                if ((this._linkedINid != value)) {
                    this.ValidateProperty("LinkedINid", value);
                    this.RaiseDataMemberChanging("LinkedINid");
                    this._linkedINid = value;
                    this.RaiseDataMemberChanged("LinkedINid");
                }
            }
        }
        
        /// <summary>
        /// A password must be 7 to 50 characters and contain at least one character that is not an
        /// ASCII letter or digit. For example, "abc1234" fails the strength pattern, "abc!12" fails
        /// the length check, and "abc!123" passes both.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(Description="PasswordDescription", Name="PasswordLabel", Order=3, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        [RequiredAttribute(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        [StringLengthAttribute(50, ErrorMessageResourceName="ValidationErrorBadPasswordLength", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources), MinimumLength=7)]
        [RegularExpressionAttribute("^.*[^a-zA-Z0-9].*$", ErrorMessageResourceName="ValidationErrorBadPasswordStrength", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        public string Password {
            get {
                return this._password;
            }
            set {
                if ((this._password != value)) {
                    this.ValidateProperty("Password", value);
                    this.RaiseDataMemberChanging("Password");
                    this._password = value;
                    // Mirrors the new value into ActualPassword before the changed notification,
                    // so any handler reacting to Password already sees the copy that the
                    // confirmation check uses.
                    this.ActualPassword = value;
                    this.RaiseDataMemberChanged("Password");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="PhotoUrlDescription", Name="PhotoUrlLabel", Order=13, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string PhotoUrl {
            get {
                return this._photoUrl;
            }
            set {
                if ((this._photoUrl != value)) {
                    this.ValidateProperty("PhotoUrl", value);
                    this.RaiseDataMemberChanging("PhotoUrl");
                    this._photoUrl = value;
                    this.RaiseDataMemberChanged("PhotoUrl");
                }
            }
        }
        
        /// <summary>
        /// Required security question at Order=5; the answer is a separate required member.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(Name="SecurityQuestionLabel", Order=5, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        [RequiredAttribute(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        public string Question {
            get {
                return this._question;
            }
            set {
                if ((this._question != value)) {
                    this.ValidateProperty("Question", value);
                    this.RaiseDataMemberChanging("Question");
                    this._question = value;
                    this.RaiseDataMemberChanged("Question");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="StateDescription", Name="StateLabel", Order=10, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string State {
            get {
                return this._state;
            }
            set {
                if ((this._state != value)) {
                    this.ValidateProperty("State", value);
                    this.RaiseDataMemberChanging("State");
                    this._state = value;
                    this.RaiseDataMemberChanged("State");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="TwitterIDDescription", Name="TwitterIDLabel", Order=14, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string TwitterID {
            get {
                return this._twitterID;
            }
            set {
                if ((this._twitterID != value)) {
                    this.ValidateProperty("TwitterID", value);
                    this.RaiseDataMemberChanging("TwitterID");
                    this._twitterID = value;
                    this.RaiseDataMemberChanged("TwitterID");
                }
            }
        }
        
        /// <summary>
        /// Second key member. The pattern allows only ASCII letters, digits and underscore, so
        /// "jo_smith2" passes and "jo.smith" fails. Required catches the empty string, which the
        /// pattern would accept.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(Name="UserNameLabel", Order=0, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        [KeyAttribute()]
        [RequiredAttribute(ErrorMessageResourceName="ValidationErrorRequiredField", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        [RegularExpressionAttribute("^[a-zA-Z0-9_]*$", ErrorMessageResourceName="ValidationErrorInvalidUserName", ErrorMessageResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.ErrorResources))]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                // A UserName change also produces a DisplayName notification through the handler
                // attached in OnCreated.
                if ((this._userName != value)) {
                    this.ValidateProperty("UserName", value);
                    this.RaiseDataMemberChanging("UserName");
                    this._userName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="WebsiteDescription", Name="WebsiteLabel", Order=7, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string Website {
            get {
                return this._website;
            }
            set {
                if ((this._website != value)) {
                    this.ValidateProperty("Website", value);
                    this.RaiseDataMemberChanging("Website");
                    this._website = value;
                    this.RaiseDataMemberChanged("Website");
                }
            }
        }
        
        [DataMemberAttribute()]
        [DisplayAttribute(Description="ZipCodeDescription", Name="ZipCodeLabel", Order=11, ResourceType=typeof(global::SomethingSpacial.AppServices.Web.Resources.RegistrationDataResources))]
        public string ZipCode {
            get {
                return this._zipCode;
            }
            set {
                if ((this._zipCode != value)) {
                    this.ValidateProperty("ZipCode", value);
                    this.RaiseDataMemberChanging("ZipCode");
                    this._zipCode = value;
                    this.RaiseDataMemberChanged("ZipCode");
                }
            }
        }
        
        /// <summary>
        /// Identity combines both key fields in this order, email first and then user name. Two
        /// entities with the same pair are treated as the same entity within an entity set.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._email, this._userName);
        }
    }
    
    /// <summary>
    /// This is an authentication context that encapsulates the User type and invokes the operations on the AuthenticationService domain service.
    /// </summary>
    public sealed class AuthenticationContext : AuthenticationDomainContextBase {
        
        /// <summary>
        /// Initializes a new instance of the AuthenticationContext class.
        /// </summary>
        public AuthenticationContext() : 
                this(new WebDomainClient<AuthenticationContext.IAuthenticationServiceContract>(new Uri("SomethingSpacial-AppServices-Web-AuthenticationService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the AuthenticationContext class.
        /// </summary>
        /// <param name="serviceUri">Uri of the domain service.</param>
        public AuthenticationContext(Uri serviceUri) : 
                this(new WebDomainClient<AuthenticationContext.IAuthenticationServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the AuthenticationContext class.
        /// </summary>
        /// <param name="domainClient">DomainClient that incorporates a Uri of the AuthenticationService domain service.</param>
        public AuthenticationContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of User entities that the context can manage.
        /// </summary>
        public EntitySet<User> Users {
            // Returns the single User set that AuthenticationContextEntityContainer creates;
            // GetEntitySet looks it up by entity type.
            get {
                return base.EntityContainer.GetEntitySet<User>();
            }
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;T&gt; that represents an invocation of the GetAllUsers operation.
        /// </summary>
        public EntityQuery<User> GetAllUsersQuery() {
            // ValidateMethod runs before the query object is built, with a null parameter set
            // because the operation takes no arguments.
            this.ValidateMethod("GetAllUsersQuery", null);
            // CreateQuery takes the operation name, parameters, a side-effect flag and a
            // composability flag. GetAllUsers has no side effects and is composable, so callers
            // may add filtering or ordering to it.
            return base.CreateQuery<User>("GetAllUsers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;T&gt; that represents an invocation of the GetUser operation.
        /// </summary>
        public EntityQuery<User> GetUserQuery() {
            this.ValidateMethod("GetUserQuery", null);
            // Same shape as GetAllUsersQuery, but not composable, so the query cannot be refined
            // further on the client.
            return base.CreateQuery<User>("GetUser", null, false, false);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;T&gt; that represents an invocation of the Login operation.
        /// </summary>
        /// <param name="userName">The user name.</param>
        /// <param name="password">The password.</param>
        /// <param name="isPersistent">Indicates if this authentication session is persisted across multiple browser sessions.</param>
        /// <param name="customData">User specific data.</param>
        public EntityQuery<User> LoginQuery(string userName, string password, bool isPersistent, string customData) {
            // The dictionary keys must match the parameter names of BeginLogin in the service
            // contract, since the operation is invoked by name with these values.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("isPersistent", isPersistent);
            parameters.Add("customData", customData);
            this.ValidateMethod("LoginQuery", parameters);
            // Marked as having side effects because signing in changes server session state. It is
            // not composable.
            return base.CreateQuery<User>("Login", parameters, true, false);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;T&gt; that represents an invocation of the Logout operation.
        /// </summary>
        public EntityQuery<User> LogoutQuery() {
            this.ValidateMethod("LogoutQuery", null);
            // Logout also changes session state, so it is flagged as having side effects like
            // Login.
            return base.CreateQuery<User>("Logout", null, true, false);
        }
        
        /// <summary>
        /// Creates the Entity Container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the base context to build its container, so the User set exists before
            // Users is first read.
            return new AuthenticationContextEntityContainer();
        }
        
        /// <summary>
        /// This is an entity container class that defines the entity sets exposed by the context.
        /// </summary>
        internal sealed class AuthenticationContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// EntitySetOperations.Edit allows modifying existing User entities only, not adding or
            /// removing them.
            /// </summary>
            public AuthenticationContextEntityContainer() {
                this.CreateEntitySet<User>(EntitySetOperations.Edit);
            }
        }
        
        [ServiceContractAttribute()]
        public interface IAuthenticationServiceContract {
            
            /// <summary>
            /// Each operation is a Begin/End pair under the asynchronous pattern. Only the Begin
            /// method carries the operation and fault attributes, and the End method is matched to
            /// it by name. Service faults arrive as DomainServiceFault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/GetAllUsers", ReplyAction="http://tempuri.org/AuthenticationService/GetAllUsersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/GetAllUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllUsers(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous call begun by BeginGetAllUsers and returns its typed
            /// query result.
            /// </summary>
            QueryResult<User> EndGetAllUsers(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/Login", ReplyAction="http://tempuri.org/AuthenticationService/LoginResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/LoginDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLogin(string userName, string password, bool isPersistent, string customData, AsyncCallback callback, object asyncState);
            
            QueryResult<User> EndLogin(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/Logout", ReplyAction="http://tempuri.org/AuthenticationService/LogoutResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/LogoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLogout(AsyncCallback callback, object asyncState);
            
            QueryResult<User> EndLogout(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/GetUser", ReplyAction="http://tempuri.org/AuthenticationService/GetUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUser(AsyncCallback callback, object asyncState);
            
            QueryResult<User> EndGetUser(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/SubmitChanges", ReplyAction="http://tempuri.org/AuthenticationService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
    
    /// <summary>
    /// This context encapsulates operations exposed by an Domain Service class.
    /// </summary>
    public sealed class UserRegistrationContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the UserRegistrationContext class.
        /// </summary>
        public UserRegistrationContext() : 
                this(new WebDomainClient<UserRegistrationContext.IUserRegistrationServiceContract>(new System.Uri("SomethingSpacial-AppServices-Web-UserRegistrationService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the UserRegistrationContext class.
        /// </summary>
        /// <param name="serviceUri">Uri of the domain service.</param>
        public UserRegistrationContext(System.Uri serviceUri) : 
                this(new WebDomainClient<UserRegistrationContext.IUserRegistrationServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the UserRegistrationContext class.
        /// </summary>
        /// <param name="domainClient">DomainClient instance</param>
        public UserRegistrationContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of RegistrationData entities that the context can manage.
        /// </summary>
        public EntitySet<RegistrationData> RegistrationDatas {
            // Returns the one RegistrationData set created by
            // UserRegistrationContextEntityContainer.
            get {
                return base.EntityContainer.GetEntitySet<RegistrationData>();
            }
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;T&gt; that represents an invocation of the GetUsers operation.
        /// </summary>
        public EntityQuery<RegistrationData> GetUsersQuery() {
            // Same validation step as the authentication queries; GetUsers takes no parameters.
            this.ValidateMethod("GetUsersQuery", null);
            // GetUsers has no side effects and is composable, so callers may narrow or sort the
            // result before it is sent.
            return base.CreateQuery<RegistrationData>("GetUsers", null, false, true);
        }
        
        /// <summary>
        /// Creates the Entity Container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Supplies the container holding the RegistrationData set when the base context asks
            // for it.
            return new UserRegistrationContextEntityContainer();
        }
        
        /// <summary>
        /// Container class for an DomainContext.
        /// </summary>
        internal sealed class UserRegistrationContextEntityContainer : EntityContainer {
            
            public UserRegistrationContextEntityContainer() {
                // EntitySetOperations.Add allows only adding new RegistrationData entities.
                // Existing entries cannot be edited or removed through this set.
                this.CreateEntitySet<RegistrationData>(EntitySetOperations.Add);
            }
        }
        
        [ServiceContractAttribute()]
        public interface IUserRegistrationServiceContract {
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/GetUsers", ReplyAction="http://tempuri.org/UserRegistrationService/GetUsersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/GetUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUsers(AsyncCallback callback, object asyncState);
            
            QueryResult<RegistrationData> EndGetUsers(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserRegistrationService/SubmitChanges", ReplyAction="http://tempuri.org/UserRegistrationService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UserRegistrationService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
