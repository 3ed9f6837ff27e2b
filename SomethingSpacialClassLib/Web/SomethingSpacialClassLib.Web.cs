/*
 * Defines three client-side entity types, Event, EventFeedback and Job. Each derives from the RIA
 * Services Entity base and exposes its fields as serializable data members. Every property follows
 * one pattern: the getter returns a private backing field, and the setter does nothing when the
 * value is unchanged. Otherwise the setter validates the new value, raises the changing
 * notification, stores the value and raises the changed notification. StringLength attributes set
 * the maximum lengths that validation checks, and Key attributes mark the members each GetIdentity
 * override turns into an identity. Event and EventFeedback are keyed by a single integer, while
 * Job is keyed by all nine of its members.
 */
namespace SomethingSpacialClassLib.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Windows.Ria;
    
    
    /// <summary>
    /// The 'Event' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class Event : Entity
    {
        
        /// <summary>
        /// Backing fields hold the raw values. Writing them directly skips the validation and the
        /// changing and changed notifications that the property setters raise.
        /// </summary>
        private string _evt_Description;
        
        private System.DateTime _evt_End_Date;
        
        private int _evt_Id;
        
        private string _evt_Image;
        
        private int _evt_Location;
        
        private string _evt_Name;
        
        private string _evt_RegistrationUrl;
        
        private System.DateTime _evt_Start_Date;
        
        private int _evt_UserGroup;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Event()
        {
        }
        
        /// <summary>
        /// Serialized as a data member; validation rejects strings longer than 1000 characters,
        /// while null passes the StringLength check.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(1000)]
        public string EVT_Description
        {
            get
            {
                return this._evt_Description;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string, even a
                // different instance, raises no notifications and skips validation.
                if ((this._evt_Description != value))
                {
                    // Validation runs before any notification or assignment, so the field still
                    // holds the old value while the new one is checked against the 1000-character
                    // limit.
                    this.ValidateProperty("EVT_Description", value);
                    // Changing is raised before the field is written and Changed after it, so
                    // listeners of the first still see the old value and listeners of the second
                    // see the new one.
                    this.RaiseDataMemberChanging("EVT_Description");
                    this._evt_Description = value;
                    this.RaiseDataMemberChanged("EVT_Description");
                }
            }
        }
        
        /// <summary>
        /// No validation attribute is declared here, so ValidateProperty has no length rule to
        /// apply to this date.
        /// </summary>
        [DataMemberAttribute()]
        public System.DateTime EVT_End_Date
        {
            get
            {
                return this._evt_End_Date;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and raises nothing.
                if ((this._evt_End_Date != value))
                {
                    this.ValidateProperty("EVT_End_Date", value);
                    this.RaiseDataMemberChanging("EVT_End_Date");
                    this._evt_End_Date = value;
                    this.RaiseDataMemberChanged("EVT_End_Date");
                }
            }
        }
        
        /// <summary>
        /// EVT_Id is the only key member of Event, and GetIdentity returns its backing field.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int EVT_Id
        {
            get
            {
                return this._evt_Id;
            }
            set
            {
                // Because this value is the identity, changing it alters what GetIdentity reports
                // for the same instance.
                if ((this._evt_Id != value))
                {
                    this.ValidateProperty("EVT_Id", value);
                    this.RaiseDataMemberChanging("EVT_Id");
                    this._evt_Id = value;
                    this.RaiseDataMemberChanged("EVT_Id");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 255 characters fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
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
                    this.RaiseDataMemberChanging("EVT_Image");
                    this._evt_Image = value;
                    this.RaiseDataMemberChanged("EVT_Image");
                }
            }
        }
        
        /// <summary>
        /// Plain integer member with no validation attribute; the setter still goes through
        /// ValidateProperty and both notifications.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("EVT_Location");
                    this._evt_Location = value;
                    this.RaiseDataMemberChanged("EVT_Location");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 100 characters fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(100)]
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
                    this.RaiseDataMemberChanging("EVT_Name");
                    this._evt_Name = value;
                    this.RaiseDataMemberChanged("EVT_Name");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 255 characters fail validation, the same limit as EVT_Image.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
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
                    this.RaiseDataMemberChanging("EVT_RegistrationUrl");
                    this._evt_RegistrationUrl = value;
                    this.RaiseDataMemberChanged("EVT_RegistrationUrl");
                }
            }
        }
        
        /// <summary>
        /// Each date is validated on its own; nothing in this class relates EVT_Start_Date to
        /// EVT_End_Date.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("EVT_Start_Date");
                    this._evt_Start_Date = value;
                    this.RaiseDataMemberChanged("EVT_Start_Date");
                }
            }
        }
        
        /// <summary>
        /// Plain integer member with no validation attribute.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("EVT_UserGroup");
                    this._evt_UserGroup = value;
                    this.RaiseDataMemberChanged("EVT_UserGroup");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this entity instance.
        /// Entity instances with the same identity should be treated as references to the same persisted entity.
        /// An entity has a null identity if it has no primary key values.
        /// </summary>
        /// <returns>An object whose value uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed integer key, so two Event instances with the same EVT_Id have
            // equal identities. A freshly constructed Event has identity 0 until EVT_Id is set.
            return this._evt_Id;
        }
    }
    
    /// <summary>
    /// The 'EventFeedback' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class EventFeedback : Entity
    {
        
        /// <summary>
        /// Nullable, unlike the DateTime fields of Event and Job, so an EventFeedback can exist
        /// with no date set.
        /// </summary>
        private System.Nullable<System.DateTime> _efb_DateTime;
        
        private int _efb_EventID;
        
        private string _efb_FeedbackContent;
        
        private string _efb_FeedbackType;
        
        private int _efb_id;
        
        private string _efb_UserID;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EventFeedback()
        {
        }
        
        /// <summary>
        /// Null is an allowed value here. The lifted inequality treats null to null as unchanged
        /// and null to any date as a change.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> EFB_DateTime
        {
            get
            {
                return this._efb_DateTime;
            }
            set
            {
                if ((this._efb_DateTime != value))
                {
                    this.ValidateProperty("EFB_DateTime", value);
                    this.RaiseDataMemberChanging("EFB_DateTime");
                    this._efb_DateTime = value;
                    this.RaiseDataMemberChanged("EFB_DateTime");
                }
            }
        }
        
        /// <summary>
        /// Plain integer member with no validation attribute.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("EFB_EventID");
                    this._efb_EventID = value;
                    this.RaiseDataMemberChanged("EFB_EventID");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 500 characters fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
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
                    this.RaiseDataMemberChanging("EFB_FeedbackContent");
                    this._efb_FeedbackContent = value;
                    this.RaiseDataMemberChanged("EFB_FeedbackContent");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 10 characters fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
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
                    this.RaiseDataMemberChanging("EFB_FeedbackType");
                    this._efb_FeedbackType = value;
                    this.RaiseDataMemberChanged("EFB_FeedbackType");
                }
            }
        }
        
        /// <summary>
        /// EFB_ID is the single key member; it is stored in _efb_id, which GetIdentity returns.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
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
                    this.RaiseDataMemberChanging("EFB_ID");
                    this._efb_id = value;
                    this.RaiseDataMemberChanged("EFB_ID");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 100 characters fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(100)]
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
                    this.RaiseDataMemberChanging("EFB_UserID");
                    this._efb_UserID = value;
                    this.RaiseDataMemberChanged("EFB_UserID");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this entity instance.
        /// Entity instances with the same identity should be treated as references to the same persisted entity.
        /// An entity has a null identity if it has no primary key values.
        /// </summary>
        /// <returns>An object whose value uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed integer from _efb_id. A new EventFeedback therefore has identity
            // 0, like a new Event.
            return this._efb_id;
        }
    }
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class Job : Entity
    {
        
        private string _job_ContactEmail;
        
        private string _job_ContactFirstName;
        
        private string _job_ContactLastName;
        
        private string _job_ContactPhone;
        
        private string _job_Description;
        
        private System.DateTime _job_ExpirationDate;
        
        private int _job_Id;
        
        private System.DateTime _job_PostDate;
        
        private string _job_Title;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Job()
        {
        }
        
        /// <summary>
        /// Every member of Job carries KeyAttribute, so the whole record forms its key. This member
        /// allows at most 100 characters.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [StringLengthAttribute(100)]
        public string JOB_ContactEmail
        {
            get
            {
                return this._job_ContactEmail;
            }
            set
            {
                // Since this is a key member, any change here also changes the EntityKey that
                // GetIdentity builds.
                if ((this._job_ContactEmail != value))
                {
                    this.ValidateProperty("JOB_ContactEmail", value);
                    this.RaiseDataMemberChanging("JOB_ContactEmail");
                    this._job_ContactEmail = value;
                    this.RaiseDataMemberChanged("JOB_ContactEmail");
                }
            }
        }
        
        /// <summary>
        /// Key member limited to 30 characters.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [StringLengthAttribute(30)]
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
                    this.RaiseDataMemberChanging("JOB_ContactFirstName");
                    this._job_ContactFirstName = value;
                    this.RaiseDataMemberChanged("JOB_ContactFirstName");
                }
            }
        }
        
        /// <summary>
        /// Key member limited to 50 characters.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [StringLengthAttribute(50)]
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
                    this.RaiseDataMemberChanging("JOB_ContactLastName");
                    this._job_ContactLastName = value;
                    this.RaiseDataMemberChanged("JOB_ContactLastName");
                }
            }
        }
        
        /// <summary>
        /// Key member limited to 10 characters.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [StringLengthAttribute(10)]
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
                    this.RaiseDataMemberChanging("JOB_ContactPhone");
                    this._job_ContactPhone = value;
                    this.RaiseDataMemberChanged("JOB_ContactPhone");
                }
            }
        }
        
        /// <summary>
        /// Key member limited to 1000 characters, so the composite key can carry a long text value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [StringLengthAttribute(1000)]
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
                    this.RaiseDataMemberChanging("JOB_Description");
                    this._job_Description = value;
                    this.RaiseDataMemberChanged("JOB_Description");
                }
            }
        }
        
        /// <summary>
        /// Key member with no length rule; it takes part in the identity like the string members.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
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
                    this.RaiseDataMemberChanging("JOB_ExpirationDate");
                    this._job_ExpirationDate = value;
                    this.RaiseDataMemberChanged("JOB_ExpirationDate");
                }
            }
        }
        
        /// <summary>
        /// Integer key member. Unlike Event and EventFeedback, it is only one part of the identity,
        /// not the whole of it.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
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
                    this.RaiseDataMemberChanging("JOB_Id");
                    this._job_Id = value;
                    this.RaiseDataMemberChanged("JOB_Id");
                }
            }
        }
        
        /// <summary>
        /// Key member with no length rule.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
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
                    this.RaiseDataMemberChanging("JOB_PostDate");
                    this._job_PostDate = value;
                    this.RaiseDataMemberChanged("JOB_PostDate");
                }
            }
        }
        
        /// <summary>
        /// Key member limited to 50 characters.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [StringLengthAttribute(50)]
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
                    this.RaiseDataMemberChanging("JOB_Title");
                    this._job_Title = value;
                    this.RaiseDataMemberChanged("JOB_Title");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this entity instance.
        /// Entity instances with the same identity should be treated as references to the same persisted entity.
        /// An entity has a null identity if it has no primary key values.
        /// </summary>
        /// <returns>An object whose value uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Builds a composite key from all nine backing fields in the order listed here. Two
            // Job instances share an identity only when every one of the nine values matches. For
            // example, two jobs with JOB_Id 5 but different titles produce different keys.
            return EntityKey.Create(this._job_ContactEmail, this._job_ContactFirstName, this._job_ContactLastName, this._job_ContactPhone, this._job_Description, this._job_ExpirationDate, this._job_Id, this._job_PostDate, this._job_Title);
        }
    }
}
