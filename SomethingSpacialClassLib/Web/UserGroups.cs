/*
 * Defines the user-group record exchanged as a data contract. It has an integer key, UG_Id, and
 * nine string properties. Every string property is bounded by a StringLength limit. Each setter
 * ignores an unchanged value, validates the new one, raises the changing notification, stores the
 * value and raises the changed notification. GetIdentity returns the key field, so UG_Id alone
 * determines identity.
 */
namespace SomethingSpacialClassLib.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;


    /// <summary>
    /// Serialized member names are qualified by this namespace, so changing it changes the contract
    /// that serialized groups must match.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class UserGroups : global::System.Windows.Ria.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroups"/> class.
        /// </summary>
        public UserGroups()
        {
        }

        private string _ug_ContactEmail;

        /// <summary>
        /// Only the length is constrained, to 50 characters. Nothing here checks that the text is
        /// an email address.
        /// </summary>
        [StringLength(50)]
        
        
        [DataMember()]
        
        public string UG_ContactEmail
        {
            get
            {
                return this._ug_ContactEmail;
            }
            set
            {
                // Content comparison means reassigning an equal string does nothing.
                if (this._ug_ContactEmail != value)
                {
                    // Validation runs before the notifications and the assignment. A failing value
                    // leaves the stored one unchanged.
                    this.ValidateProperty("UG_ContactEmail", value);
                    this.RaiseDataMemberChanging("UG_ContactEmail");
                    this._ug_ContactEmail = value;
                    this.RaiseDataMemberChanged("UG_ContactEmail");
                }
            }
        }

        private string _ug_ContactName;

        /// <summary>
        /// Contact names may run to 150 characters. Null passes the length check.
        /// </summary>
        [StringLength(150)]
        
        
        [DataMember()]
        
        public string UG_ContactName
        {
            get
            {
                return this._ug_ContactName;
            }
            set
            {
                if (this._ug_ContactName != value)
                {
                    this.ValidateProperty("UG_ContactName", value);
                    this.RaiseDataMemberChanging("UG_ContactName");
                    this._ug_ContactName = value;
                    this.RaiseDataMemberChanged("UG_ContactName");
                }
            }
        }

        private string _ug_Description;

        [StringLength(1000)]
        
        
        [DataMember()]
        
        public string UG_Description
        {
            get
            {
                return this._ug_Description;
            }
            set
            {
                if (this._ug_Description != value)
                {
                    this.ValidateProperty("UG_Description", value);
                    this.RaiseDataMemberChanging("UG_Description");
                    this._ug_Description = value;
                    this.RaiseDataMemberChanged("UG_Description");
                }
            }
        }

        /// <summary>
        /// A single string capped at 100 characters. This class does not split or parse it.
        /// </summary>
        private string _ug_EmailList;

        
        
        [DataMember()]
        
        [StringLength(100)]
        public string UG_EmailList
        {
            get
            {
                return this._ug_EmailList;
            }
            set
            {
                if (this._ug_EmailList != value)
                {
                    this.ValidateProperty("UG_EmailList", value);
                    this.RaiseDataMemberChanging("UG_EmailList");
                    this._ug_EmailList = value;
                    this.RaiseDataMemberChanged("UG_EmailList");
                }
            }
        }

        private string _ug_Facebook;

        [StringLength(50)]
        
        
        [DataMember()]
        
        public string UG_Facebook
        {
            get
            {
                return this._ug_Facebook;
            }
            set
            {
                if (this._ug_Facebook != value)
                {
                    this.ValidateProperty("UG_Facebook", value);
                    this.RaiseDataMemberChanging("UG_Facebook");
                    this._ug_Facebook = value;
                    this.RaiseDataMemberChanged("UG_Facebook");
                }
            }
        }

        private int _ug_Id;
        
        /// <summary>
        /// The only Key property. GetIdentity returns this field, so instances with equal UG_Id
        /// share an identity.
        /// </summary>
        [Key()]
        
        [DataMember()]
        
        public int UG_Id
        {
            get
            {
                return this._ug_Id;
            }
            set
            {
                // Assigning the current id, for example 12 when it is already 12, raises no
                // notifications.
                if (this._ug_Id != value)
                {
                    this.ValidateProperty("UG_Id", value);
                    this.RaiseDataMemberChanging("UG_Id");
                    this._ug_Id = value;
                    this.RaiseDataMemberChanged("UG_Id");
                }
            }
        }

        private string _ug_Name;

        
        
        [DataMember()]
        
        [StringLength(50)]
        public string UG_Name
        {
            get
            {
                return this._ug_Name;
            }
            set
            {
                if (this._ug_Name != value)
                {
                    this.ValidateProperty("UG_Name", value);
                    this.RaiseDataMemberChanging("UG_Name");
                    this._ug_Name = value;
                    this.RaiseDataMemberChanged("UG_Name");
                }
            }
        }

        /// <summary>
        /// Capped at 100 characters. This class neither fetches nor checks anything at this value.
        /// </summary>
        private string _ug_NewsFeedSource;

        [StringLength(100)]
        
        
        [DataMember()]
        
        public string UG_NewsFeedSource
        {
            get
            {
                return this._ug_NewsFeedSource;
            }
            set
            {
                if (this._ug_NewsFeedSource != value)
                {
                    this.ValidateProperty("UG_NewsFeedSource", value);
                    this.RaiseDataMemberChanging("UG_NewsFeedSource");
                    this._ug_NewsFeedSource = value;
                    this.RaiseDataMemberChanged("UG_NewsFeedSource");
                }
            }
        }

        /// <summary>
        /// Capped at 50 characters, with no format check here.
        /// </summary>
        private string _ug_TweetSource;

        
        
        [DataMember()]
        
        [StringLength(50)]
        public string UG_TweetSource
        {
            get
            {
                return this._ug_TweetSource;
            }
            set
            {
                if (this._ug_TweetSource != value)
                {
                    this.ValidateProperty("UG_TweetSource", value);
                    this.RaiseDataMemberChanging("UG_TweetSource");
                    this._ug_TweetSource = value;
                    this.RaiseDataMemberChanged("UG_TweetSource");
                }
            }
        }

        /// <summary>
        /// The field name is lowercase, but validation and notifications use the property name,
        /// UG_URL.
        /// </summary>
        private string _ug_url;

        
        
        [DataMember()]
        
        [StringLength(100)]
        public string UG_URL
        {
            get
            {
                return this._ug_url;
            }
            set
            {
                if (this._ug_url != value)
                {
                    // If the property is renamed, this string must be updated to match, because it
                    // names the member to the base class.
                    this.ValidateProperty("UG_URL", value);
                    this.RaiseDataMemberChanging("UG_URL");
                    this._ug_url = value;
                    this.RaiseDataMemberChanged("UG_URL");
                }
            }
        }

        #region Entity Members

        /// <summary>
        /// Returns the key value that identifies this instance.
        /// </summary>
        /// <returns>Identifier for this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the int boxed as an object. A new instance reports 0 until UG_Id is set.
            return _ug_Id;
        }

        #endregion
    }
}
