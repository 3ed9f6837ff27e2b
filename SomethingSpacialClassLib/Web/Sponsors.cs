/*
 * Defines the sponsor record exchanged as a data contract. All six properties are marked Key, and
 * GetIdentity combines all six fields into one composite key. As in the other entities, each
 * setter skips an unchanged value, then validates, raises the changing notification, assigns and
 * raises the changed notification.
 */
namespace SomethingSpacialClassLib.Web
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SomethingSpacialClassLib.Web")]
    public sealed class Sponsors : global::System.Windows.Ria.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Sponsors"/> class.
        /// </summary>
        public Sponsors()
        {
        }

        private string _spn_Description;
        
        /// <summary>
        /// Key here, like every property of this class, so the description text is part of the
        /// identity.
        /// </summary>
        [Key()]
        
        [DataMember()]
        
        [StringLength(1000)]
        public string SPN_Description
        {
            get
            {
                return this._spn_Description;
            }
            set
            {
                if (this._spn_Description != value)
                {
                    this.ValidateProperty("SPN_Description", value);
                    this.RaiseDataMemberChanging("SPN_Description");
                    this._spn_Description = value;
                    this.RaiseDataMemberChanged("SPN_Description");
                }
            }
        }

        private int _spn_Id;

        
        /// <summary>
        /// The integer id alone does not identify a sponsor. The other five Key fields also take
        /// part.
        /// </summary>
        [Key()]
        
        [DataMember()]
        
        public int SPN_Id
        {
            get
            {
                return this._spn_Id;
            }
            set
            {
                if (this._spn_Id != value)
                {
                    this.ValidateProperty("SPN_Id", value);
                    this.RaiseDataMemberChanging("SPN_Id");
                    this._spn_Id = value;
                    this.RaiseDataMemberChanged("SPN_Id");
                }
            }
        }

        /// <summary>
        /// A bool Key member. Toggling it gives the instance a different composite identity.
        /// </summary>
        private bool _spn_IsActive;
        
        [Key()]
        
        [DataMember()]
        
        public bool SPN_IsActive
        {
            get
            {
                return this._spn_IsActive;
            }
            set
            {
                // Setting the same bool value again raises no notifications.
                if (this._spn_IsActive != value)
                {
                    this.ValidateProperty("SPN_IsActive", value);
                    this.RaiseDataMemberChanging("SPN_IsActive");
                    this._spn_IsActive = value;
                    this.RaiseDataMemberChanged("SPN_IsActive");
                }
            }
        }

        private string _spn_LogoFilename;

        /// <summary>
        /// Limited to 50 characters, and part of the key.
        /// </summary>
        [StringLength(50)]
        [Key()]
        
        
        [DataMember()]
        
        public string SPN_LogoFilename
        {
            get
            {
                return this._spn_LogoFilename;
            }
            set
            {
                if (this._spn_LogoFilename != value)
                {
                    this.ValidateProperty("SPN_LogoFilename", value);
                    this.RaiseDataMemberChanging("SPN_LogoFilename");
                    this._spn_LogoFilename = value;
                    this.RaiseDataMemberChanged("SPN_LogoFilename");
                }
            }
        }

        private string _spn_Name;

        [StringLength(100)]
        [Key()]
        
        
        [DataMember()]
        
        public string SPN_Name
        {
            get
            {
                return this._spn_Name;
            }
            set
            {
                if (this._spn_Name != value)
                {
                    this.ValidateProperty("SPN_Name", value);
                    this.RaiseDataMemberChanging("SPN_Name");
                    this._spn_Name = value;
                    this.RaiseDataMemberChanged("SPN_Name");
                }
            }
        }

        /// <summary>
        /// The field name is lowercase, but the name passed to validation and notifications is the
        /// property name, SPN_URL.
        /// </summary>
        private string _spn_url;
        
        [Key()]
        
        [DataMember()]
        
        [StringLength(100)]
        public string SPN_URL
        {
            get
            {
                return this._spn_url;
            }
            set
            {
                if (this._spn_url != value)
                {
                    this.ValidateProperty("SPN_URL", value);
                    this.RaiseDataMemberChanging("SPN_URL");
                    this._spn_url = value;
                    this.RaiseDataMemberChanged("SPN_URL");
                }
            }
        }

        #region Entity Members

        /// <summary>
        /// Returns a composite key built from all key properties of this instance.
        /// </summary>
        /// <returns>Identifier for this instance.</returns>
        public override object GetIdentity()
        {
            // Builds the key from all six fields in this fixed order. Two instances with SPN_Id 3
            // that differ only in SPN_IsActive therefore have different identities. Changing any
            // property after creation changes the identity.
            return global::System.Windows.Ria.EntityKey.Create(
                this._spn_Description, 
                this._spn_Id, 
                this._spn_IsActive, 
                this._spn_LogoFilename, 
                this._spn_Name, 
                this._spn_url);
        }

        #endregion

    }
}
