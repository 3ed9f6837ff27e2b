/*
 * Maps a model of companies, events, locations and user groups onto Entity Framework object
 * services. SomethingSpacialEntities is the context: it opens a connection, hands out one cached
 * ObjectQuery per entity set for reading, and takes new objects through AddTo methods that queue
 * them for insert. Each entity class sends every scalar setter through the same sequence of hook,
 * tracker notice, validation, tracker notice and hook, so the context's change tracker sees both
 * old and new values. Companies and Locations are tied by the FK_Companies_Locations relationship,
 * with a single Locations reference on one side and a Companies collection on the other, while
 * Events keeps its location and user group only as integer columns.
 */
namespace SomethingSpacial.Web {

using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// No Metadata Documentation available.
/// </summary>
public partial class SomethingSpacialEntities : ObjectContext {

    #region Constructors

    /// <summary>
    /// Initializes a new SomethingSpacialEntities object using the connection string found in the 'SomethingSpacialEntities' section of the application configuration file.
    /// </summary>
    public SomethingSpacialEntities() : base("name=SomethingSpacialEntities", "SomethingSpacialEntities") {
        // The first argument is looked up as a named connection string in the application
        // configuration. The second sets the default container, which is why entity set names used
        // below, such as "[Companies]" and "Companies", need no container prefix. OnContextCreated
        // runs last, after the base context is fully built, so any body given to it can rely on a
        // working context.
        OnContextCreated();
    }

    /// <summary>
    /// Initialize a new SomethingSpacialEntities object.
    /// </summary>
    public SomethingSpacialEntities(string connectionString) : base(connectionString, "SomethingSpacialEntities") {
        // The caller's string goes straight to the base context, which accepts either a full
        // entity connection string or a "name=" reference. The default container is the same as in
        // the parameterless constructor, so the set names below still resolve.
        OnContextCreated();
    }

    /// <summary>
    /// Initialize a new SomethingSpacialEntities object.
    /// </summary>
    public SomethingSpacialEntities(EntityConnection connection) : base(connection, "SomethingSpacialEntities") {
        // Takes an EntityConnection the caller has already built, for example one shared with
        // other work. The same container name and creation hook apply as in the other
        // constructors.
        OnContextCreated();
    }

    /// <summary>
    /// Declared without a body. Every constructor calls it; if no other part of this partial class
    /// implements it, the call does nothing and its arguments are not evaluated. Implement it
    /// elsewhere to run setup, such as attaching event handlers, on every new context.
    /// </summary>
    partial void OnContextCreated();
    #endregion

    #region ObjectQuery Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public ObjectQuery<Companies> Companies {
        get {
            // The query is built on the first read and then cached in _Companies for the life of
            // this context, so repeated reads return the same ObjectQuery instance. Building it
            // runs no SQL; the database is queried only when the result is enumerated or executed.
            if ((_Companies == null)) {
                // The bracketed text is an Entity SQL reference to the Companies entity set in the
                // default container. It must match the set name in the model or the query fails
                // when it runs.
                _Companies = base.CreateQuery<Companies>("[Companies]");
            }
            return _Companies;
        }
    }
    /// <summary>
    /// Null until the Companies property is first read, then reused for every later read on this
    /// context.
    /// </summary>
    private ObjectQuery<Companies> _Companies;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public ObjectQuery<Events> Events {
        get {
            // Same lazy, cached pattern as Companies; "[Events]" must match the entity set name in
            // the model.
            if ((_Events == null)) {
                _Events = base.CreateQuery<Events>("[Events]");
            }
            return _Events;
        }
    }
    private ObjectQuery<Events> _Events;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public ObjectQuery<Locations> Locations {
        get {
            // Same lazy, cached pattern; the cached query belongs to this context instance and is
            // not shared with other contexts.
            if ((_Locations == null)) {
                _Locations = base.CreateQuery<Locations>("[Locations]");
            }
            return _Locations;
        }
    }
    private ObjectQuery<Locations> _Locations;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public ObjectQuery<User_Group> User_Group {
        get {
            // Same lazy, cached pattern; here the entity set and the entity type share the name
            // User_Group.
            if ((_User_Group == null)) {
                _User_Group = base.CreateQuery<User_Group>("[User_Group]");
            }
            return _User_Group;
        }
    }
    private ObjectQuery<User_Group> _User_Group;
    #endregion

