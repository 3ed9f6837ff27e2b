using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]

namespace SomethingSpacialClassLib.Web
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Events")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Events.EventsMetadata))]
    public partial class Events : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Events object.
        /// </summary>
        /// <param name="eVT_Id">Initial value of the EVT_Id property.</param>
        /// <param name="eVT_Location">Initial value of the EVT_Location property.</param>
        /// <param name="eVT_Name">Initial value of the EVT_Name property.</param>
        /// <param name="eVT_Start_Date">Initial value of the EVT_Start_Date property.</param>
        /// <param name="eVT_End_Date">Initial value of the EVT_End_Date property.</param>
        /// <param name="eVT_Description">Initial value of the EVT_Description property.</param>
        /// <param name="eVT_Image">Initial value of the EVT_Image property.</param>
        /// <param name="eVT_RegistrationUrl">Initial value of the EVT_RegistrationUrl property.</param>
        /// <param name="eVT_UserGroup">Initial value of the EVT_UserGroup property.</param>
        public static Events CreateEvents(global::System.Int32 eVT_Id, global::System.Int32 eVT_Location, global::System.String eVT_Name, global::System.DateTime eVT_Start_Date, global::System.DateTime eVT_End_Date, global::System.String eVT_Description, global::System.String eVT_Image, global::System.String eVT_RegistrationUrl, global::System.Int32 eVT_UserGroup)
        {
            Events events = new Events();
            events.EVT_Id = eVT_Id;
            events.EVT_Location = eVT_Location;
            events.EVT_Name = eVT_Name;
            events.EVT_Start_Date = eVT_Start_Date;
            events.EVT_End_Date = eVT_End_Date;
            events.EVT_Description = eVT_Description;
            events.EVT_Image = eVT_Image;
            events.EVT_RegistrationUrl = eVT_RegistrationUrl;
            events.EVT_UserGroup = eVT_UserGroup;
            return events;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EVT_Id
        {
            get
            {
                return _EVT_Id;
            }
            set
            {
                this.OnEVT_IdChanging(value);
                this.ReportPropertyChanging("EVT_Id");
                _EVT_Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_Id");
                this.OnEVT_IdChanged();
            }
        }
        private global::System.Int32 _EVT_Id;
        partial void OnEVT_IdChanging(global::System.Int32 value);
        partial void OnEVT_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EVT_Location
        {
            get
            {
                return _EVT_Location;
            }
            set
            {
                this.OnEVT_LocationChanging(value);
                this.ReportPropertyChanging("EVT_Location");
                _EVT_Location = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_Location");
                this.OnEVT_LocationChanged();
            }
        }
        private global::System.Int32 _EVT_Location;
        partial void OnEVT_LocationChanging(global::System.Int32 value);
        partial void OnEVT_LocationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EVT_Name
        {
            get
            {
                return _EVT_Name;
            }
            set
            {
                this.OnEVT_NameChanging(value);
                this.ReportPropertyChanging("EVT_Name");
                _EVT_Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_Name");
                this.OnEVT_NameChanged();
            }
        }
        private global::System.String _EVT_Name;
        partial void OnEVT_NameChanging(global::System.String value);
        partial void OnEVT_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EVT_Start_Date
        {
            get
            {
                return _EVT_Start_Date;
            }
            set
            {
                this.OnEVT_Start_DateChanging(value);
                this.ReportPropertyChanging("EVT_Start_Date");
                _EVT_Start_Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_Start_Date");
                this.OnEVT_Start_DateChanged();
            }
        }
        private global::System.DateTime _EVT_Start_Date;
        partial void OnEVT_Start_DateChanging(global::System.DateTime value);
        partial void OnEVT_Start_DateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EVT_End_Date
        {
            get
            {
                return _EVT_End_Date;
            }
            set
            {
                this.OnEVT_End_DateChanging(value);
                this.ReportPropertyChanging("EVT_End_Date");
                _EVT_End_Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_End_Date");
                this.OnEVT_End_DateChanged();
            }
        }
        private global::System.DateTime _EVT_End_Date;
        partial void OnEVT_End_DateChanging(global::System.DateTime value);
        partial void OnEVT_End_DateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EVT_Description
        {
            get
            {
                return _EVT_Description;
            }
            set
            {
                this.OnEVT_DescriptionChanging(value);
                this.ReportPropertyChanging("EVT_Description");
                _EVT_Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_Description");
                this.OnEVT_DescriptionChanged();
            }
        }
        private global::System.String _EVT_Description;
        partial void OnEVT_DescriptionChanging(global::System.String value);
        partial void OnEVT_DescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EVT_Image
        {
            get
            {
                return _EVT_Image;
            }
            set
            {
                this.OnEVT_ImageChanging(value);
                this.ReportPropertyChanging("EVT_Image");
                _EVT_Image = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_Image");
                this.OnEVT_ImageChanged();
            }
        }
        private global::System.String _EVT_Image;
        partial void OnEVT_ImageChanging(global::System.String value);
        partial void OnEVT_ImageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EVT_RegistrationUrl
        {
            get
            {
                return _EVT_RegistrationUrl;
            }
            set
            {
                this.OnEVT_RegistrationUrlChanging(value);
                this.ReportPropertyChanging("EVT_RegistrationUrl");
                _EVT_RegistrationUrl = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_RegistrationUrl");
                this.OnEVT_RegistrationUrlChanged();
            }
        }
        private global::System.String _EVT_RegistrationUrl;
        partial void OnEVT_RegistrationUrlChanging(global::System.String value);
        partial void OnEVT_RegistrationUrlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EVT_UserGroup
        {
            get
            {
                return _EVT_UserGroup;
            }
            set
            {
                this.OnEVT_UserGroupChanging(value);
                this.ReportPropertyChanging("EVT_UserGroup");
                _EVT_UserGroup = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_UserGroup");
                this.OnEVT_UserGroupChanged();
            }
        }
        private global::System.Int32 _EVT_UserGroup;
        partial void OnEVT_UserGroupChanging(global::System.Int32 value);
        partial void OnEVT_UserGroupChanged();

        #endregion

        /// <summary>
        /// There are no comments for EventsMetadata in the schema.
        /// </summary>
        internal sealed class EventsMetadata
        {
            #region Primitive Properties
    
            /// <summary>
            /// There are no comments for EVT_Description in the schema.
            /// </summary>
            public global::System.String EVT_Description;
    
            /// <summary>
            /// There are no comments for EVT_End_Date in the schema.
            /// </summary>
            public global::System.DateTime EVT_End_Date;
    
            /// <summary>
            /// There are no comments for EVT_Id in the schema.
            /// </summary>
            public global::System.Int32 EVT_Id;
    
            /// <summary>
            /// There are no comments for EVT_Image in the schema.
            /// </summary>
            public global::System.String EVT_Image;
    
            /// <summary>
            /// There are no comments for EVT_Location in the schema.
            /// </summary>
            public global::System.Int32 EVT_Location;
    
            /// <summary>
            /// There are no comments for EVT_Name in the schema.
            /// </summary>
            public global::System.String EVT_Name;
    
            /// <summary>
            /// There are no comments for EVT_RegistrationUrl in the schema.
            /// </summary>
            public global::System.String EVT_RegistrationUrl;
    
            /// <summary>
            /// There are no comments for EVT_Start_Date in the schema.
            /// </summary>
            public global::System.DateTime EVT_Start_Date;
    
            /// <summary>
            /// There are no comments for EVT_UserGroup in the schema.
            /// </summary>
            public global::System.Int32 EVT_UserGroup;

            #endregion

            private EventsMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Locations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Locations.LocationsMetadata))]
    public partial class Locations : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Locations object.
        /// </summary>
        /// <param name="lOC_Id">Initial value of the LOC_Id property.</param>
        public static Locations CreateLocations(global::System.Int32 lOC_Id)
        {
            Locations locations = new Locations();
            locations.LOC_Id = lOC_Id;
            return locations;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LOC_Id
        {
            get
            {
                return _LOC_Id;
            }
            set
            {
                this.OnLOC_IdChanging(value);
                this.ReportPropertyChanging("LOC_Id");
                _LOC_Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LOC_Id");
                this.OnLOC_IdChanged();
            }
        }
        private global::System.Int32 _LOC_Id;
        partial void OnLOC_IdChanging(global::System.Int32 value);
        partial void OnLOC_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_Name
        {
            get
            {
                return _LOC_Name;
            }
            set
            {
                this.OnLOC_NameChanging(value);
                this.ReportPropertyChanging("LOC_Name");
                _LOC_Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Name");
                this.OnLOC_NameChanged();
            }
        }
        private global::System.String _LOC_Name;
        partial void OnLOC_NameChanging(global::System.String value);
        partial void OnLOC_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_StreetAddress1
        {
            get
            {
                return _LOC_StreetAddress1;
            }
            set
            {
                this.OnLOC_StreetAddress1Changing(value);
                this.ReportPropertyChanging("LOC_StreetAddress1");
                _LOC_StreetAddress1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_StreetAddress1");
                this.OnLOC_StreetAddress1Changed();
            }
        }
        private global::System.String _LOC_StreetAddress1;
        partial void OnLOC_StreetAddress1Changing(global::System.String value);
        partial void OnLOC_StreetAddress1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_StreetAddress2
        {
            get
            {
                return _LOC_StreetAddress2;
            }
            set
            {
                this.OnLOC_StreetAddress2Changing(value);
                this.ReportPropertyChanging("LOC_StreetAddress2");
                _LOC_StreetAddress2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_StreetAddress2");
                this.OnLOC_StreetAddress2Changed();
            }
        }
        private global::System.String _LOC_StreetAddress2;
        partial void OnLOC_StreetAddress2Changing(global::System.String value);
        partial void OnLOC_StreetAddress2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_Comments
        {
            get
            {
                return _LOC_Comments;
            }
            set
            {
                this.OnLOC_CommentsChanging(value);
                this.ReportPropertyChanging("LOC_Comments");
                _LOC_Comments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Comments");
                this.OnLOC_CommentsChanged();
            }
        }
        private global::System.String _LOC_Comments;
        partial void OnLOC_CommentsChanging(global::System.String value);
        partial void OnLOC_CommentsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_City
        {
            get
            {
                return _LOC_City;
            }
            set
            {
                this.OnLOC_CityChanging(value);
                this.ReportPropertyChanging("LOC_City");
                _LOC_City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_City");
                this.OnLOC_CityChanged();
            }
        }
        private global::System.String _LOC_City;
        partial void OnLOC_CityChanging(global::System.String value);
        partial void OnLOC_CityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_State
        {
            get
            {
                return _LOC_State;
            }
            set
            {
                this.OnLOC_StateChanging(value);
                this.ReportPropertyChanging("LOC_State");
                _LOC_State = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_State");
                this.OnLOC_StateChanged();
            }
        }
        private global::System.String _LOC_State;
        partial void OnLOC_StateChanging(global::System.String value);
        partial void OnLOC_StateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_Postalcode
        {
            get
            {
                return _LOC_Postalcode;
            }
            set
            {
                this.OnLOC_PostalcodeChanging(value);
                this.ReportPropertyChanging("LOC_Postalcode");
                _LOC_Postalcode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Postalcode");
                this.OnLOC_PostalcodeChanged();
            }
        }
        private global::System.String _LOC_Postalcode;
        partial void OnLOC_PostalcodeChanging(global::System.String value);
        partial void OnLOC_PostalcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_Country
        {
            get
            {
                return _LOC_Country;
            }
            set
            {
                this.OnLOC_CountryChanging(value);
                this.ReportPropertyChanging("LOC_Country");
                _LOC_Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Country");
                this.OnLOC_CountryChanged();
            }
        }
        private global::System.String _LOC_Country;
        partial void OnLOC_CountryChanging(global::System.String value);
        partial void OnLOC_CountryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_Lat
        {
            get
            {
                return _LOC_Lat;
            }
            set
            {
                this.OnLOC_LatChanging(value);
                this.ReportPropertyChanging("LOC_Lat");
                _LOC_Lat = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Lat");
                this.OnLOC_LatChanged();
            }
        }
        private global::System.String _LOC_Lat;
        partial void OnLOC_LatChanging(global::System.String value);
        partial void OnLOC_LatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String LOC_Long
        {
            get
            {
                return _LOC_Long;
            }
            set
            {
                this.OnLOC_LongChanging(value);
                this.ReportPropertyChanging("LOC_Long");
                _LOC_Long = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Long");
                this.OnLOC_LongChanged();
            }
        }
        private global::System.String _LOC_Long;
        partial void OnLOC_LongChanging(global::System.String value);
        partial void OnLOC_LongChanged();

        #endregion

        /// <summary>
        /// There are no comments for LocationsMetadata in the schema.
        /// </summary>
        internal sealed class LocationsMetadata
        {
            #region Primitive Properties
    
            /// <summary>
            /// There are no comments for LOC_City in the schema.
            /// </summary>
            public global::System.String LOC_City;
    
            /// <summary>
            /// There are no comments for LOC_Comments in the schema.
            /// </summary>
            public global::System.String LOC_Comments;
    
            /// <summary>
            /// There are no comments for LOC_Country in the schema.
            /// </summary>
            public global::System.String LOC_Country;
    
            /// <summary>
            /// There are no comments for LOC_Id in the schema.
            /// </summary>
            public global::System.Int32 LOC_Id;
    
            /// <summary>
            /// There are no comments for LOC_Lat in the schema.
            /// </summary>
            public global::System.String LOC_Lat;
    
            /// <summary>
            /// There are no comments for LOC_Long in the schema.
            /// </summary>
            public global::System.String LOC_Long;
    
            /// <summary>
            /// There are no comments for LOC_Name in the schema.
            /// </summary>
            public global::System.String LOC_Name;
    
            /// <summary>
            /// There are no comments for LOC_Postalcode in the schema.
            /// </summary>
            public global::System.String LOC_Postalcode;
    
            /// <summary>
            /// There are no comments for LOC_State in the schema.
            /// </summary>
            public global::System.String LOC_State;
    
            /// <summary>
            /// There are no comments for LOC_StreetAddress1 in the schema.
            /// </summary>
            public global::System.String LOC_StreetAddress1;
    
            /// <summary>
            /// There are no comments for LOC_StreetAddress2 in the schema.
            /// </summary>
            public global::System.String LOC_StreetAddress2;

            #endregion

            private LocationsMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Sponsors")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Sponsors.SponsorsMetadata))]
    public partial class Sponsors : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Sponsors object.
        /// </summary>
        /// <param name="sPN_Id">Initial value of the SPN_Id property.</param>
        /// <param name="sPN_Name">Initial value of the SPN_Name property.</param>
        /// <param name="sPN_Description">Initial value of the SPN_Description property.</param>
        /// <param name="sPN_URL">Initial value of the SPN_URL property.</param>
        /// <param name="sPN_IsActive">Initial value of the SPN_IsActive property.</param>
        /// <param name="sPN_LogoFilename">Initial value of the SPN_LogoFilename property.</param>
        public static Sponsors CreateSponsors(global::System.Int32 sPN_Id, global::System.String sPN_Name, global::System.String sPN_Description, global::System.String sPN_URL, global::System.Boolean sPN_IsActive, global::System.String sPN_LogoFilename)
        {
            Sponsors sponsors = new Sponsors();
            sponsors.SPN_Id = sPN_Id;
            sponsors.SPN_Name = sPN_Name;
            sponsors.SPN_Description = sPN_Description;
            sponsors.SPN_URL = sPN_URL;
            sponsors.SPN_IsActive = sPN_IsActive;
            sponsors.SPN_LogoFilename = sPN_LogoFilename;
            return sponsors;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SPN_Id
        {
            get
            {
                return _SPN_Id;
            }
            set
            {
                this.OnSPN_IdChanging(value);
                this.ReportPropertyChanging("SPN_Id");
                _SPN_Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SPN_Id");
                this.OnSPN_IdChanged();
            }
        }
        private global::System.Int32 _SPN_Id;
        partial void OnSPN_IdChanging(global::System.Int32 value);
        partial void OnSPN_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SPN_Name
        {
            get
            {
                return _SPN_Name;
            }
            set
            {
                this.OnSPN_NameChanging(value);
                this.ReportPropertyChanging("SPN_Name");
                _SPN_Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_Name");
                this.OnSPN_NameChanged();
            }
        }
        private global::System.String _SPN_Name;
        partial void OnSPN_NameChanging(global::System.String value);
        partial void OnSPN_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SPN_Description
        {
            get
            {
                return _SPN_Description;
            }
            set
            {
                this.OnSPN_DescriptionChanging(value);
                this.ReportPropertyChanging("SPN_Description");
                _SPN_Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_Description");
                this.OnSPN_DescriptionChanged();
            }
        }
        private global::System.String _SPN_Description;
        partial void OnSPN_DescriptionChanging(global::System.String value);
        partial void OnSPN_DescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SPN_URL
        {
            get
            {
                return _SPN_URL;
            }
            set
            {
                this.OnSPN_URLChanging(value);
                this.ReportPropertyChanging("SPN_URL");
                _SPN_URL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_URL");
                this.OnSPN_URLChanged();
            }
        }
        private global::System.String _SPN_URL;
        partial void OnSPN_URLChanging(global::System.String value);
        partial void OnSPN_URLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SPN_IsActive
        {
            get
            {
                return _SPN_IsActive;
            }
            set
            {
                this.OnSPN_IsActiveChanging(value);
                this.ReportPropertyChanging("SPN_IsActive");
                _SPN_IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SPN_IsActive");
                this.OnSPN_IsActiveChanged();
            }
        }
        private global::System.Boolean _SPN_IsActive;
        partial void OnSPN_IsActiveChanging(global::System.Boolean value);
        partial void OnSPN_IsActiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SPN_LogoFilename
        {
            get
            {
                return _SPN_LogoFilename;
            }
            set
            {
                this.OnSPN_LogoFilenameChanging(value);
                this.ReportPropertyChanging("SPN_LogoFilename");
                _SPN_LogoFilename = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_LogoFilename");
                this.OnSPN_LogoFilenameChanged();
            }
        }
        private global::System.String _SPN_LogoFilename;
        partial void OnSPN_LogoFilenameChanging(global::System.String value);
        partial void OnSPN_LogoFilenameChanged();

        #endregion

        /// <summary>
        /// There are no comments for SponsorsMetadata in the schema.
        /// </summary>
        internal sealed class SponsorsMetadata
        {
            #region Primitive Properties
    
            /// <summary>
            /// There are no comments for SPN_Description in the schema.
            /// </summary>
            public global::System.String SPN_Description;
    
            /// <summary>
            /// There are no comments for SPN_Id in the schema.
            /// </summary>
            public global::System.Int32 SPN_Id;
    
            /// <summary>
            /// There are no comments for SPN_IsActive in the schema.
            /// </summary>
            public global::System.Boolean SPN_IsActive;
    
            /// <summary>
            /// There are no comments for SPN_LogoFilename in the schema.
            /// </summary>
            public global::System.String SPN_LogoFilename;
    
            /// <summary>
            /// There are no comments for SPN_Name in the schema.
            /// </summary>
            public global::System.String SPN_Name;
    
            /// <summary>
            /// There are no comments for SPN_URL in the schema.
            /// </summary>
            public global::System.String SPN_URL;

            #endregion

            private SponsorsMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="UserGroups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(UserGroups.UserGroupsMetadata))]
    public partial class UserGroups : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserGroups object.
        /// </summary>
        /// <param name="uG_Id">Initial value of the UG_Id property.</param>
        /// <param name="uG_Name">Initial value of the UG_Name property.</param>
        /// <param name="uG_Description">Initial value of the UG_Description property.</param>
        /// <param name="uG_ContactName">Initial value of the UG_ContactName property.</param>
        /// <param name="uG_URL">Initial value of the UG_URL property.</param>
        /// <param name="uG_NewsFeedSource">Initial value of the UG_NewsFeedSource property.</param>
        /// <param name="uG_TweetSource">Initial value of the UG_TweetSource property.</param>
        /// <param name="uG_Facebook">Initial value of the UG_Facebook property.</param>
        /// <param name="uG_EmailList">Initial value of the UG_EmailList property.</param>
        public static UserGroups CreateUserGroups(global::System.Int32 uG_Id, global::System.String uG_Name, global::System.String uG_Description, global::System.String uG_ContactName, global::System.String uG_URL, global::System.String uG_NewsFeedSource, global::System.String uG_TweetSource, global::System.String uG_Facebook, global::System.String uG_EmailList)
        {
            UserGroups userGroups = new UserGroups();
            userGroups.UG_Id = uG_Id;
            userGroups.UG_Name = uG_Name;
            userGroups.UG_Description = uG_Description;
            userGroups.UG_ContactName = uG_ContactName;
            userGroups.UG_URL = uG_URL;
            userGroups.UG_NewsFeedSource = uG_NewsFeedSource;
            userGroups.UG_TweetSource = uG_TweetSource;
            userGroups.UG_Facebook = uG_Facebook;
            userGroups.UG_EmailList = uG_EmailList;
            return userGroups;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UG_Id
        {
            get
            {
                return _UG_Id;
            }
            set
            {
                this.OnUG_IdChanging(value);
                this.ReportPropertyChanging("UG_Id");
                _UG_Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UG_Id");
                this.OnUG_IdChanged();
            }
        }
        private global::System.Int32 _UG_Id;
        partial void OnUG_IdChanging(global::System.Int32 value);
        partial void OnUG_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_Name
        {
            get
            {
                return _UG_Name;
            }
            set
            {
                this.OnUG_NameChanging(value);
                this.ReportPropertyChanging("UG_Name");
                _UG_Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_Name");
                this.OnUG_NameChanged();
            }
        }
        private global::System.String _UG_Name;
        partial void OnUG_NameChanging(global::System.String value);
        partial void OnUG_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_Description
        {
            get
            {
                return _UG_Description;
            }
            set
            {
                this.OnUG_DescriptionChanging(value);
                this.ReportPropertyChanging("UG_Description");
                _UG_Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_Description");
                this.OnUG_DescriptionChanged();
            }
        }
        private global::System.String _UG_Description;
        partial void OnUG_DescriptionChanging(global::System.String value);
        partial void OnUG_DescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_ContactName
        {
            get
            {
                return _UG_ContactName;
            }
            set
            {
                this.OnUG_ContactNameChanging(value);
                this.ReportPropertyChanging("UG_ContactName");
                _UG_ContactName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_ContactName");
                this.OnUG_ContactNameChanged();
            }
        }
        private global::System.String _UG_ContactName;
        partial void OnUG_ContactNameChanging(global::System.String value);
        partial void OnUG_ContactNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String UG_ContactEmail
        {
            get
            {
                return _UG_ContactEmail;
            }
            set
            {
                this.OnUG_ContactEmailChanging(value);
                this.ReportPropertyChanging("UG_ContactEmail");
                _UG_ContactEmail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UG_ContactEmail");
                this.OnUG_ContactEmailChanged();
            }
        }
        private global::System.String _UG_ContactEmail;
        partial void OnUG_ContactEmailChanging(global::System.String value);
        partial void OnUG_ContactEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_URL
        {
            get
            {
                return _UG_URL;
            }
            set
            {
                this.OnUG_URLChanging(value);
                this.ReportPropertyChanging("UG_URL");
                _UG_URL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_URL");
                this.OnUG_URLChanged();
            }
        }
        private global::System.String _UG_URL;
        partial void OnUG_URLChanging(global::System.String value);
        partial void OnUG_URLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_NewsFeedSource
        {
            get
            {
                return _UG_NewsFeedSource;
            }
            set
            {
                this.OnUG_NewsFeedSourceChanging(value);
                this.ReportPropertyChanging("UG_NewsFeedSource");
                _UG_NewsFeedSource = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_NewsFeedSource");
                this.OnUG_NewsFeedSourceChanged();
            }
        }
        private global::System.String _UG_NewsFeedSource;
        partial void OnUG_NewsFeedSourceChanging(global::System.String value);
        partial void OnUG_NewsFeedSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_TweetSource
        {
            get
            {
                return _UG_TweetSource;
            }
            set
            {
                this.OnUG_TweetSourceChanging(value);
                this.ReportPropertyChanging("UG_TweetSource");
                _UG_TweetSource = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_TweetSource");
                this.OnUG_TweetSourceChanged();
            }
        }
        private global::System.String _UG_TweetSource;
        partial void OnUG_TweetSourceChanging(global::System.String value);
        partial void OnUG_TweetSourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_Facebook
        {
            get
            {
                return _UG_Facebook;
            }
            set
            {
                this.OnUG_FacebookChanging(value);
                this.ReportPropertyChanging("UG_Facebook");
                _UG_Facebook = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_Facebook");
                this.OnUG_FacebookChanged();
            }
        }
        private global::System.String _UG_Facebook;
        partial void OnUG_FacebookChanging(global::System.String value);
        partial void OnUG_FacebookChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UG_EmailList
        {
            get
            {
                return _UG_EmailList;
            }
            set
            {
                this.OnUG_EmailListChanging(value);
                this.ReportPropertyChanging("UG_EmailList");
                _UG_EmailList = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_EmailList");
                this.OnUG_EmailListChanged();
            }
        }
        private global::System.String _UG_EmailList;
        partial void OnUG_EmailListChanging(global::System.String value);
        partial void OnUG_EmailListChanged();

        #endregion

        /// <summary>
        /// There are no comments for UserGroupsMetadata in the schema.
        /// </summary>
        internal sealed class UserGroupsMetadata
        {
            #region Primitive Properties
    
            /// <summary>
            /// There are no comments for UG_ContactEmail in the schema.
            /// </summary>
            public global::System.String UG_ContactEmail;
    
            /// <summary>
            /// There are no comments for UG_ContactName in the schema.
            /// </summary>
            public global::System.String UG_ContactName;
    
            /// <summary>
            /// There are no comments for UG_Description in the schema.
            /// </summary>
            public global::System.String UG_Description;
    
            /// <summary>
            /// There are no comments for UG_EmailList in the schema.
            /// </summary>
            public global::System.String UG_EmailList;
    
            /// <summary>
            /// There are no comments for UG_Facebook in the schema.
            /// </summary>
            public global::System.String UG_Facebook;
    
            /// <summary>
            /// There are no comments for UG_Id in the schema.
            /// </summary>
            public global::System.Int32 UG_Id;
    
            /// <summary>
            /// There are no comments for UG_Name in the schema.
            /// </summary>
            public global::System.String UG_Name;
    
            /// <summary>
            /// There are no comments for UG_NewsFeedSource in the schema.
            /// </summary>
            public global::System.String UG_NewsFeedSource;
    
            /// <summary>
            /// There are no comments for UG_TweetSource in the schema.
            /// </summary>
            public global::System.String UG_TweetSource;
    
            /// <summary>
            /// There are no comments for UG_URL in the schema.
            /// </summary>
            public global::System.String UG_URL;

            #endregion

            private UserGroupsMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="EventFeedbacks")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(EventFeedbacks.EventFeedbacksMetadata))]
    public partial class EventFeedbacks : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EventFeedbacks object.
        /// </summary>
        /// <param name="eFB_ID">Initial value of the EFB_ID property.</param>
        /// <param name="eFB_EventID">Initial value of the EFB_EventID property.</param>
        public static EventFeedbacks CreateEventFeedbacks(global::System.Int32 eFB_ID, global::System.Int32 eFB_EventID)
        {
            EventFeedbacks eventFeedbacks = new EventFeedbacks();
            eventFeedbacks.EFB_ID = eFB_ID;
            eventFeedbacks.EFB_EventID = eFB_EventID;
            return eventFeedbacks;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EFB_ID
        {
            get
            {
                return _EFB_ID;
            }
            set
            {
                this.OnEFB_IDChanging(value);
                this.ReportPropertyChanging("EFB_ID");
                _EFB_ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EFB_ID");
                this.OnEFB_IDChanged();
            }
        }
        private global::System.Int32 _EFB_ID;
        partial void OnEFB_IDChanging(global::System.Int32 value);
        partial void OnEFB_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EFB_EventID
        {
            get
            {
                return _EFB_EventID;
            }
            set
            {
                this.OnEFB_EventIDChanging(value);
                this.ReportPropertyChanging("EFB_EventID");
                _EFB_EventID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EFB_EventID");
                this.OnEFB_EventIDChanged();
            }
        }
        private global::System.Int32 _EFB_EventID;
        partial void OnEFB_EventIDChanging(global::System.Int32 value);
        partial void OnEFB_EventIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EFB_DateTime
        {
            get
            {
                return _EFB_DateTime;
            }
            set
            {
                this.OnEFB_DateTimeChanging(value);
                this.ReportPropertyChanging("EFB_DateTime");
                _EFB_DateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EFB_DateTime");
                this.OnEFB_DateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _EFB_DateTime;
        partial void OnEFB_DateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnEFB_DateTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String EFB_UserID
        {
            get
            {
                return _EFB_UserID;
            }
            set
            {
                this.OnEFB_UserIDChanging(value);
                this.ReportPropertyChanging("EFB_UserID");
                _EFB_UserID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EFB_UserID");
                this.OnEFB_UserIDChanged();
            }
        }
        private global::System.String _EFB_UserID;
        partial void OnEFB_UserIDChanging(global::System.String value);
        partial void OnEFB_UserIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String EFB_FeedbackType
        {
            get
            {
                return _EFB_FeedbackType;
            }
            set
            {
                this.OnEFB_FeedbackTypeChanging(value);
                this.ReportPropertyChanging("EFB_FeedbackType");
                _EFB_FeedbackType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EFB_FeedbackType");
                this.OnEFB_FeedbackTypeChanged();
            }
        }
        private global::System.String _EFB_FeedbackType;
        partial void OnEFB_FeedbackTypeChanging(global::System.String value);
        partial void OnEFB_FeedbackTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String EFB_FeedbackContent
        {
            get
            {
                return _EFB_FeedbackContent;
            }
            set
            {
                this.OnEFB_FeedbackContentChanging(value);
                this.ReportPropertyChanging("EFB_FeedbackContent");
                _EFB_FeedbackContent = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EFB_FeedbackContent");
                this.OnEFB_FeedbackContentChanged();
            }
        }
        private global::System.String _EFB_FeedbackContent;
        partial void OnEFB_FeedbackContentChanging(global::System.String value);
        partial void OnEFB_FeedbackContentChanged();

        #endregion

        /// <summary>
        /// There are no comments for EventFeedbacksMetadata in the schema.
        /// </summary>
        internal sealed class EventFeedbacksMetadata
        {
            #region Primitive Properties
    
            /// <summary>
            /// There are no comments for EFB_DateTime in the schema.
            /// </summary>
            public Nullable<global::System.DateTime> EFB_DateTime;
    
            /// <summary>
            /// There are no comments for EFB_EventID in the schema.
            /// </summary>
            public global::System.Int32 EFB_EventID;
    
            /// <summary>
            /// There are no comments for EFB_FeedbackContent in the schema.
            /// </summary>
            public global::System.String EFB_FeedbackContent;
    
            /// <summary>
            /// There are no comments for EFB_FeedbackType in the schema.
            /// </summary>
            public global::System.String EFB_FeedbackType;
    
            /// <summary>
            /// There are no comments for EFB_ID in the schema.
            /// </summary>
            public global::System.Int32 EFB_ID;
    
            /// <summary>
            /// There are no comments for EFB_UserID in the schema.
            /// </summary>
            public global::System.String EFB_UserID;

            #endregion

            private EventFeedbacksMetadata()
            {
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Jobs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Jobs.JobsMetadata))]
    public partial class Jobs : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Jobs object.
        /// </summary>
        /// <param name="jOB_Id">Initial value of the JOB_Id property.</param>
        /// <param name="jOB_Title">Initial value of the JOB_Title property.</param>
        /// <param name="jOB_Description">Initial value of the JOB_Description property.</param>
        /// <param name="jOB_PostDate">Initial value of the JOB_PostDate property.</param>
        /// <param name="jOB_ExpirationDate">Initial value of the JOB_ExpirationDate property.</param>
        /// <param name="jOB_ContactFirstName">Initial value of the JOB_ContactFirstName property.</param>
        /// <param name="jOB_ContactLastName">Initial value of the JOB_ContactLastName property.</param>
        /// <param name="jOB_ContactEmail">Initial value of the JOB_ContactEmail property.</param>
        /// <param name="jOB_ContactPhone">Initial value of the JOB_ContactPhone property.</param>
        public static Jobs CreateJobs(global::System.Int32 jOB_Id, global::System.String jOB_Title, global::System.String jOB_Description, global::System.DateTime jOB_PostDate, global::System.DateTime jOB_ExpirationDate, global::System.String jOB_ContactFirstName, global::System.String jOB_ContactLastName, global::System.String jOB_ContactEmail, global::System.String jOB_ContactPhone)
        {
            Jobs jobs = new Jobs();
            jobs.JOB_Id = jOB_Id;
            jobs.JOB_Title = jOB_Title;
            jobs.JOB_Description = jOB_Description;
            jobs.JOB_PostDate = jOB_PostDate;
            jobs.JOB_ExpirationDate = jOB_ExpirationDate;
            jobs.JOB_ContactFirstName = jOB_ContactFirstName;
            jobs.JOB_ContactLastName = jOB_ContactLastName;
            jobs.JOB_ContactEmail = jOB_ContactEmail;
            jobs.JOB_ContactPhone = jOB_ContactPhone;
            return jobs;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOB_Id
        {
            get
            {
                return _JOB_Id;
            }
            set
            {
                this.OnJOB_IdChanging(value);
                this.ReportPropertyChanging("JOB_Id");
                _JOB_Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOB_Id");
                this.OnJOB_IdChanged();
            }
        }
        private global::System.Int32 _JOB_Id;
        partial void OnJOB_IdChanging(global::System.Int32 value);
        partial void OnJOB_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOB_Title
        {
            get
            {
                return _JOB_Title;
            }
            set
            {
                this.OnJOB_TitleChanging(value);
                this.ReportPropertyChanging("JOB_Title");
                _JOB_Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JOB_Title");
                this.OnJOB_TitleChanged();
            }
        }
        private global::System.String _JOB_Title;
        partial void OnJOB_TitleChanging(global::System.String value);
        partial void OnJOB_TitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOB_Description
        {
            get
            {
                return _JOB_Description;
            }
            set
            {
                this.OnJOB_DescriptionChanging(value);
                this.ReportPropertyChanging("JOB_Description");
                _JOB_Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JOB_Description");
                this.OnJOB_DescriptionChanged();
            }
        }
        private global::System.String _JOB_Description;
        partial void OnJOB_DescriptionChanging(global::System.String value);
        partial void OnJOB_DescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime JOB_PostDate
        {
            get
            {
                return _JOB_PostDate;
            }
            set
            {
                this.OnJOB_PostDateChanging(value);
                this.ReportPropertyChanging("JOB_PostDate");
                _JOB_PostDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOB_PostDate");
                this.OnJOB_PostDateChanged();
            }
        }
        private global::System.DateTime _JOB_PostDate;
        partial void OnJOB_PostDateChanging(global::System.DateTime value);
        partial void OnJOB_PostDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime JOB_ExpirationDate
        {
            get
            {
                return _JOB_ExpirationDate;
            }
            set
            {
                this.OnJOB_ExpirationDateChanging(value);
                this.ReportPropertyChanging("JOB_ExpirationDate");
                _JOB_ExpirationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JOB_ExpirationDate");
                this.OnJOB_ExpirationDateChanged();
            }
        }
        private global::System.DateTime _JOB_ExpirationDate;
        partial void OnJOB_ExpirationDateChanging(global::System.DateTime value);
        partial void OnJOB_ExpirationDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOB_ContactFirstName
        {
            get
            {
                return _JOB_ContactFirstName;
            }
            set
            {
                this.OnJOB_ContactFirstNameChanging(value);
                this.ReportPropertyChanging("JOB_ContactFirstName");
                _JOB_ContactFirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JOB_ContactFirstName");
                this.OnJOB_ContactFirstNameChanged();
            }
        }
        private global::System.String _JOB_ContactFirstName;
        partial void OnJOB_ContactFirstNameChanging(global::System.String value);
        partial void OnJOB_ContactFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOB_ContactLastName
        {
            get
            {
                return _JOB_ContactLastName;
            }
            set
            {
                this.OnJOB_ContactLastNameChanging(value);
                this.ReportPropertyChanging("JOB_ContactLastName");
                _JOB_ContactLastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JOB_ContactLastName");
                this.OnJOB_ContactLastNameChanged();
            }
        }
        private global::System.String _JOB_ContactLastName;
        partial void OnJOB_ContactLastNameChanging(global::System.String value);
        partial void OnJOB_ContactLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOB_ContactEmail
        {
            get
            {
                return _JOB_ContactEmail;
            }
            set
            {
                this.OnJOB_ContactEmailChanging(value);
                this.ReportPropertyChanging("JOB_ContactEmail");
                _JOB_ContactEmail = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JOB_ContactEmail");
                this.OnJOB_ContactEmailChanged();
            }
        }
        private global::System.String _JOB_ContactEmail;
        partial void OnJOB_ContactEmailChanging(global::System.String value);
        partial void OnJOB_ContactEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JOB_ContactPhone
        {
            get
            {
                return _JOB_ContactPhone;
            }
            set
            {
                this.OnJOB_ContactPhoneChanging(value);
                this.ReportPropertyChanging("JOB_ContactPhone");
                _JOB_ContactPhone = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("JOB_ContactPhone");
                this.OnJOB_ContactPhoneChanged();
            }
        }
        private global::System.String _JOB_ContactPhone;
        partial void OnJOB_ContactPhoneChanging(global::System.String value);
        partial void OnJOB_ContactPhoneChanged();

        #endregion

        /// <summary>
        /// There are no comments for JobsMetadata in the schema.
        /// </summary>
        internal sealed class JobsMetadata
        {
            #region Primitive Properties
    
            /// <summary>
            /// There are no comments for JOB_ContactEmail in the schema.
            /// </summary>
            public global::System.String JOB_ContactEmail;
    
            /// <summary>
            /// There are no comments for JOB_ContactFirstName in the schema.
            /// </summary>
            public global::System.String JOB_ContactFirstName;
    
            /// <summary>
            /// There are no comments for JOB_ContactLastName in the schema.
            /// </summary>
            public global::System.String JOB_ContactLastName;
    
            /// <summary>
            /// There are no comments for JOB_ContactPhone in the schema.
            /// </summary>
            public global::System.String JOB_ContactPhone;
    
            /// <summary>
            /// There are no comments for JOB_Description in the schema.
            /// </summary>
            public global::System.String JOB_Description;
    
            /// <summary>
            /// There are no comments for JOB_ExpirationDate in the schema.
            /// </summary>
            public global::System.DateTime JOB_ExpirationDate;
    
            /// <summary>
            /// There are no comments for JOB_Id in the schema.
            /// </summary>
            public global::System.Int32 JOB_Id;
    
            /// <summary>
            /// There are no comments for JOB_PostDate in the schema.
            /// </summary>
            public global::System.DateTime JOB_PostDate;
    
            /// <summary>
            /// There are no comments for JOB_Title in the schema.
            /// </summary>
            public global::System.String JOB_Title;

            #endregion

            private JobsMetadata()
            {
            }
        }
    }

    #endregion
    
}
