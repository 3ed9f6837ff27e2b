/*
 * Defines four entity types, Event, EventFeedback, Job and Location, each a sealed partial
 * subclass of the RIA Services Entity base that holds its data in private fields behind
 * DataContract-serialized properties. Every property setter runs the same sequence: it returns
 * early when the new value equals the stored one, validates the value against the property's
 * annotations, calls a partial Changing hook, notifies the base class, writes the field, notifies
 * the base class again and then calls a partial Changed hook. GetIdentity gives each instance its
 * identity. Event, EventFeedback and Location use a single int key, while Job combines all nine of
 * its fields.
 */
namespace SomethingSpacialClassLib.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Windows.Ria;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed partial class Event : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// These partial methods are declared without bodies. If no other part of the partial class
        /// implements one, the C# compiler removes every call to it and its arguments are never
        /// evaluated. An implementation elsewhere is the only way to react to creation or to a
        /// property change from inside the class.
        /// </summary>
        partial void OnCreated();
        partial void OnEVT_DescriptionChanged();
        partial void OnEVT_DescriptionChanging(string value);
        partial void OnEVT_End_DateChanged();
        partial void OnEVT_End_DateChanging(DateTime value);
        partial void OnEVT_IdChanged();
        partial void OnEVT_IdChanging(int value);
        partial void OnEVT_ImageChanged();
        partial void OnEVT_ImageChanging(string value);
        partial void OnEVT_LocationChanged();
        partial void OnEVT_LocationChanging(int value);
        partial void OnEVT_NameChanged();
        partial void OnEVT_NameChanging(string value);
        partial void OnEVT_RegistrationUrlChanged();
        partial void OnEVT_RegistrationUrlChanging(string value);
        partial void OnEVT_Start_DateChanged();
        partial void OnEVT_Start_DateChanging(DateTime value);
        partial void OnEVT_UserGroupChanged();
        partial void OnEVT_UserGroupChanging(int value);
        #endregion
        
        /// <summary>
        /// The parameterless constructor does nothing except run the OnCreated hook. No field has
        /// an initializer, so the hook sees strings as null, ints as 0 and DateTimes as
        /// DateTime.MinValue.
        /// </summary>
        public Event()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// The value must be at most 1000 characters to pass StringLength. A null value passes that
        /// attribute, so an unset description is accepted.
        /// </summary>
        [DataMember()]
        [StringLength(1000)]
        public string EVT_Description
        {
            // The getter reads the backing field directly and has no side effects.
            get
            {
                return this._evt_Description;
            }
            set
            {
                // The inequality check means assigning the current value does nothing: there is no
                // validation, no hook and no notification. String != compares contents ordinally,
                // so replacing null with an empty string still counts as a change.
                if ((this._evt_Description != value))
                {
                    // Validation runs before anything else is touched. If it throws, the field
                    // keeps its old value and neither hook nor any notification has run.
                    this.ValidateProperty("EVT_Description", value);
                    // The Changing hook receives the proposed value while the field still holds
                    // the old one, so an implementation can compare the two.
                    this.OnEVT_DescriptionChanging(value);
                    // The Changing and Changed notifications to the base Entity bracket the field
                    // write. Reordering them around the assignment would report the change at the
                    // wrong moment.
                    this.RaiseDataMemberChanging("EVT_Description");
                    this._evt_Description = value;
                    // The field already holds the new value when the base class is told about the
                    // change, so anything that reads the property in response sees the updated
                    // value.
                    this.RaiseDataMemberChanged("EVT_Description");
                    // The Changed hook runs last, after validation, the write and both
                    // notifications have finished.
                    this.OnEVT_DescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// No length or range annotation applies here. The end date is not compared with
        /// EVT_Start_Date, so an end date earlier than the start date is accepted.
        /// </summary>
        [DataMember()]
        public System.DateTime EVT_End_Date
        {
            get
            {
                return this._evt_End_Date;
            }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. Assigning the same
                // instant with a different Kind therefore counts as no change, and the stored Kind
                // stays as it was.
                if ((this._evt_End_Date != value))
                {
                    this.ValidateProperty("EVT_End_Date", value);
                    this.OnEVT_End_DateChanging(value);
                    this.RaiseDataMemberChanging("EVT_End_Date");
                    this._evt_End_Date = value;
                    this.RaiseDataMemberChanged("EVT_End_Date");
                    this.OnEVT_End_DateChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the only identity member of Event. GetIdentity returns this field.
        /// </summary>
        [Key()]
        [DataMember()]
        public int EVT_Id
        {
            get
            {
                return this._evt_Id;
            }
            set
            {
                if ((this._evt_Id != value))
                {
                    // On a new Event the field is already 0, so assigning 0 is skipped by the
                    // equality check and raises nothing.
                    this.ValidateProperty("EVT_Id", value);
                    this.OnEVT_IdChanging(value);
                    this.RaiseDataMemberChanging("EVT_Id");
                    this._evt_Id = value;
                    this.RaiseDataMemberChanged("EVT_Id");
                    this.OnEVT_IdChanged();
                }
            }
        }
        
        /// <summary>
        /// The value is limited to 255 characters. This class does not check what the string
        /// contains.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string EVT_Image
        {
            get
            {
                return this._evt_Image;
            }
            set
            {
                if ((this._evt_Image != value))
                {
                    this.ValidateProperty("EVT_Image", value);
                    this.OnEVT_ImageChanging(value);
                    this.RaiseDataMemberChanging("EVT_Image");
                    this._evt_Image = value;
                    this.RaiseDataMemberChanged("EVT_Image");
                    this.OnEVT_ImageChanged();
                }
            }
        }
        
        /// <summary>
        /// EVT_Location is a plain int that defaults to 0. Nothing in this class checks it against
        /// any Location's LOC_Id.
        /// </summary>
        [DataMember()]
        public int EVT_Location
        {
            get
            {
                return this._evt_Location;
            }
            set
            {
                if ((this._evt_Location != value))
                {
                    this.ValidateProperty("EVT_Location", value);
                    this.OnEVT_LocationChanging(value);
                    this.RaiseDataMemberChanging("EVT_Location");
                    this._evt_Location = value;
                    this.RaiseDataMemberChanged("EVT_Location");
                    this.OnEVT_LocationChanged();
                }
            }
        }
        
        /// <summary>
        /// The value is limited to 100 characters. For example, a 101-character name fails
        /// ValidateProperty and the old name stays.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string EVT_Name
        {
            get
            {
                return this._evt_Name;
            }
            set
            {
                if ((this._evt_Name != value))
                {
                    this.ValidateProperty("EVT_Name", value);
                    this.OnEVT_NameChanging(value);
                    this.RaiseDataMemberChanging("EVT_Name");
                    this._evt_Name = value;
                    this.RaiseDataMemberChanged("EVT_Name");
                    this.OnEVT_NameChanged();
                }
            }
        }
        
        /// <summary>
        /// The registration address is kept as an ordinary string of up to 255 characters. Its
        /// format is not checked here.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string EVT_RegistrationUrl
        {
            get
            {
                return this._evt_RegistrationUrl;
            }
            set
            {
                if ((this._evt_RegistrationUrl != value))
                {
                    this.ValidateProperty("EVT_RegistrationUrl", value);
                    this.OnEVT_RegistrationUrlChanging(value);
                    this.RaiseDataMemberChanging("EVT_RegistrationUrl");
                    this._evt_RegistrationUrl = value;
                    this.RaiseDataMemberChanged("EVT_RegistrationUrl");
                    this.OnEVT_RegistrationUrlChanged();
                }
            }
        }
        
        /// <summary>
        /// The start date follows the same equality and validation sequence as EVT_End_Date. It
        /// defaults to DateTime.MinValue until it is assigned.
        /// </summary>
        [DataMember()]
        public System.DateTime EVT_Start_Date
        {
            get
            {
                return this._evt_Start_Date;
            }
            set
            {
                if ((this._evt_Start_Date != value))
                {
                    this.ValidateProperty("EVT_Start_Date", value);
                    this.OnEVT_Start_DateChanging(value);
                    this.RaiseDataMemberChanging("EVT_Start_Date");
                    this._evt_Start_Date = value;
                    this.RaiseDataMemberChanged("EVT_Start_Date");
                    this.OnEVT_Start_DateChanged();
                }
            }
        }
        
        /// <summary>
        /// EVT_UserGroup is an int with no annotation beyond DataMember. A value of 0 is the same
        /// as unset, as far as the equality check can tell.
        /// </summary>
        [DataMember()]
        public int EVT_UserGroup
        {
            get
            {
                return this._evt_UserGroup;
            }
            set
            {
                if ((this._evt_UserGroup != value))
                {
                    this.ValidateProperty("EVT_UserGroup", value);
                    this.OnEVT_UserGroupChanging(value);
                    this.RaiseDataMemberChanging("EVT_UserGroup");
                    this._evt_UserGroup = value;
                    this.RaiseDataMemberChanged("EVT_UserGroup");
                    this.OnEVT_UserGroupChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The method returns the boxed backing field rather than going through the property.
            // The identity is therefore whatever int was last written to EVT_Id, with 0 for a new
            // instance.
            return this._evt_Id;
        }
        
        /// <summary>
        /// These backing fields hold the only state of Event. Each one is written only by its
        /// property setter.
        /// </summary>
        private string _evt_Description;
        
        /// <summary>
        /// The default value is DateTime.MinValue, which a setter treats as no change if the same
        /// value is assigned.
        /// </summary>
        private System.DateTime _evt_End_Date;
        
        /// <summary>
        /// Changing this field through EVT_Id also changes the result of GetIdentity.
        /// </summary>
        private int _evt_Id;
        
        private string _evt_Image;
        
        private int _evt_Location;
        
        private string _evt_Name;
        
        private string _evt_RegistrationUrl;
        
        private System.DateTime _evt_Start_Date;
        
        /// <summary>
        /// EVT_UserGroup is the last Event field. Event has nine fields, and each matches one
        /// DataMember property.
        /// </summary>
        private int _evt_UserGroup;
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed partial class EventFeedback : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// EventFeedback has the same hook pattern as Event, one Changing and one Changed hook per
        /// property plus OnCreated.
        /// </summary>
        partial void OnCreated();
        partial void OnEFB_DateTimeChanged();
        /// <summary>
        /// The Changing hook for the timestamp takes a nullable value, so it may receive null when
        /// the timestamp is cleared.
        /// </summary>
        partial void OnEFB_DateTimeChanging(System.Nullable<DateTime> value);
        partial void OnEFB_EventIDChanged();
        partial void OnEFB_EventIDChanging(int value);
        partial void OnEFB_FeedbackContentChanged();
        partial void OnEFB_FeedbackContentChanging(string value);
        partial void OnEFB_FeedbackTypeChanged();
        partial void OnEFB_FeedbackTypeChanging(string value);
        partial void OnEFB_IDChanged();
        partial void OnEFB_IDChanging(int value);
        partial void OnEFB_UserIDChanged();
        partial void OnEFB_UserIDChanging(string value);
        #endregion
        
        /// <summary>
        /// As in Event, the constructor only runs OnCreated, with every field at its default and
        /// EFB_DateTime null.
        /// </summary>
        public EventFeedback()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// This is the only nullable property in the file. Leaving it null is a valid state, and
        /// clearing it is a change that goes through the full setter sequence.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> EFB_DateTime
        {
            get
            {
                return this._efb_DateTime;
            }
            set
            {
                // Lifted nullable inequality decides here. Null compared with null is equal, so
                // nothing is raised. Null compared with a date, or a date compared with a
                // different date, is a change.
                if ((this._efb_DateTime != value))
                {
                    // No annotation restricts the timestamp, so validation covers only whatever
                    // applies to a nullable DateTime member.
                    this.ValidateProperty("EFB_DateTime", value);
                    this.OnEFB_DateTimeChanging(value);
                    this.RaiseDataMemberChanging("EFB_DateTime");
                    this._efb_DateTime = value;
                    this.RaiseDataMemberChanged("EFB_DateTime");
                    this.OnEFB_DateTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// The int EFB_EventID is not validated against any Event instance here. Its default is 0.
        /// </summary>
        [DataMember()]
        public int EFB_EventID
        {
            get
            {
                return this._efb_EventID;
            }
            set
            {
                if ((this._efb_EventID != value))
                {
                    this.ValidateProperty("EFB_EventID", value);
                    this.OnEFB_EventIDChanging(value);
                    this.RaiseDataMemberChanging("EFB_EventID");
                    this._efb_EventID = value;
                    this.RaiseDataMemberChanged("EFB_EventID");
                    this.OnEFB_EventIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Feedback text is limited to 500 characters.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        public string EFB_FeedbackContent
        {
            get
            {
                return this._efb_FeedbackContent;
            }
            set
            {
                if ((this._efb_FeedbackContent != value))
                {
                    this.ValidateProperty("EFB_FeedbackContent", value);
                    this.OnEFB_FeedbackContentChanging(value);
                    this.RaiseDataMemberChanging("EFB_FeedbackContent");
                    this._efb_FeedbackContent = value;
                    this.RaiseDataMemberChanged("EFB_FeedbackContent");
                    this.OnEFB_FeedbackContentChanged();
                }
            }
        }
        
        /// <summary>
        /// The type string allows at most 10 characters. For example, a value of 11 characters is
        /// rejected before the Changing hook runs.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string EFB_FeedbackType
        {
            get
            {
                return this._efb_FeedbackType;
            }
            set
            {
                if ((this._efb_FeedbackType != value))
                {
                    this.ValidateProperty("EFB_FeedbackType", value);
                    this.OnEFB_FeedbackTypeChanging(value);
                    this.RaiseDataMemberChanging("EFB_FeedbackType");
                    this._efb_FeedbackType = value;
                    this.RaiseDataMemberChanged("EFB_FeedbackType");
                    this.OnEFB_FeedbackTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// EFB_ID is the sole key of EventFeedback. Its backing field name differs in case from the
        /// property, but this setter is the only code that writes it.
        /// </summary>
        [Key()]
        [DataMember()]
        public int EFB_ID
        {
            get
            {
                return this._efb_id;
            }
            set
            {
                if ((this._efb_id != value))
                {
                    this.ValidateProperty("EFB_ID", value);
                    this.OnEFB_IDChanging(value);
                    this.RaiseDataMemberChanging("EFB_ID");
                    this._efb_id = value;
                    this.RaiseDataMemberChanged("EFB_ID");
                    this.OnEFB_IDChanged();
                }
            }
        }
        
        /// <summary>
        /// The user identifier is stored as a string of up to 100 characters and is not linked to
        /// any other type in this file.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        public string EFB_UserID
        {
            get
            {
                return this._efb_UserID;
            }
            set
            {
                if ((this._efb_UserID != value))
                {
                    this.ValidateProperty("EFB_UserID", value);
                    this.OnEFB_UserIDChanging(value);
                    this.RaiseDataMemberChanging("EFB_UserID");
                    this._efb_UserID = value;
                    this.RaiseDataMemberChanged("EFB_UserID");
                    this.OnEFB_UserIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed _efb_id value, with 0 for a new instance.
            return this._efb_id;
        }
        
        /// <summary>
        /// The timestamp starts as null, unlike the DateTime fields in Event, which start at
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _efb_DateTime;
        
        /// <summary>
        /// EFB_EventID is stored independently of any Event object.
        /// </summary>
        private int _efb_EventID;
        
        private string _efb_FeedbackContent;
        
        private string _efb_FeedbackType;
        
        /// <summary>
        /// This is the key field. It is written only through EFB_ID.
        /// </summary>
        private int _efb_id;
        
        private string _efb_UserID;
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed partial class Job : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// Job declares a Changing and Changed hook for each of its nine properties, in the same
        /// alphabetical order as the properties below.
        /// </summary>
        partial void OnCreated();
        partial void OnJOB_ContactEmailChanged();
        partial void OnJOB_ContactEmailChanging(string value);
        partial void OnJOB_ContactFirstNameChanged();
        partial void OnJOB_ContactFirstNameChanging(string value);
        partial void OnJOB_ContactLastNameChanged();
        partial void OnJOB_ContactLastNameChanging(string value);
        partial void OnJOB_ContactPhoneChanged();
        partial void OnJOB_ContactPhoneChanging(string value);
        partial void OnJOB_DescriptionChanged();
        partial void OnJOB_DescriptionChanging(string value);
        partial void OnJOB_ExpirationDateChanged();
        partial void OnJOB_ExpirationDateChanging(DateTime value);
        partial void OnJOB_IdChanged();
        partial void OnJOB_IdChanging(int value);
        partial void OnJOB_PostDateChanged();
        partial void OnJOB_PostDateChanging(DateTime value);
        partial void OnJOB_TitleChanged();
        partial void OnJOB_TitleChanging(string value);
        #endregion
        
        /// <summary>
        /// The constructor runs OnCreated with all nine fields unset: strings null, JOB_Id 0 and
        /// both dates DateTime.MinValue.
        /// </summary>
        public Job()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Every Job property carries Key, so all nine values together form the identity, not
        /// JOB_Id alone. Editing any one of them changes what GetIdentity returns.
        /// </summary>
        [Key()]
        [DataMember()]
        [StringLength(100)]
        public string JOB_ContactEmail
        {
            get
            {
                return this._job_ContactEmail;
            }
            set
            {
                if ((this._job_ContactEmail != value))
                {
                    this.ValidateProperty("JOB_ContactEmail", value);
                    this.OnJOB_ContactEmailChanging(value);
                    this.RaiseDataMemberChanging("JOB_ContactEmail");
                    this._job_ContactEmail = value;
                    this.RaiseDataMemberChanged("JOB_ContactEmail");
                    this.OnJOB_ContactEmailChanged();
                }
            }
        }
        
        /// <summary>
        /// The first name is limited to 30 characters and also takes part in the composite key.
        /// </summary>
        [Key()]
        [DataMember()]
        [StringLength(30)]
        public string JOB_ContactFirstName
        {
            get
            {
                return this._job_ContactFirstName;
            }
            set
            {
                if ((this._job_ContactFirstName != value))
                {
                    this.ValidateProperty("JOB_ContactFirstName", value);
                    this.OnJOB_ContactFirstNameChanging(value);
                    this.RaiseDataMemberChanging("JOB_ContactFirstName");
                    this._job_ContactFirstName = value;
                    this.RaiseDataMemberChanged("JOB_ContactFirstName");
                    this.OnJOB_ContactFirstNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The last name allows up to 50 characters. Like every Job property, it is part of the
        /// key.
        /// </summary>
        [Key()]
        [DataMember()]
        [StringLength(50)]
        public string JOB_ContactLastName
        {
            get
            {
                return this._job_ContactLastName;
            }
            set
            {
                if ((this._job_ContactLastName != value))
                {
                    this.ValidateProperty("JOB_ContactLastName", value);
                    this.OnJOB_ContactLastNameChanging(value);
                    this.RaiseDataMemberChanging("JOB_ContactLastName");
                    this._job_ContactLastName = value;
                    this.RaiseDataMemberChanged("JOB_ContactLastName");
                    this.OnJOB_ContactLastNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The phone allows at most 10 characters. Formatted numbers with separators can exceed
        /// that and fail validation.
        /// </summary>
        [Key()]
        [DataMember()]
        [StringLength(10)]
        public string JOB_ContactPhone
        {
            get
            {
                return this._job_ContactPhone;
            }
            set
            {
                if ((this._job_ContactPhone != value))
                {
                    this.ValidateProperty("JOB_ContactPhone", value);
                    this.OnJOB_ContactPhoneChanging(value);
                    this.RaiseDataMemberChanging("JOB_ContactPhone");
                    this._job_ContactPhone = value;
                    this.RaiseDataMemberChanged("JOB_ContactPhone");
                    this.OnJOB_ContactPhoneChanged();
                }
            }
        }
        
        /// <summary>
        /// Even the 1000-character description is a key member, so the full text of the description
        /// feeds into the identity.
        /// </summary>
        [Key()]
        [DataMember()]
        [StringLength(1000)]
        public string JOB_Description
        {
            get
            {
                return this._job_Description;
            }
            set
            {
                if ((this._job_Description != value))
                {
                    this.ValidateProperty("JOB_Description", value);
                    this.OnJOB_DescriptionChanging(value);
                    this.RaiseDataMemberChanging("JOB_Description");
                    this._job_Description = value;
                    this.RaiseDataMemberChanged("JOB_Description");
                    this.OnJOB_DescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// The expiration date is not compared with JOB_PostDate. Its equality check ignores
        /// DateTimeKind, as described for EVT_End_Date.
        /// </summary>
        [Key()]
        [DataMember()]
        public System.DateTime JOB_ExpirationDate
        {
            get
            {
                return this._job_ExpirationDate;
            }
            set
            {
                if ((this._job_ExpirationDate != value))
                {
                    this.ValidateProperty("JOB_ExpirationDate", value);
                    this.OnJOB_ExpirationDateChanging(value);
                    this.RaiseDataMemberChanging("JOB_ExpirationDate");
                    this._job_ExpirationDate = value;
                    this.RaiseDataMemberChanged("JOB_ExpirationDate");
                    this.OnJOB_ExpirationDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The numeric id is one of the nine key values rather than the identity by itself. Two
        /// Jobs with the same JOB_Id but different titles yield different identity values.
        /// </summary>
        [Key()]
        [DataMember()]
        public int JOB_Id
        {
            get
            {
                return this._job_Id;
            }
            set
            {
                if ((this._job_Id != value))
                {
                    this.ValidateProperty("JOB_Id", value);
                    this.OnJOB_IdChanging(value);
                    this.RaiseDataMemberChanging("JOB_Id");
                    this._job_Id = value;
                    this.RaiseDataMemberChanged("JOB_Id");
                    this.OnJOB_IdChanged();
                }
            }
        }
        
        /// <summary>
        /// The post date defaults to DateTime.MinValue and is part of the key.
        /// </summary>
        [Key()]
        [DataMember()]
        public System.DateTime JOB_PostDate
        {
            get
            {
                return this._job_PostDate;
            }
            set
            {
                if ((this._job_PostDate != value))
                {
                    this.ValidateProperty("JOB_PostDate", value);
                    this.OnJOB_PostDateChanging(value);
                    this.RaiseDataMemberChanging("JOB_PostDate");
                    this._job_PostDate = value;
                    this.RaiseDataMemberChanged("JOB_PostDate");
                    this.OnJOB_PostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// The title is limited to 50 characters. It is the last of the nine key members.
        /// </summary>
        [Key()]
        [DataMember()]
        [StringLength(50)]
        public string JOB_Title
        {
            get
            {
                return this._job_Title;
            }
            set
            {
                if ((this._job_Title != value))
                {
                    this.ValidateProperty("JOB_Title", value);
                    this.OnJOB_TitleChanging(value);
                    this.RaiseDataMemberChanging("JOB_Title");
                    this._job_Title = value;
                    this.RaiseDataMemberChanged("JOB_Title");
                    this.OnJOB_TitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // EntityKey.Create receives the nine backing fields in the same order as the
            // properties are declared. Changing the argument order or dropping a field would
            // change the identity value produced for the same data.
            return EntityKey.Create(this._job_ContactEmail, this._job_ContactFirstName, this._job_ContactLastName, this._job_ContactPhone, this._job_Description, this._job_ExpirationDate, this._job_Id, this._job_PostDate, this._job_Title);
        }
        
        /// <summary>
        /// These nine fields are the only state of Job, and all of them feed GetIdentity.
        /// </summary>
        private string _job_ContactEmail;
        
        private string _job_ContactFirstName;
        
        private string _job_ContactLastName;
        
        private string _job_ContactPhone;
        
        private string _job_Description;
        
        /// <summary>
        /// The two DateTime fields hold DateTime.MinValue until they are assigned, and that default
        /// value is part of the identity of a new Job.
        /// </summary>
        private System.DateTime _job_ExpirationDate;
        
        private int _job_Id;
        
        private System.DateTime _job_PostDate;
        
        private string _job_Title;
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed partial class Location : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// Location has one Changing and one Changed hook pair for each of its eleven properties,
        /// plus OnCreated.
        /// </summary>
        partial void OnCreated();
        partial void OnLOC_CityChanged();
        partial void OnLOC_CityChanging(string value);
        partial void OnLOC_CommentsChanged();
        partial void OnLOC_CommentsChanging(string value);
        partial void OnLOC_CountryChanged();
        partial void OnLOC_CountryChanging(string value);
        partial void OnLOC_IdChanged();
        partial void OnLOC_IdChanging(int value);
        partial void OnLOC_LatChanged();
        partial void OnLOC_LatChanging(string value);
        partial void OnLOC_LongChanged();
        partial void OnLOC_LongChanging(string value);
        partial void OnLOC_NameChanged();
        partial void OnLOC_NameChanging(string value);
        partial void OnLOC_PostalcodeChanged();
        partial void OnLOC_PostalcodeChanging(string value);
        partial void OnLOC_StateChanged();
        partial void OnLOC_StateChanging(string value);
        partial void OnLOC_StreetAddress1Changed();
        partial void OnLOC_StreetAddress1Changing(string value);
        partial void OnLOC_StreetAddress2Changed();
        partial void OnLOC_StreetAddress2Changing(string value);
        #endregion
        
        /// <summary>
        /// The constructor leaves every string null and LOC_Id at 0 before calling OnCreated.
        /// </summary>
        public Location()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// The city is limited to 30 characters, and a null city passes validation.
        /// </summary>
        [DataMember()]
        [StringLength(30)]
        public string LOC_City
        {
            get
            {
                return this._loc_City;
            }
            set
            {
                if ((this._loc_City != value))
                {
                    this.ValidateProperty("LOC_City", value);
                    this.OnLOC_CityChanging(value);
                    this.RaiseDataMemberChanging("LOC_City");
                    this._loc_City = value;
                    this.RaiseDataMemberChanged("LOC_City");
                    this.OnLOC_CityChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(255)]
        public string LOC_Comments
        {
            get
            {
                return this._loc_Comments;
            }
            set
            {
                if ((this._loc_Comments != value))
                {
                    this.ValidateProperty("LOC_Comments", value);
                    this.OnLOC_CommentsChanging(value);
                    this.RaiseDataMemberChanging("LOC_Comments");
                    this._loc_Comments = value;
                    this.RaiseDataMemberChanged("LOC_Comments");
                    this.OnLOC_CommentsChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string LOC_Country
        {
            get
            {
                return this._loc_Country;
            }
            set
            {
                if ((this._loc_Country != value))
                {
                    this.ValidateProperty("LOC_Country", value);
                    this.OnLOC_CountryChanging(value);
                    this.RaiseDataMemberChanging("LOC_Country");
                    this._loc_Country = value;
                    this.RaiseDataMemberChanged("LOC_Country");
                    this.OnLOC_CountryChanged();
                }
            }
        }
        
        /// <summary>
        /// LOC_Id is the single key of Location, and GetIdentity returns its backing field.
        /// </summary>
        [Key()]
        [DataMember()]
        public int LOC_Id
        {
            get
            {
                return this._loc_Id;
            }
            set
            {
                if ((this._loc_Id != value))
                {
                    this.ValidateProperty("LOC_Id", value);
                    this.OnLOC_IdChanging(value);
                    this.RaiseDataMemberChanging("LOC_Id");
                    this._loc_Id = value;
                    this.RaiseDataMemberChanged("LOC_Id");
                    this.OnLOC_IdChanged();
                }
            }
        }
        
        /// <summary>
        /// Latitude is stored as a string of up to 20 characters with no numeric or range check, so
        /// any text that fits is accepted.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string LOC_Lat
        {
            get
            {
                return this._loc_Lat;
            }
            set
            {
                if ((this._loc_Lat != value))
                {
                    this.ValidateProperty("LOC_Lat", value);
                    this.OnLOC_LatChanging(value);
                    this.RaiseDataMemberChanging("LOC_Lat");
                    this._loc_Lat = value;
                    this.RaiseDataMemberChanged("LOC_Lat");
                    this.OnLOC_LatChanged();
                }
            }
        }
        
        /// <summary>
        /// Longitude follows the same rule as LOC_Lat: it is a string of at most 20 characters and
        /// is not parsed.
        /// </summary>
        [DataMember()]
        [StringLength(20)]
        public string LOC_Long
        {
            get
            {
                return this._loc_Long;
            }
            set
            {
                if ((this._loc_Long != value))
                {
                    this.ValidateProperty("LOC_Long", value);
                    this.OnLOC_LongChanging(value);
                    this.RaiseDataMemberChanging("LOC_Long");
                    this._loc_Long = value;
                    this.RaiseDataMemberChanged("LOC_Long");
                    this.OnLOC_LongChanged();
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string LOC_Name
        {
            get
            {
                return this._loc_Name;
            }
            set
            {
                if ((this._loc_Name != value))
                {
                    this.ValidateProperty("LOC_Name", value);
                    this.OnLOC_NameChanging(value);
                    this.RaiseDataMemberChanging("LOC_Name");
                    this._loc_Name = value;
                    this.RaiseDataMemberChanged("LOC_Name");
                    this.OnLOC_NameChanged();
                }
            }
        }
        
        /// <summary>
        /// The postal code is capped at 10 characters. Its format is not checked.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string LOC_Postalcode
        {
            get
            {
                return this._loc_Postalcode;
            }
            set
            {
                if ((this._loc_Postalcode != value))
                {
                    this.ValidateProperty("LOC_Postalcode", value);
                    this.OnLOC_PostalcodeChanging(value);
                    this.RaiseDataMemberChanging("LOC_Postalcode");
                    this._loc_Postalcode = value;
                    this.RaiseDataMemberChanged("LOC_Postalcode");
                    this.OnLOC_PostalcodeChanged();
                }
            }
        }
        
        /// <summary>
        /// The state allows at most 2 characters. For example, a two-letter value passes, while a
        /// spelled-out name fails validation and leaves the old value in place.
        /// </summary>
        [DataMember()]
        [StringLength(2)]
        public string LOC_State
        {
            get
            {
                return this._loc_State;
            }
            set
            {
                if ((this._loc_State != value))
                {
                    this.ValidateProperty("LOC_State", value);
                    this.OnLOC_StateChanging(value);
                    this.RaiseDataMemberChanging("LOC_State");
                    this._loc_State = value;
                    this.RaiseDataMemberChanged("LOC_State");
                    this.OnLOC_StateChanged();
                }
            }
        }
        
        /// <summary>
        /// The first street line allows up to 255 characters.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string LOC_StreetAddress1
        {
            get
            {
                return this._loc_StreetAddress1;
            }
            set
            {
                if ((this._loc_StreetAddress1 != value))
                {
                    this.ValidateProperty("LOC_StreetAddress1", value);
                    this.OnLOC_StreetAddress1Changing(value);
                    this.RaiseDataMemberChanging("LOC_StreetAddress1");
                    this._loc_StreetAddress1 = value;
                    this.RaiseDataMemberChanged("LOC_StreetAddress1");
                    this.OnLOC_StreetAddress1Changed();
                }
            }
        }
        
        /// <summary>
        /// The second street line has the same 255-character limit and may stay null.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        public string LOC_StreetAddress2
        {
            get
            {
                return this._loc_StreetAddress2;
            }
            set
            {
                if ((this._loc_StreetAddress2 != value))
                {
                    this.ValidateProperty("LOC_StreetAddress2", value);
                    this.OnLOC_StreetAddress2Changing(value);
                    this.RaiseDataMemberChanging("LOC_StreetAddress2");
                    this._loc_StreetAddress2 = value;
                    this.RaiseDataMemberChanged("LOC_StreetAddress2");
                    this.OnLOC_StreetAddress2Changed();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed _loc_Id value, so two Location instances with the same id
            // share an identity whatever their other fields hold.
            return this._loc_Id;
        }
        
        /// <summary>
        /// These eleven fields are the whole state of a Location, and each is written only by its
        /// own setter.
        /// </summary>
        private string _loc_City;
        
        private string _loc_Comments;
        
        private string _loc_Country;
        
        /// <summary>
        /// The key field starts at 0 for a new instance.
        /// </summary>
        private int _loc_Id;
        
        /// <summary>
        /// Latitude and longitude are stored as strings, not as numbers.
        /// </summary>
        private string _loc_Lat;
        
        private string _loc_Long;
        
        private string _loc_Name;
        
        private string _loc_Postalcode;
        
        private string _loc_State;
        
        private string _loc_StreetAddress1;
        
        /// <summary>
        /// LOC_StreetAddress2 is the last Location field. It has no initializer, so it stays null
        /// until it is assigned.
        /// </summary>
        private string _loc_StreetAddress2;
    }
}
