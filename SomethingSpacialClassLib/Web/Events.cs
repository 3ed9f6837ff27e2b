/*
 * Defines the event record that is exchanged as a data contract. Each property wraps a private
 * field. Its setter ignores a value equal to the current one. Otherwise it validates the value,
 * raises a changing notification, stores the value and then raises a changed notification.
 * StringLength attributes cap the text properties. EVT_Id is the only Key property, and
 * GetIdentity returns it as the instance's identity. EVT_Location and EVT_UserGroup hold plain
 * integers, not object references.
 */
namespace SomethingSpacialClassLib.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;


    /// <summary>
    /// Serialized member names are qualified by this namespace, so changing it changes the contract
    /// that serialized data must match.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class Events : global::System.Windows.Ria.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Events"/> class.
        /// </summary>
        public Events()
        {
        }

        private string _evt_Description;

        /// <summary>
        /// Caps EVT_Description at 1000 characters. A null string passes this attribute, because
        /// StringLength only measures non-null values.
        /// </summary>
        [StringLength(1000)]
        
        
        [DataMember()]
        
        public string EVT_Description
        {
            get
            {
                return this._evt_Description;
            }
            set
            {
                // String != compares contents, so assigning an equal string skips validation and
                // raises no notifications.
                if (this._evt_Description != value)
                {
                    // Validation runs before anything changes, so if it throws, the field keeps
                    // its old value and neither notification is raised. The name passed must match
                    // the property name, because it is how the member is identified to the base
                    // class.
                    this.ValidateProperty("EVT_Description", value);
                    // The changing notification is raised while the old value is still stored, and
                    // the changed notification only after the assignment. Listeners therefore see
                    // both sides of the update.
                    this.RaiseDataMemberChanging("EVT_Description");
                    this._evt_Description = value;
                    this.RaiseDataMemberChanged("EVT_Description");
                }
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue until it is first assigned.
        /// </summary>
        private DateTime _evt_End_Date;

        
        [DataMember()]
        
        public DateTime EVT_End_Date
        {
            get
            {
                return this._evt_End_Date;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind counts
                // as unchanged and is not stored.
                if (this._evt_End_Date != value)
                {
                    this.ValidateProperty("EVT_End_Date", value);
                    this.RaiseDataMemberChanging("EVT_End_Date");
                    this._evt_End_Date = value;
                    this.RaiseDataMemberChanged("EVT_End_Date");
                }
            }
        }

        private int _evt_Id;
        
        /// <summary>
        /// The only Key property here. GetIdentity returns this same field.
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
                if (this._evt_Id != value)
                {
                    this.ValidateProperty("EVT_Id", value);
                    this.RaiseDataMemberChanging("EVT_Id");
                    this._evt_Id = value;
                    this.RaiseDataMemberChanged("EVT_Id");
                }
            }
        }

        private string _evt_Image;

        [StringLength(255)]
        
        
        [DataMember()]
        
        public string EVT_Image
        {
            get
            {
                return this._evt_Image;
            }
            set
            {
                if (this._evt_Image != value)
                {
                    this.ValidateProperty("EVT_Image", value);
                    this.RaiseDataMemberChanging("EVT_Image");
                    this._evt_Image = value;
                    this.RaiseDataMemberChanged("EVT_Image");
                }
            }
        }

        /// <summary>
        /// A plain integer with no Key or length constraint. This class does not check it against
        /// any location record.
        /// </summary>
        private int _evt_Location;

        
        [DataMember()]
        
        public int EVT_Location
        {
            get
            {
                return this._evt_Location;
            }
            set
            {
                if (this._evt_Location != value)
                {
                    this.ValidateProperty("EVT_Location", value);
                    this.RaiseDataMemberChanging("EVT_Location");
                    this._evt_Location = value;
                    this.RaiseDataMemberChanged("EVT_Location");
                }
            }
        }

        private string _evt_Name;

        
        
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
                if (this._evt_Name != value)
                {
                    this.ValidateProperty("EVT_Name", value);
                    this.RaiseDataMemberChanging("EVT_Name");
                    this._evt_Name = value;
                    this.RaiseDataMemberChanged("EVT_Name");
                }
            }
        }

        private string _evt_RegistrationUrl;

        [StringLength(255)]
        
        
        [DataMember()]
        
        public string EVT_RegistrationUrl
        {
            get
            {
                return this._evt_RegistrationUrl;
            }
            set
            {
                if (this._evt_RegistrationUrl != value)
                {
                    this.ValidateProperty("EVT_RegistrationUrl", value);
                    this.RaiseDataMemberChanging("EVT_RegistrationUrl");
                    this._evt_RegistrationUrl = value;
                    this.RaiseDataMemberChanged("EVT_RegistrationUrl");
                }
            }
        }

        private DateTime _evt_Start_Date;

        
        [DataMember()]
        
        public DateTime EVT_Start_Date
        {
            get
            {
                return this._evt_Start_Date;
            }
            set
            {
                if (this._evt_Start_Date != value)
                {
                    this.ValidateProperty("EVT_Start_Date", value);
                    this.RaiseDataMemberChanging("EVT_Start_Date");
                    this._evt_Start_Date = value;
                    this.RaiseDataMemberChanged("EVT_Start_Date");
                }
            }
        }

        /// <summary>
        /// Like EVT_Location, this is an unconstrained integer with no link to another entity in
        /// this class.
        /// </summary>
        private int _evt_UserGroup;

        
        [DataMember()]
        
        public int EVT_UserGroup
        {
            get
            {
                return this._evt_UserGroup;
            }
            set
            {
                if (this._evt_UserGroup != value)
                {
                    this.ValidateProperty("EVT_UserGroup", value);
                    this.RaiseDataMemberChanging("EVT_UserGroup");
                    this._evt_UserGroup = value;
                    this.RaiseDataMemberChanged("EVT_UserGroup");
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
            // Returns the int boxed as an object. A new instance reports 0 until EVT_Id is set, so
            // two unsaved instances both yield 0.
            return _evt_Id;
        }

        #endregion
    }
}
