/*
 * Defines the location record exchanged as a data contract. It has a single integer key, LOC_Id,
 * and ten string properties. Every string property carries a StringLength limit, ranging from 2 to
 * 255 characters. Each setter follows the same sequence: skip an unchanged value, validate, raise
 * the changing notification, assign, then raise the changed notification. GetIdentity returns the
 * key field, so LOC_Id is what distinguishes one instance from another.
 */
namespace SomethingSpacialClassLib.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;


    /// <summary>
    /// Serialized member names are qualified by this namespace, so altering it changes the contract
    /// that serialized locations must match.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class Locations : global::System.Windows.Ria.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Locations"/> class.
        /// </summary>
        public Locations()
        {
        }

        private string _loc_City;

        /// <summary>
        /// City is limited to 30 characters. Null is not rejected by the length check.
        /// </summary>
        [StringLength(30)]
        
        
        [DataMember()]
        
        public string LOC_City
        {
            get
            {
                return this._loc_City;
            }
            set
            {
                // Equal strings, compared by content, leave the value untouched and raise no
                // notifications.
                if (this._loc_City != value)
                {
                    // Validation precedes every change. If it throws, nothing is stored or raised,
                    // and the old value remains.
                    this.ValidateProperty("LOC_City", value);
                    this.RaiseDataMemberChanging("LOC_City");
                    this._loc_City = value;
                    this.RaiseDataMemberChanged("LOC_City");
                }
            }
        }

        private string _loc_Comments;

        [StringLength(255)]
        
        
        [DataMember()]
        
        public string LOC_Comments
        {
            get
            {
                return this._loc_Comments;
            }
            set
            {
                if (this._loc_Comments != value)
                {
                    this.ValidateProperty("LOC_Comments", value);
                    this.RaiseDataMemberChanging("LOC_Comments");
                    this._loc_Comments = value;
                    this.RaiseDataMemberChanged("LOC_Comments");
                }
            }
        }

        private string _loc_Country;

        
        
        /// <summary>
        /// Attribute order makes no difference. Country is limited to 20 characters, whether
        /// StringLength comes before or after DataMember.
        /// </summary>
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
                if (this._loc_Country != value)
                {
                    this.ValidateProperty("LOC_Country", value);
                    this.RaiseDataMemberChanging("LOC_Country");
                    this._loc_Country = value;
                    this.RaiseDataMemberChanged("LOC_Country");
                }
            }
        }

        private int _loc_Id;
        
        /// <summary>
        /// The single Key property. GetIdentity returns this field, so two instances with the same
        /// LOC_Id share an identity.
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
                // Assigning the current id, for example 7 when it is already 7, raises no
                // notifications.
                if (this._loc_Id != value)
                {
                    this.ValidateProperty("LOC_Id", value);
                    this.RaiseDataMemberChanging("LOC_Id");
                    this._loc_Id = value;
                    this.RaiseDataMemberChanged("LOC_Id");
                }
            }
        }

        /// <summary>
        /// Latitude is stored as text of at most 20 characters. No numeric format or range is
        /// checked here.
        /// </summary>
        private string _loc_Lat;

        
        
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
                if (this._loc_Lat != value)
                {
                    this.ValidateProperty("LOC_Lat", value);
                    this.RaiseDataMemberChanging("LOC_Lat");
                    this._loc_Lat = value;
                    this.RaiseDataMemberChanged("LOC_Lat");
                }
            }
        }

        /// <summary>
        /// Longitude is stored as text like LOC_Lat and has the same 20-character cap, with no
        /// numeric check.
        /// </summary>
        private string _loc_Long;

        [StringLength(20)]
        
        
        [DataMember()]
        
        public string LOC_Long
        {
            get
            {
                return this._loc_Long;
            }
            set
            {
                if (this._loc_Long != value)
                {
                    this.ValidateProperty("LOC_Long", value);
                    this.RaiseDataMemberChanging("LOC_Long");
                    this._loc_Long = value;
                    this.RaiseDataMemberChanged("LOC_Long");
                }
            }
        }

        private string _loc_Name;

        
        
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
                if (this._loc_Name != value)
                {
                    this.ValidateProperty("LOC_Name", value);
                    this.RaiseDataMemberChanging("LOC_Name");
                    this._loc_Name = value;
                    this.RaiseDataMemberChanged("LOC_Name");
                }
            }
        }

        private string _loc_Postalcode;

        
        
        /// <summary>
        /// Postal codes over 10 characters are rejected by the length limit.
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
                if (this._loc_Postalcode != value)
                {
                    this.ValidateProperty("LOC_Postalcode", value);
                    this.RaiseDataMemberChanging("LOC_Postalcode");
                    this._loc_Postalcode = value;
                    this.RaiseDataMemberChanged("LOC_Postalcode");
                }
            }
        }

        private string _loc_State;

        
        
        /// <summary>
        /// At most 2 characters, so a value like "AB" passes and "ABC" exceeds the limit.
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
                if (this._loc_State != value)
                {
                    // The name string must stay identical to the property name if the property is
                    // renamed, since it identifies the member being validated.
                    this.ValidateProperty("LOC_State", value);
                    this.RaiseDataMemberChanging("LOC_State");
                    this._loc_State = value;
                    this.RaiseDataMemberChanged("LOC_State");
                }
            }
        }

        private string _loc_StreetAddress1;

        
        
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
                if (this._loc_StreetAddress1 != value)
                {
                    this.ValidateProperty("LOC_StreetAddress1", value);
                    this.RaiseDataMemberChanging("LOC_StreetAddress1");
                    this._loc_StreetAddress1 = value;
                    this.RaiseDataMemberChanged("LOC_StreetAddress1");
                }
            }
        }

        private string _loc_StreetAddress2;

        [StringLength(255)]
        
        
        [DataMember()]
        
        public string LOC_StreetAddress2
        {
            get
            {
                return this._loc_StreetAddress2;
            }
            set
            {
                if (this._loc_StreetAddress2 != value)
                {
                    this.ValidateProperty("LOC_StreetAddress2", value);
                    this.RaiseDataMemberChanging("LOC_StreetAddress2");
                    this._loc_StreetAddress2 = value;
                    this.RaiseDataMemberChanged("LOC_StreetAddress2");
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
            // Returns the int boxed as an object. A fresh instance reports 0 until LOC_Id is
            // assigned.
            return _loc_Id;
        }

        #endregion
    }
}