    #region AddTo Methods

    /// <summary>
    /// Method for adding a new object to the Companies EntitySet.
    /// </summary>
    public void AddToCompanies(Companies companies) {
        // AddObject puts the object into this context in the Added state under the Companies
        // entity set. Nothing reaches the database until SaveChanges is called on the same
        // context. The string is resolved against the default container, so it must name the set
        // exactly.
        base.AddObject("Companies", companies);
    }

    /// <summary>
    /// Method for adding a new object to the Events EntitySet.
    /// </summary>
    public void AddToEvents(Events events) {
        // Queues the event for insert on the next SaveChanges. Its EVT_Location and EVT_UserGroup
        // ids are sent as plain values; nothing here checks them against existing rows.
        base.AddObject("Events", events);
    }

    /// <summary>
    /// Method for adding a new object to the Locations EntitySet.
    /// </summary>
    public void AddToLocations(Locations locations) {
        // Queues the location for insert. If companies were linked to it through its Companies
        // collection, the context tracks those links along with it.
        base.AddObject("Locations", locations);
    }

    /// <summary>
    /// Method for adding a new object to the User_Group EntitySet.
    /// </summary>
    public void AddToUser_Group(User_Group user_Group) {
        // Queues the user group for insert under the User_Group entity set.
        base.AddObject("User_Group", user_Group);
    }
    #endregion

}

