namespace SomethingSpacial.Web
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Events")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Events.EventsMetadata))]
    public partial class Events : global::System.Data.Objects.DataClasses.EntityObject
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 EVT_Id
        {
            get
            {
                return _EVT_Id;
            }
            set
            {
                this.ReportPropertyChanging("EVT_Id");
                _EVT_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_Id");
            }
        }
        private global::System.Int32 _EVT_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 EVT_Location
        {
            get
            {
                return _EVT_Location;
            }
            set
            {
                this.ReportPropertyChanging("EVT_Location");
                _EVT_Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_Location");
            }
        }
        private global::System.Int32 _EVT_Location;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EVT_Name
        {
            get
            {
                return _EVT_Name;
            }
            set
            {
                this.ReportPropertyChanging("EVT_Name");
                _EVT_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_Name");
            }
        }
        private global::System.String _EVT_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EVT_Start_Date
        {
            get
            {
                return _EVT_Start_Date;
            }
            set
            {
                this.ReportPropertyChanging("EVT_Start_Date");
                _EVT_Start_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_Start_Date");
            }
        }
        private global::System.DateTime _EVT_Start_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EVT_End_Date
        {
            get
            {
                return _EVT_End_Date;
            }
            set
            {
                this.ReportPropertyChanging("EVT_End_Date");
                _EVT_End_Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_End_Date");
            }
        }
        private global::System.DateTime _EVT_End_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EVT_Description
        {
            get
            {
                return _EVT_Description;
            }
            set
            {
                this.ReportPropertyChanging("EVT_Description");
                _EVT_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_Description");
            }
        }
        private global::System.String _EVT_Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EVT_Image
        {
            get
            {
                return _EVT_Image;
            }
            set
            {
                this.ReportPropertyChanging("EVT_Image");
                _EVT_Image = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_Image");
            }
        }
        private global::System.String _EVT_Image;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EVT_RegistrationUrl
        {
            get
            {
                return _EVT_RegistrationUrl;
            }
            set
            {
                this.ReportPropertyChanging("EVT_RegistrationUrl");
                _EVT_RegistrationUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EVT_RegistrationUrl");
            }
        }
        private global::System.String _EVT_RegistrationUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 EVT_UserGroup
        {
            get
            {
                return _EVT_UserGroup;
            }
            set
            {
                this.ReportPropertyChanging("EVT_UserGroup");
                _EVT_UserGroup = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVT_UserGroup");
            }
        }
        private global::System.Int32 _EVT_UserGroup;

        #endregion
    
        #region Meta Data Class
        internal sealed class EventsMetadata
        {
            public global::System.String EVT_Description;
            public global::System.DateTime EVT_End_Date;
            public global::System.Int32 EVT_Id;
            public global::System.String EVT_Image;
            public global::System.Int32 EVT_Location;
            public global::System.String EVT_Name;
            public global::System.String EVT_RegistrationUrl;
            public global::System.DateTime EVT_Start_Date;
            public global::System.Int32 EVT_UserGroup;
            private EventsMetadata() {}
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Locations")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Locations.LocationsMetadata))]
    public partial class Locations : global::System.Data.Objects.DataClasses.EntityObject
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 LOC_Id
        {
            get
            {
                return _LOC_Id;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Id");
                _LOC_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LOC_Id");
            }
        }
        private global::System.Int32 _LOC_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_Name
        {
            get
            {
                return _LOC_Name;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Name");
                _LOC_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Name");
            }
        }
        private global::System.String _LOC_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_StreetAddress1
        {
            get
            {
                return _LOC_StreetAddress1;
            }
            set
            {
                this.ReportPropertyChanging("LOC_StreetAddress1");
                _LOC_StreetAddress1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_StreetAddress1");
            }
        }
        private global::System.String _LOC_StreetAddress1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_StreetAddress2
        {
            get
            {
                return _LOC_StreetAddress2;
            }
            set
            {
                this.ReportPropertyChanging("LOC_StreetAddress2");
                _LOC_StreetAddress2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_StreetAddress2");
            }
        }
        private global::System.String _LOC_StreetAddress2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_Comments
        {
            get
            {
                return _LOC_Comments;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Comments");
                _LOC_Comments = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Comments");
            }
        }
        private global::System.String _LOC_Comments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_City
        {
            get
            {
                return _LOC_City;
            }
            set
            {
                this.ReportPropertyChanging("LOC_City");
                _LOC_City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_City");
            }
        }
        private global::System.String _LOC_City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_State
        {
            get
            {
                return _LOC_State;
            }
            set
            {
                this.ReportPropertyChanging("LOC_State");
                _LOC_State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_State");
            }
        }
        private global::System.String _LOC_State;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_Postalcode
        {
            get
            {
                return _LOC_Postalcode;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Postalcode");
                _LOC_Postalcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Postalcode");
            }
        }
        private global::System.String _LOC_Postalcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_Country
        {
            get
            {
                return _LOC_Country;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Country");
                _LOC_Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Country");
            }
        }
        private global::System.String _LOC_Country;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_Lat
        {
            get
            {
                return _LOC_Lat;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Lat");
                _LOC_Lat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Lat");
            }
        }
        private global::System.String _LOC_Lat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOC_Long
        {
            get
            {
                return _LOC_Long;
            }
            set
            {
                this.ReportPropertyChanging("LOC_Long");
                _LOC_Long = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LOC_Long");
            }
        }
        private global::System.String _LOC_Long;

        #endregion
    
        #region Meta Data Class
        internal sealed class LocationsMetadata
        {
            public global::System.String LOC_City;
            public global::System.String LOC_Comments;
            public global::System.String LOC_Country;
            public global::System.Int32 LOC_Id;
            public global::System.String LOC_Lat;
            public global::System.String LOC_Long;
            public global::System.String LOC_Name;
            public global::System.String LOC_Postalcode;
            public global::System.String LOC_State;
            public global::System.String LOC_StreetAddress1;
            public global::System.String LOC_StreetAddress2;
            private LocationsMetadata() {}
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Sponsors")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Sponsors.SponsorsMetadata))]
    public partial class Sponsors : global::System.Data.Objects.DataClasses.EntityObject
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SPN_Id
        {
            get
            {
                return _SPN_Id;
            }
            set
            {
                this.ReportPropertyChanging("SPN_Id");
                _SPN_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SPN_Id");
            }
        }
        private global::System.Int32 _SPN_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SPN_Name
        {
            get
            {
                return _SPN_Name;
            }
            set
            {
                this.ReportPropertyChanging("SPN_Name");
                _SPN_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_Name");
            }
        }
        private global::System.String _SPN_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SPN_Description
        {
            get
            {
                return _SPN_Description;
            }
            set
            {
                this.ReportPropertyChanging("SPN_Description");
                _SPN_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_Description");
            }
        }
        private global::System.String _SPN_Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SPN_URL
        {
            get
            {
                return _SPN_URL;
            }
            set
            {
                this.ReportPropertyChanging("SPN_URL");
                _SPN_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_URL");
            }
        }
        private global::System.String _SPN_URL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean SPN_IsActive
        {
            get
            {
                return _SPN_IsActive;
            }
            set
            {
                this.ReportPropertyChanging("SPN_IsActive");
                _SPN_IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SPN_IsActive");
            }
        }
        private global::System.Boolean _SPN_IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SPN_LogoFilename
        {
            get
            {
                return _SPN_LogoFilename;
            }
            set
            {
                this.ReportPropertyChanging("SPN_LogoFilename");
                _SPN_LogoFilename = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SPN_LogoFilename");
            }
        }
        private global::System.String _SPN_LogoFilename;

        #endregion
    
        #region Meta Data Class
        internal sealed class SponsorsMetadata
        {
            public global::System.String SPN_Description;
            public global::System.Int32 SPN_Id;
            public global::System.Boolean SPN_IsActive;
            public global::System.String SPN_LogoFilename;
            public global::System.String SPN_Name;
            public global::System.String SPN_URL;
            private SponsorsMetadata() {}
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="UserGroups")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(UserGroups.UserGroupsMetadata))]
    public partial class UserGroups : global::System.Data.Objects.DataClasses.EntityObject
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UG_Id
        {
            get
            {
                return _UG_Id;
            }
            set
            {
                this.ReportPropertyChanging("UG_Id");
                _UG_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UG_Id");
            }
        }
        private global::System.Int32 _UG_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_Name
        {
            get
            {
                return _UG_Name;
            }
            set
            {
                this.ReportPropertyChanging("UG_Name");
                _UG_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_Name");
            }
        }
        private global::System.String _UG_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_Description
        {
            get
            {
                return _UG_Description;
            }
            set
            {
                this.ReportPropertyChanging("UG_Description");
                _UG_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_Description");
            }
        }
        private global::System.String _UG_Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_ContactName
        {
            get
            {
                return _UG_ContactName;
            }
            set
            {
                this.ReportPropertyChanging("UG_ContactName");
                _UG_ContactName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_ContactName");
            }
        }
        private global::System.String _UG_ContactName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UG_ContactEmail
        {
            get
            {
                return _UG_ContactEmail;
            }
            set
            {
                this.ReportPropertyChanging("UG_ContactEmail");
                _UG_ContactEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UG_ContactEmail");
            }
        }
        private global::System.String _UG_ContactEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_URL
        {
            get
            {
                return _UG_URL;
            }
            set
            {
                this.ReportPropertyChanging("UG_URL");
                _UG_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_URL");
            }
        }
        private global::System.String _UG_URL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_NewsFeedSource
        {
            get
            {
                return _UG_NewsFeedSource;
            }
            set
            {
                this.ReportPropertyChanging("UG_NewsFeedSource");
                _UG_NewsFeedSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_NewsFeedSource");
            }
        }
        private global::System.String _UG_NewsFeedSource;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_TweetSource
        {
            get
            {
                return _UG_TweetSource;
            }
            set
            {
                this.ReportPropertyChanging("UG_TweetSource");
                _UG_TweetSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_TweetSource");
            }
        }
        private global::System.String _UG_TweetSource;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_Facebook
        {
            get
            {
                return _UG_Facebook;
            }
            set
            {
                this.ReportPropertyChanging("UG_Facebook");
                _UG_Facebook = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_Facebook");
            }
        }
        private global::System.String _UG_Facebook;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UG_EmailList
        {
            get
            {
                return _UG_EmailList;
            }
            set
            {
                this.ReportPropertyChanging("UG_EmailList");
                _UG_EmailList = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UG_EmailList");
            }
        }
        private global::System.String _UG_EmailList;

        #endregion
    
        #region Meta Data Class
        internal sealed class UserGroupsMetadata
        {
            public global::System.String UG_ContactEmail;
            public global::System.String UG_ContactName;
            public global::System.String UG_Description;
            public global::System.String UG_EmailList;
            public global::System.String UG_Facebook;
            public global::System.Int32 UG_Id;
            public global::System.String UG_Name;
            public global::System.String UG_NewsFeedSource;
            public global::System.String UG_TweetSource;
            public global::System.String UG_URL;
            private UserGroupsMetadata() {}
        }
        #endregion
    }

    #endregion
}