#region Entities

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Companies")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class Companies : EntityObject {
    #region Factory Method

    /// <summary>
    /// Create a new Companies object.
    /// </summary>
    /// <param name="cPY_Id">Initial value of the CPY_Id property.</param>
    /// <param name="cPY_Name">Initial value of the CPY_Name property.</param>
    /// <param name="cPY_Description">Initial value of the CPY_Description property.</param>
    public static Companies CreateCompanies(global::System.Int32 cPY_Id, global::System.String cPY_Name, global::System.String cPY_Description) {
        // Sets only the three non-nullable columns. CPY_IsSponsor, CPY_IsCompany and the Locations
        // link stay null and can be set afterwards. Each assignment goes through the property
        // setter, so a null name or description is rejected as soon as it is assigned, not when
        // changes are saved.
        Companies companies = new Companies();
        companies.CPY_Id = cPY_Id;
        companies.CPY_Name = cPY_Name;
        companies.CPY_Description = cPY_Description;
        return companies;
    }
    #endregion
    #region Primitive Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 CPY_Id {
        get {
            return _CPY_Id;
        }
        set {
            // Setter sequence shared by every scalar property in this document. The Changing hook
            // sees the proposed value while the old one is still stored; ReportPropertyChanging
            // lets the change tracker capture the original value; the field is assigned;
            // ReportPropertyChanged marks the property modified and raises PropertyChanged; the
            // Changed hook runs last. Moving the report calls around the assignment would record
            // the wrong original value.
            OnCPY_IdChanging(value);
            // CPY_Id is marked as the entity key, so once the object is tracked by a context the
            // change tracker refuses a change here with an exception. Before the object is
            // attached, the key can be set freely.
            ReportPropertyChanging("CPY_Id");
            // For an Int32, SetValidValue returns the value unchanged; the call keeps every
            // property going through the same validation point.
            _CPY_Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("CPY_Id");
            OnCPY_IdChanged();
        }
    }
    /// <summary>
    /// Holds 0 until set.
    /// </summary>
    private global::System.Int32 _CPY_Id;

    /// <summary>
    /// Partial hooks with no body here. Another part of the class can implement them to validate or
    /// react; throwing from the Changing hook vetoes a value before the tracker is told of any
    /// change.
    /// </summary>
    partial void OnCPY_IdChanging(global::System.Int32 value);
    partial void OnCPY_IdChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute(IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String CPY_Name {
        get {
            return _CPY_Name;
        }
        set {
            OnCPY_NameChanging(value);
            ReportPropertyChanging("CPY_Name");
            // The false argument marks the column as non-nullable, so a null name throws here
            // before the field is assigned and the object keeps its previous value.
            _CPY_Name = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("CPY_Name");
            OnCPY_NameChanged();
        }
    }
    private global::System.String _CPY_Name;

    partial void OnCPY_NameChanging(global::System.String value);
    partial void OnCPY_NameChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute(IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String CPY_Description {
        get {
            return _CPY_Description;
        }
        set {
            OnCPY_DescriptionChanging(value);
            ReportPropertyChanging("CPY_Description");
            // Same non-null rule as CPY_Name; the factory method requires a value for it.
            _CPY_Description = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("CPY_Description");
            OnCPY_DescriptionChanged();
        }
    }
    private global::System.String _CPY_Description;

    partial void OnCPY_DescriptionChanging(global::System.String value);
    partial void OnCPY_DescriptionChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute()]
    [DataMemberAttribute()]
    public Nullable<global::System.Boolean> CPY_IsSponsor {
        get {
            return _CPY_IsSponsor;
        }
        set {
            OnCPY_IsSponsorChanging(value);
            ReportPropertyChanging("CPY_IsSponsor");
            // The Nullable<bool> overload accepts null, so this column can stay unset. The factory
            // method does not touch it.
            _CPY_IsSponsor = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("CPY_IsSponsor");
            OnCPY_IsSponsorChanged();
        }
    }
    private Nullable<global::System.Boolean> _CPY_IsSponsor;

    partial void OnCPY_IsSponsorChanging(Nullable<global::System.Boolean> value);
    partial void OnCPY_IsSponsorChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute()]
    [DataMemberAttribute()]
    public Nullable<global::System.Boolean> CPY_IsCompany {
        get {
            return _CPY_IsCompany;
        }
        set {
            OnCPY_IsCompanyChanging(value);
            ReportPropertyChanging("CPY_IsCompany");
            // May be true, false or null; code reading it must handle the case where HasValue is
            // false.
            _CPY_IsCompany = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("CPY_IsCompany");
            OnCPY_IsCompanyChanged();
        }
    }
    private Nullable<global::System.Boolean> _CPY_IsCompany;

    partial void OnCPY_IsCompanyChanging(Nullable<global::System.Boolean> value);
    partial void OnCPY_IsCompanyChanged();
    #endregion

    #region Navigation Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("SomethingSpacialModel", "FK_Companies_Locations", "Locations")]
    public Locations Locations {
        get {
            // Reads through the relationship manager: GetRelatedReference finds the "Locations"
            // end of FK_Companies_Locations, and Value is the related Locations object, or null
            // when none is linked or none has been loaded. The relationship and role names must
            // match the model's association exactly.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Locations>("SomethingSpacialModel.FK_Companies_Locations", "Locations").Value;
        }
        // Assigning Value links this company to the given location, or clears the link when the
        // value is null. When both objects are tracked, the context records the change and the
        // location's Companies collection reflects it.
        set {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Locations>("SomethingSpacialModel.FK_Companies_Locations", "Locations").Value = value;
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<Locations> LocationsReference {
        get {
            // Returns the EntityReference itself, which carries Load() and IsLoaded. Call Load()
            // to fetch the related location when the query did not include it, since reading the
            // Locations property alone does not fetch it.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Locations>("SomethingSpacialModel.FK_Companies_Locations", "Locations");
        }
        set {
            // A null assignment is ignored. A non-null reference is adopted through
            // InitializeRelatedReference, which is meant for objects not yet attached to a
            // context, as during deserialization. The DataMember attribute lets the data contract
            // serializer reach this path.
            if ((value != null)) {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Locations>("SomethingSpacialModel.FK_Companies_Locations", "Locations", value);
            }
        }
    }
    #endregion

}

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Events")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class Events : EntityObject {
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
    public static Events CreateEvents(global::System.Int32 eVT_Id, global::System.Int32 eVT_Location, global::System.String eVT_Name, global::System.DateTime eVT_Start_Date, global::System.DateTime eVT_End_Date, global::System.String eVT_Description, global::System.String eVT_Image, global::System.String eVT_RegistrationUrl, global::System.Int32 eVT_UserGroup) {
        // Requires every non-nullable column, nine in all; this class has no optional scalar
        // property. EVT_Location and EVT_UserGroup take plain ids, and nothing in this class
        // checks that they match any Locations or User_Group row.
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
    public global::System.Int32 EVT_Id {
        get {
            return _EVT_Id;
        }
        set {
            OnEVT_IdChanging(value);
            ReportPropertyChanging("EVT_Id");
            // EVT_Id is the entity key; the same rule as CPY_Id applies, so it cannot change once
            // the event is tracked.
            _EVT_Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("EVT_Id");
            OnEVT_IdChanged();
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
    public global::System.Int32 EVT_Location {
        get {
            return _EVT_Location;
        }
        set {
            OnEVT_LocationChanging(value);
            ReportPropertyChanging("EVT_Location");
            // The location is kept as a raw integer column. This class declares no navigation
            // property for it, so fetching the location means querying Locations for a row whose
            // LOC_Id equals this value.
            _EVT_Location = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("EVT_Location");
            OnEVT_LocationChanged();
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
    public global::System.String EVT_Name {
        get {
            return _EVT_Name;
        }
        set {
            OnEVT_NameChanging(value);
            ReportPropertyChanging("EVT_Name");
            // Non-nullable: a null event name throws here and the previous name is kept.
            _EVT_Name = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("EVT_Name");
            OnEVT_NameChanged();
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
    public global::System.DateTime EVT_Start_Date {
        get {
            return _EVT_Start_Date;
        }
        set {
            OnEVT_Start_DateChanging(value);
            ReportPropertyChanging("EVT_Start_Date");
            // A DateTime passes through SetValidValue unchanged, including its Kind, so the value
            // is stored exactly as the caller gives it.
            _EVT_Start_Date = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("EVT_Start_Date");
            OnEVT_Start_DateChanged();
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
    public global::System.DateTime EVT_End_Date {
        get {
            return _EVT_End_Date;
        }
        set {
            OnEVT_End_DateChanging(value);
            ReportPropertyChanging("EVT_End_Date");
            // Stored as given, like the start date. No code here compares EVT_End_Date with
            // EVT_Start_Date, so an end before the start is accepted.
            _EVT_End_Date = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("EVT_End_Date");
            OnEVT_End_DateChanged();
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
    public global::System.String EVT_Description {
        get {
            return _EVT_Description;
        }
        set {
            OnEVT_DescriptionChanging(value);
            ReportPropertyChanging("EVT_Description");
            // Non-nullable string, required by the factory method like every other string property
            // in this class.
            _EVT_Description = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("EVT_Description");
            OnEVT_DescriptionChanged();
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
    public global::System.String EVT_Image {
        get {
            return _EVT_Image;
        }
        set {
            OnEVT_ImageChanging(value);
            ReportPropertyChanging("EVT_Image");
            // Stored as a plain string; no format is checked, only that it is not null.
            _EVT_Image = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("EVT_Image");
            OnEVT_ImageChanged();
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
    public global::System.String EVT_RegistrationUrl {
        get {
            return _EVT_RegistrationUrl;
        }
        set {
            OnEVT_RegistrationUrlChanging(value);
            ReportPropertyChanging("EVT_RegistrationUrl");
            // Also only checked for null; the setter does not parse it as a URL.
            _EVT_RegistrationUrl = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("EVT_RegistrationUrl");
            OnEVT_RegistrationUrlChanged();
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
    public global::System.Int32 EVT_UserGroup {
        get {
            return _EVT_UserGroup;
        }
        set {
            OnEVT_UserGroupChanging(value);
            ReportPropertyChanging("EVT_UserGroup");
            // Holds a user group id as a plain integer with no navigation property in this class,
            // like EVT_Location, so joining to User_Group on UG_Id is left to queries.
            _EVT_UserGroup = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("EVT_UserGroup");
            OnEVT_UserGroupChanged();
        }
    }
    private global::System.Int32 _EVT_UserGroup;

    partial void OnEVT_UserGroupChanging(global::System.Int32 value);
    partial void OnEVT_UserGroupChanged();
    #endregion

}

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="Locations")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class Locations : EntityObject {
    #region Factory Method

    /// <summary>
    /// Create a new Locations object.
    /// </summary>
    /// <param name="lOC_Id">Initial value of the LOC_Id property.</param>
    /// <param name="lOC_country">Initial value of the LOC_country property.</param>
    public static Locations CreateLocations(global::System.Int32 lOC_Id, global::System.String lOC_country) {
        // Only the key and LOC_country are required. Every other address field is nullable and can
        // be set after creation.
        Locations locations = new Locations();
        locations.LOC_Id = lOC_Id;
        locations.LOC_country = lOC_country;
        return locations;
    }
    #endregion
    #region Primitive Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 LOC_Id {
        get {
            return _LOC_Id;
        }
        set {
            OnLOC_IdChanging(value);
            ReportPropertyChanging("LOC_Id");
            // LOC_Id is the key of this entity and the target end of FK_Companies_Locations, so it
            // follows the same no-change rule once tracked.
            _LOC_Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("LOC_Id");
            OnLOC_IdChanged();
        }
    }
    private global::System.Int32 _LOC_Id;

    partial void OnLOC_IdChanging(global::System.Int32 value);
    partial void OnLOC_IdChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute(IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.String LOC_country {
        get {
            return _LOC_country;
        }
        set {
            OnLOC_countryChanging(value);
            ReportPropertyChanging("LOC_country");
            // LOC_country is the only non-nullable string in this class, so a null value throws
            // here.
            _LOC_country = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("LOC_country");
            OnLOC_countryChanged();
        }
    }
    private global::System.String _LOC_country;

    partial void OnLOC_countryChanging(global::System.String value);
    partial void OnLOC_countryChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute()]
    [DataMemberAttribute()]
    public global::System.String LOC_Region {
        get {
            return _LOC_Region;
        }
        set {
            OnLOC_RegionChanging(value);
            ReportPropertyChanging("LOC_Region");
            // The true argument allows null, as it does for every remaining scalar property of
            // this class, so a location may have no region.
            _LOC_Region = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_Region");
            OnLOC_RegionChanged();
        }
    }
    private global::System.String _LOC_Region;

    partial void OnLOC_RegionChanging(global::System.String value);
    partial void OnLOC_RegionChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute()]
    [DataMemberAttribute()]
    public global::System.String LOC_Postalcode {
        get {
            return _LOC_Postalcode;
        }
        set {
            OnLOC_PostalcodeChanging(value);
            ReportPropertyChanging("LOC_Postalcode");
            // LOC_Postalcode and LOC_ZipCode are separate columns; setting one does not update the
            // other.
            _LOC_Postalcode = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_Postalcode");
            OnLOC_PostalcodeChanged();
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
    public global::System.String LOC_StreetAddress1 {
        get {
            return _LOC_StreetAddress1;
        }
        set {
            OnLOC_StreetAddress1Changing(value);
            ReportPropertyChanging("LOC_StreetAddress1");
            // Nullable, like the other street line.
            _LOC_StreetAddress1 = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_StreetAddress1");
            OnLOC_StreetAddress1Changed();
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
    public global::System.String LOC_StreetAddress2 {
        get {
            return _LOC_StreetAddress2;
        }
        set {
            OnLOC_StreetAddress2Changing(value);
            ReportPropertyChanging("LOC_StreetAddress2");
            _LOC_StreetAddress2 = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_StreetAddress2");
            OnLOC_StreetAddress2Changed();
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
    public global::System.String LOC_Comments {
        get {
            return _LOC_Comments;
        }
        set {
            OnLOC_CommentsChanging(value);
            ReportPropertyChanging("LOC_Comments");
            // Nullable free-text column; no length or content check is made here.
            _LOC_Comments = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_Comments");
            OnLOC_CommentsChanged();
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
    public global::System.String LOC_City {
        get {
            return _LOC_City;
        }
        set {
            OnLOC_CityChanging(value);
            ReportPropertyChanging("LOC_City");
            // Nullable; city, state and zip code are each set independently.
            _LOC_City = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_City");
            OnLOC_CityChanged();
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
    public global::System.String LOC_State {
        get {
            return _LOC_State;
        }
        set {
            OnLOC_StateChanging(value);
            ReportPropertyChanging("LOC_State");
            _LOC_State = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_State");
            OnLOC_StateChanged();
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
    public global::System.String LOC_ZipCode {
        get {
            return _LOC_ZipCode;
        }
        set {
            OnLOC_ZipCodeChanging(value);
            ReportPropertyChanging("LOC_ZipCode");
            // Nullable; kept apart from LOC_Postalcode, so code that reads one will not see a
            // value stored only in the other.
            _LOC_ZipCode = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("LOC_ZipCode");
            OnLOC_ZipCodeChanged();
        }
    }
    private global::System.String _LOC_ZipCode;

    partial void OnLOC_ZipCodeChanging(global::System.String value);
    partial void OnLOC_ZipCodeChanged();
    #endregion

    #region Navigation Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("SomethingSpacialModel", "FK_Companies_Locations", "Companies")]
    public EntityCollection<Companies> Companies {
        get {
            // Returns the collection end of FK_Companies_Locations: the companies whose Locations
            // reference points at this location. It holds only companies already loaded into the
            // context or added by hand; call Load() on it to fetch the rest. Adding a company here
            // sets that company's Locations reference, and setting the reference adds the company
            // here.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Companies>("SomethingSpacialModel.FK_Companies_Locations", "Companies");
        }
        set {
            // Null is ignored. A non-null collection is adopted through
            // InitializeRelatedCollection, meant for objects not yet attached to a context. Both
            // ends carry DataMember, and the classes use reference-preserving data contracts, so a
            // company and its location can be serialized together without looping.
            if ((value != null)) {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Companies>("SomethingSpacialModel.FK_Companies_Locations", "Companies", value);
            }
        }
    }
    #endregion

}

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[EdmEntityTypeAttribute(NamespaceName="SomethingSpacialModel", Name="User_Group")]
[Serializable()]
[DataContractAttribute(IsReference=true)]
public partial class User_Group : EntityObject {
    #region Factory Method

    /// <summary>
    /// Create a new User_Group object.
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
    public static User_Group CreateUser_Group(global::System.Int32 uG_Id, global::System.String uG_Name, global::System.String uG_Description, global::System.String uG_ContactName, global::System.String uG_URL, global::System.String uG_NewsFeedSource, global::System.String uG_TweetSource, global::System.String uG_Facebook, global::System.String uG_EmailList) {
        // Requires the key and eight strings. UG_ContactEmail is the only optional column and is
        // not a parameter, so it starts as null.
        User_Group user_Group = new User_Group();
        user_Group.UG_Id = uG_Id;
        user_Group.UG_Name = uG_Name;
        user_Group.UG_Description = uG_Description;
        user_Group.UG_ContactName = uG_ContactName;
        user_Group.UG_URL = uG_URL;
        user_Group.UG_NewsFeedSource = uG_NewsFeedSource;
        user_Group.UG_TweetSource = uG_TweetSource;
        user_Group.UG_Facebook = uG_Facebook;
        user_Group.UG_EmailList = uG_EmailList;
        return user_Group;
    }
    #endregion
    #region Primitive Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 UG_Id {
        get {
            return _UG_Id;
        }
        set {
            OnUG_IdChanging(value);
            ReportPropertyChanging("UG_Id");
            // UG_Id is the entity key; the same no-change rule applies once the group is tracked.
            _UG_Id = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("UG_Id");
            OnUG_IdChanged();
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
    public global::System.String UG_Name {
        get {
            return _UG_Name;
        }
        set {
            OnUG_NameChanging(value);
            ReportPropertyChanging("UG_Name");
            // Non-nullable: a null name throws here and the old value stays.
            _UG_Name = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_Name");
            OnUG_NameChanged();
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
    public global::System.String UG_Description {
        get {
            return _UG_Description;
        }
        set {
            OnUG_DescriptionChanging(value);
            ReportPropertyChanging("UG_Description");
            _UG_Description = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_Description");
            OnUG_DescriptionChanged();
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
    public global::System.String UG_ContactName {
        get {
            return _UG_ContactName;
        }
        set {
            OnUG_ContactNameChanging(value);
            ReportPropertyChanging("UG_ContactName");
            // Non-nullable, unlike UG_ContactEmail, so a group always has a contact name but may
            // lack a contact email.
            _UG_ContactName = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_ContactName");
            OnUG_ContactNameChanged();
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
    public global::System.String UG_ContactEmail {
        get {
            return _UG_ContactEmail;
        }
        set {
            OnUG_ContactEmailChanging(value);
            ReportPropertyChanging("UG_ContactEmail");
            // The true argument makes this the only nullable column of User_Group.
            _UG_ContactEmail = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("UG_ContactEmail");
            OnUG_ContactEmailChanged();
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
    public global::System.String UG_URL {
        get {
            return _UG_URL;
        }
        set {
            OnUG_URLChanging(value);
            ReportPropertyChanging("UG_URL");
            // Non-nullable string; the setter checks only for null and does not parse the value as
            // a URL.
            _UG_URL = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_URL");
            OnUG_URLChanged();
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
    public global::System.String UG_NewsFeedSource {
        get {
            return _UG_NewsFeedSource;
        }
        set {
            OnUG_NewsFeedSourceChanging(value);
            ReportPropertyChanging("UG_NewsFeedSource");
            // Non-nullable; callers with no value for it must still pass a non-null string.
            _UG_NewsFeedSource = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_NewsFeedSource");
            OnUG_NewsFeedSourceChanged();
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
    public global::System.String UG_TweetSource {
        get {
            return _UG_TweetSource;
        }
        set {
            OnUG_TweetSourceChanging(value);
            ReportPropertyChanging("UG_TweetSource");
            // Non-nullable string, same rule as the other source fields.
            _UG_TweetSource = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_TweetSource");
            OnUG_TweetSourceChanged();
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
    public global::System.String UG_Facebook {
        get {
            return _UG_Facebook;
        }
        set {
            OnUG_FacebookChanging(value);
            ReportPropertyChanging("UG_Facebook");
            // Non-nullable string; only null is rejected.
            _UG_Facebook = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_Facebook");
            OnUG_FacebookChanged();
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
    public global::System.String UG_EmailList {
        get {
            return _UG_EmailList;
        }
        set {
            OnUG_EmailListChanging(value);
            ReportPropertyChanging("UG_EmailList");
            // Non-nullable string; stored as given, with no splitting or format check here.
            _UG_EmailList = StructuralObject.SetValidValue(value, false);
            ReportPropertyChanged("UG_EmailList");
            OnUG_EmailListChanged();
        }
    }
    private global::System.String _UG_EmailList;

    partial void OnUG_EmailListChanging(global::System.String value);
    partial void OnUG_EmailListChanged();
    #endregion

}

#endregion

}
