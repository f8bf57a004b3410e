/*
 * Maps two database tables to Entity Framework objects and gives access to them through one
 * ObjectContext. GA2004Entities opens the connection. It hands out one cached ObjectSet per entity
 * set and adds new objects by entity set name. g2_booking_payments and g2_employees are tracked
 * entity classes. Each of their property setters tells the context before and after it stores a
 * value, so the state manager can keep the original value and mark the property modified before
 * SaveChanges writes it. A booking payment reaches its ticket booking through a relationship; that
 * booking loads on first access because every constructor turns lazy loading on.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Telmevan.QuareDex.Models {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GA2004Entities : ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new GA2004Entities object using the connection string found in the 'GA2004Entities' section of the application configuration file.
        /// </summary>
        public GA2004Entities() : base("name=GA2004Entities", "GA2004Entities") {
            // The "name=GA2004Entities" form makes the framework read the connection string of
            // that name from the application configuration. The second argument is the default
            // container name, used to resolve entity set names such as "g2_employees". With lazy
            // loading on, a navigation property like g2_booking_payments.g2_ticket_bookings
            // queries its related row on first read instead of staying null until an explicit
            // Load.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new GA2004Entities object.
        /// </summary>
        public GA2004Entities(string connectionString) : base(connectionString, "GA2004Entities") {
            // connectionString is passed straight to the base class, which accepts either a full
            // entity connection string or a "name=..." reference. Lazy loading is enabled here
            // too, so navigation behaves the same whichever constructor built the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new GA2004Entities object.
        /// </summary>
        public GA2004Entities(EntityConnection connection) : base(connection, "GA2004Entities") {
            // Takes a ready EntityConnection, which must carry the model metadata for the
            // GA2004Entities container or entity set lookups fail. Lazy loading is switched on as
            // in the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
    #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<g2_booking_payments> g2_booking_payments {
            get {
                // The set is built on first read and cached. Later reads on the same context
                // return that same ObjectSet instance. The string must match the entity set name
                // in the model, or creation fails.
                if ((this._g2_booking_payments == null)) {
                    this._g2_booking_payments = base.CreateObjectSet<g2_booking_payments>("g2_booking_payments");
                }
                return this._g2_booking_payments;
            }
        }
        /// <summary>
        /// Null until the g2_booking_payments property is first read; it is never reset afterwards.
        /// </summary>
        private ObjectSet<g2_booking_payments> _g2_booking_payments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<g2_employees> g2_employees {
            get {
                // Same lazy pattern: the first read creates the set for the "g2_employees" entity
                // set, and later reads return the cached one.
                if ((this._g2_employees == null)) {
                    this._g2_employees = base.CreateObjectSet<g2_employees>("g2_employees");
                }
                return this._g2_employees;
            }
        }
        /// <summary>
        /// Holds the cached set for g2_employees; it stays null while no caller reads the property.
        /// </summary>
        private ObjectSet<g2_employees> _g2_employees;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<g2_payment_types> g2_payment_types {
            get {
                // Created once per context on first access; queries composed on the returned set
                // run against this context's connection.
                if ((this._g2_payment_types == null)) {
                    this._g2_payment_types = base.CreateObjectSet<g2_payment_types>("g2_payment_types");
                }
                return this._g2_payment_types;
            }
        }
        /// <summary>
        /// Cache for the g2_payment_types set; filled by the getter above.
        /// </summary>
        private ObjectSet<g2_payment_types> _g2_payment_types;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<g2_ticket_bookings> g2_ticket_bookings {
            get {
                // Same create-once caching for "g2_ticket_bookings", the set that the
                // booking-payment navigation property resolves into.
                if ((this._g2_ticket_bookings == null)) {
                    this._g2_ticket_bookings = base.CreateObjectSet<g2_ticket_bookings>("g2_ticket_bookings");
                }
                return this._g2_ticket_bookings;
            }
        }
        /// <summary>
        /// Cache for the g2_ticket_bookings set; null until first read.
        /// </summary>
        private ObjectSet<g2_ticket_bookings> _g2_ticket_bookings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<G2_Films> G2_Films {
            get {
                // G2_Films and G2_Refunds use capitalized set names. Model identifiers are
                // case-sensitive, so the string must keep exactly this spelling.
                if ((this._G2_Films == null)) {
                    this._G2_Films = base.CreateObjectSet<G2_Films>("G2_Films");
                }
                return this._G2_Films;
            }
        }
        /// <summary>
        /// Cache for the G2_Films set.
        /// </summary>
        private ObjectSet<G2_Films> _G2_Films;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<G2_Refunds> G2_Refunds {
            get {
                // Created on first read under the capitalized name "G2_Refunds"; a lower-case
                // spelling would not resolve.
                if ((this._G2_Refunds == null)) {
                    this._G2_Refunds = base.CreateObjectSet<G2_Refunds>("G2_Refunds");
                }
                return this._G2_Refunds;
            }
        }
        /// <summary>
        /// Cache for the G2_Refunds set; null until the getter first runs.
        /// </summary>
        private ObjectSet<G2_Refunds> _G2_Refunds;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<g2_tickets> g2_tickets {
            get {
                // Create-once caching for the "g2_tickets" entity set.
                if ((this._g2_tickets == null)) {
                    this._g2_tickets = base.CreateObjectSet<g2_tickets>("g2_tickets");
                }
                return this._g2_tickets;
            }
        }
        /// <summary>
        /// Cache for the g2_tickets set.
        /// </summary>
        private ObjectSet<g2_tickets> _g2_tickets;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<price_policy_ticket> price_policy_ticket {
            get {
                // Create-once caching for "price_policy_ticket"; unlike the other sets, its name
                // has no prefix, and the string must match the model exactly.
                if ((this._price_policy_ticket == null)) {
                    this._price_policy_ticket = base.CreateObjectSet<price_policy_ticket>("price_policy_ticket");
                }
                return this._price_policy_ticket;
            }
        }
        /// <summary>
        /// Cache for the price_policy_ticket set; like every field in this region, it is written
        /// only by its own getter.
        /// </summary>
        private ObjectSet<price_policy_ticket> _price_policy_ticket;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the g2_booking_payments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTog2_booking_payments(g2_booking_payments g2_booking_payments) {
            // AddObject puts the object in the Added state under the named entity set. Nothing
            // reaches the database until SaveChanges, which then inserts it. An object already
            // tracked by another context cannot be added here; the framework throws instead.
            base.AddObject("g2_booking_payments", g2_booking_payments);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the g2_employees EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTog2_employees(g2_employees g2_employees) {
            // Adds a new employee in the Added state. The set name string repeats the one in the
            // g2_employees property, and both must stay in step with the model.
            base.AddObject("g2_employees", g2_employees);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the g2_payment_types EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTog2_payment_types(g2_payment_types g2_payment_types) {
            // Adds a payment type under the "g2_payment_types" set; it is inserted only when
            // SaveChanges runs.
            base.AddObject("g2_payment_types", g2_payment_types);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the g2_ticket_bookings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTog2_ticket_bookings(g2_ticket_bookings g2_ticket_bookings) {
            // Adds a ticket booking in the Added state. A booking payment that points at this
            // object through its navigation property is saved along with it on the same
            // SaveChanges.
            base.AddObject("g2_ticket_bookings", g2_ticket_bookings);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the G2_Films EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToG2_Films(G2_Films g2_Films) {
            // Adds a film under the capitalized "G2_Films" set name.
            base.AddObject("G2_Films", g2_Films);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the G2_Refunds EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToG2_Refunds(G2_Refunds g2_Refunds) {
            // Adds a refund under "G2_Refunds". The string is case-sensitive like the set
            // property's.
            base.AddObject("G2_Refunds", g2_Refunds);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the g2_tickets EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTog2_tickets(g2_tickets g2_tickets) {
            // Adds a ticket under "g2_tickets"; the insert happens on the next SaveChanges.
            base.AddObject("g2_tickets", g2_tickets);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the price_policy_ticket EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToprice_policy_ticket(price_policy_ticket price_policy_ticket) {
            // Adds a price_policy_ticket object; the entity set and the type share this exact
            // name.
            base.AddObject("price_policy_ticket", price_policy_ticket);
        }

        #endregion
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Telmevan.QuareDex.Models", Name="g2_booking_payments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class g2_booking_payments : EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new g2_booking_payments object.
        /// </summary>
        /// <param name="bPM_BOOKING_ID">Initial value of the BPM_BOOKING_ID property.</param>
        /// <param name="bPM_SEQ_NO">Initial value of the BPM_SEQ_NO property.</param>
        /// <param name="bPM_PAYMENT_TYPE">Initial value of the BPM_PAYMENT_TYPE property.</param>
        /// <param name="bPM_OPRN_DT">Initial value of the BPM_OPRN_DT property.</param>
        /// <param name="bPM_NO_SEATS_BOOKED">Initial value of the BPM_NO_SEATS_BOOKED property.</param>
        /// <param name="bPM_AMT_PAID">Initial value of the BPM_AMT_PAID property.</param>
        /// <param name="bPM_RCRE_DATE">Initial value of the BPM_RCRE_DATE property.</param>
        public static g2_booking_payments Createg2_booking_payments(global::System.String bPM_BOOKING_ID, global::System.Decimal bPM_SEQ_NO, global::System.String bPM_PAYMENT_TYPE, global::System.DateTime bPM_OPRN_DT, global::System.Int32 bPM_NO_SEATS_BOOKED, global::System.Decimal bPM_AMT_PAID, global::System.DateTime bPM_RCRE_DATE) {
            // Builds a detached payment with every member the model marks non-nullable, each set
            // through its normal setter. A null BPM_BOOKING_ID or BPM_PAYMENT_TYPE therefore
            // throws here rather than at save time. The nullable members, from BPM_VOUCHER_PASS_ID
            // through bpm_deleted_by, stay null. The result is not tracked until it is passed to
            // AddTog2_booking_payments or to the set's Add.
            g2_booking_payments g2_booking_payments = new g2_booking_payments();
            // The key is assigned while the object is detached, so the rule against changing the
            // key of a tracked entity does not apply here.
            g2_booking_payments.BPM_BOOKING_ID = bPM_BOOKING_ID;
            g2_booking_payments.BPM_SEQ_NO = bPM_SEQ_NO;
            g2_booking_payments.BPM_PAYMENT_TYPE = bPM_PAYMENT_TYPE;
            g2_booking_payments.BPM_OPRN_DT = bPM_OPRN_DT;
            g2_booking_payments.BPM_NO_SEATS_BOOKED = bPM_NO_SEATS_BOOKED;
            g2_booking_payments.BPM_AMT_PAID = bPM_AMT_PAID;
            g2_booking_payments.BPM_RCRE_DATE = bPM_RCRE_DATE;
            // The returned object has no relationship set; its g2_ticket_bookings navigation stays
            // null until the caller assigns it.
            return g2_booking_payments;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BPM_BOOKING_ID {
            get {
                return _BPM_BOOKING_ID;
            }
            set {
                // Only key setters have this equality guard, so assigning the current value skips
                // notification entirely. A real change to the key of an entity the context tracks
                // is refused inside ReportPropertyChanging. The comparison is ordinal: "ab" to
                // "AB" counts as a change.
                if (_BPM_BOOKING_ID != value) {
                    // The Changing hook runs before the tracker is told. A partial-class
                    // implementation that throws here stops the assignment before anything is
                    // recorded.
                    OnBPM_BOOKING_IDChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten, so the
                    // state manager can keep the original value for the later UPDATE.
                    ReportPropertyChanging("BPM_BOOKING_ID");
                    // Passing false makes SetValidValue throw a ConstraintException on null,
                    // matching the non-nullable key; any non-null string comes back unchanged.
                    _BPM_BOOKING_ID = StructuralObject.SetValidValue(value, false);
                    // ReportPropertyChanged marks the member modified in the state manager and
                    // raises PropertyChanged for any bound listeners.
                    ReportPropertyChanged("BPM_BOOKING_ID");
                    OnBPM_BOOKING_IDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is null on a new object until the factory or a setter
        /// fills it.
        /// </summary>
        private global::System.String _BPM_BOOKING_ID;
        /// <summary>
        /// Partial hooks: when no other part of the class implements them, the compiler removes
        /// their calls along with the argument evaluation.
        /// </summary>
        partial void OnBPM_BOOKING_IDChanging(global::System.String value);
        partial void OnBPM_BOOKING_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BPM_SEQ_NO {
            get {
                return _BPM_SEQ_NO;
            }
            set {
                // Non-key setters have no equality guard, so assigning the same value still runs
                // both hooks and both notifications.
                OnBPM_SEQ_NOChanging(value);
                ReportPropertyChanging("BPM_SEQ_NO");
                // For a decimal, SetValidValue returns the value as is. BPM_SEQ_NO is not flagged
                // as a key, so the context tells two payments apart by BPM_BOOKING_ID alone.
                _BPM_SEQ_NO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_SEQ_NO");
                OnBPM_SEQ_NOChanged();
            }
        }
        private global::System.Decimal _BPM_SEQ_NO;
        /// <summary>
        /// Optional hook; it receives the incoming decimal before it is stored.
        /// </summary>
        partial void OnBPM_SEQ_NOChanging(global::System.Decimal value);
        partial void OnBPM_SEQ_NOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BPM_PAYMENT_TYPE {
            get {
                return _BPM_PAYMENT_TYPE;
            }
            set {
                OnBPM_PAYMENT_TYPEChanging(value);
                ReportPropertyChanging("BPM_PAYMENT_TYPE");
                // BPM_PAYMENT_TYPE is non-nullable, so assigning null throws a ConstraintException
                // here.
                _BPM_PAYMENT_TYPE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BPM_PAYMENT_TYPE");
                OnBPM_PAYMENT_TYPEChanged();
            }
        }
        private global::System.String _BPM_PAYMENT_TYPE;
        partial void OnBPM_PAYMENT_TYPEChanging(global::System.String value);
        partial void OnBPM_PAYMENT_TYPEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime BPM_OPRN_DT {
            get {
                return _BPM_OPRN_DT;
            }
            set {
                OnBPM_OPRN_DTChanging(value);
                ReportPropertyChanging("BPM_OPRN_DT");
                // DateTime cannot be null; a payment built with new instead of the factory keeps
                // DateTime.MinValue here until assigned.
                _BPM_OPRN_DT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_OPRN_DT");
                OnBPM_OPRN_DTChanged();
            }
        }
        private global::System.DateTime _BPM_OPRN_DT;
        partial void OnBPM_OPRN_DTChanging(global::System.DateTime value);
        partial void OnBPM_OPRN_DTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BPM_NO_SEATS_BOOKED {
            get {
                return _BPM_NO_SEATS_BOOKED;
            }
            set {
                OnBPM_NO_SEATS_BOOKEDChanging(value);
                ReportPropertyChanging("BPM_NO_SEATS_BOOKED");
                // Any Int32 is accepted, including zero and negatives, because this setter does no
                // range check.
                _BPM_NO_SEATS_BOOKED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_NO_SEATS_BOOKED");
                OnBPM_NO_SEATS_BOOKEDChanged();
            }
        }
        private global::System.Int32 _BPM_NO_SEATS_BOOKED;
        partial void OnBPM_NO_SEATS_BOOKEDChanging(global::System.Int32 value);
        partial void OnBPM_NO_SEATS_BOOKEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BPM_VOUCHER_PASS_ID {
            get {
                return _BPM_VOUCHER_PASS_ID;
            }
            set {
                OnBPM_VOUCHER_PASS_IDChanging(value);
                ReportPropertyChanging("BPM_VOUCHER_PASS_ID");
                // Nullable decimal: null passes through SetValidValue, so the value can be
                // cleared, as the IsNullable=true attribute allows.
                _BPM_VOUCHER_PASS_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_VOUCHER_PASS_ID");
                OnBPM_VOUCHER_PASS_IDChanged();
            }
        }
        private Nullable<global::System.Decimal> _BPM_VOUCHER_PASS_ID;
        partial void OnBPM_VOUCHER_PASS_IDChanging(Nullable<global::System.Decimal> value);
        partial void OnBPM_VOUCHER_PASS_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BPM_VOUCHER_PASS_CATG_CD {
            get {
                return _BPM_VOUCHER_PASS_CATG_CD;
            }
            set {
                OnBPM_VOUCHER_PASS_CATG_CDChanging(value);
                ReportPropertyChanging("BPM_VOUCHER_PASS_CATG_CD");
                // Also nullable; this setter does not compare it against BPM_VOUCHER_PASS_ID.
                _BPM_VOUCHER_PASS_CATG_CD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_VOUCHER_PASS_CATG_CD");
                OnBPM_VOUCHER_PASS_CATG_CDChanged();
            }
        }
        private Nullable<global::System.Decimal> _BPM_VOUCHER_PASS_CATG_CD;
        partial void OnBPM_VOUCHER_PASS_CATG_CDChanging(Nullable<global::System.Decimal> value);
        partial void OnBPM_VOUCHER_PASS_CATG_CDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BPM_VOUCHER_PASS_ISS_CD {
            get {
                return _BPM_VOUCHER_PASS_ISS_CD;
            }
            set {
                OnBPM_VOUCHER_PASS_ISS_CDChanging(value);
                ReportPropertyChanging("BPM_VOUCHER_PASS_ISS_CD");
                // Nullable like the other two BPM_VOUCHER_PASS_* members and set independently of
                // them.
                _BPM_VOUCHER_PASS_ISS_CD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_VOUCHER_PASS_ISS_CD");
                OnBPM_VOUCHER_PASS_ISS_CDChanged();
            }
        }
        private Nullable<global::System.Decimal> _BPM_VOUCHER_PASS_ISS_CD;
        partial void OnBPM_VOUCHER_PASS_ISS_CDChanging(Nullable<global::System.Decimal> value);
        partial void OnBPM_VOUCHER_PASS_ISS_CDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BPM_AMT_PAID {
            get {
                return _BPM_AMT_PAID;
            }
            set {
                OnBPM_AMT_PAIDChanging(value);
                ReportPropertyChanging("BPM_AMT_PAID");
                // Decimal keeps the amount exactly as given. This setter applies no rounding and
                // no sign check, so 12.345 is stored with three decimals.
                _BPM_AMT_PAID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_AMT_PAID");
                OnBPM_AMT_PAIDChanged();
            }
        }
        private global::System.Decimal _BPM_AMT_PAID;
        partial void OnBPM_AMT_PAIDChanging(global::System.Decimal value);
        partial void OnBPM_AMT_PAIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BPM_CREDIT_CARD_TYPE_CD {
            get {
                return _BPM_CREDIT_CARD_TYPE_CD;
            }
            set {
                OnBPM_CREDIT_CARD_TYPE_CDChanging(value);
                ReportPropertyChanging("BPM_CREDIT_CARD_TYPE_CD");
                // Passing true lets null through for this optional string. An empty string is
                // stored as empty and is not turned into null.
                _BPM_CREDIT_CARD_TYPE_CD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BPM_CREDIT_CARD_TYPE_CD");
                OnBPM_CREDIT_CARD_TYPE_CDChanged();
            }
        }
        private global::System.String _BPM_CREDIT_CARD_TYPE_CD;
        partial void OnBPM_CREDIT_CARD_TYPE_CDChanging(global::System.String value);
        partial void OnBPM_CREDIT_CARD_TYPE_CDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BPM_CREDIT_CARD_NO {
            get {
                return _BPM_CREDIT_CARD_NO;
            }
            set {
                OnBPM_CREDIT_CARD_NOChanging(value);
                ReportPropertyChanging("BPM_CREDIT_CARD_NO");
                // Held as a string, so the text is kept exactly as assigned, with any leading
                // zeros or separators.
                _BPM_CREDIT_CARD_NO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BPM_CREDIT_CARD_NO");
                OnBPM_CREDIT_CARD_NOChanged();
            }
        }
        private global::System.String _BPM_CREDIT_CARD_NO;
        partial void OnBPM_CREDIT_CARD_NOChanging(global::System.String value);
        partial void OnBPM_CREDIT_CARD_NOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BPM_CARD_EXPIRY_DT {
            get {
                return _BPM_CARD_EXPIRY_DT;
            }
            set {
                OnBPM_CARD_EXPIRY_DTChanging(value);
                ReportPropertyChanging("BPM_CARD_EXPIRY_DT");
                // Typed as string, not DateTime, so this setter parses or checks no date; any
                // text, or null, is accepted.
                _BPM_CARD_EXPIRY_DT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BPM_CARD_EXPIRY_DT");
                OnBPM_CARD_EXPIRY_DTChanged();
            }
        }
        private global::System.String _BPM_CARD_EXPIRY_DT;
        partial void OnBPM_CARD_EXPIRY_DTChanging(global::System.String value);
        partial void OnBPM_CARD_EXPIRY_DTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BPM_APPROVAL_CODE {
            get {
                return _BPM_APPROVAL_CODE;
            }
            set {
                OnBPM_APPROVAL_CODEChanging(value);
                ReportPropertyChanging("BPM_APPROVAL_CODE");
                // Optional string; null and empty are both accepted and stored as given.
                _BPM_APPROVAL_CODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BPM_APPROVAL_CODE");
                OnBPM_APPROVAL_CODEChanged();
            }
        }
        private global::System.String _BPM_APPROVAL_CODE;
        partial void OnBPM_APPROVAL_CODEChanging(global::System.String value);
        partial void OnBPM_APPROVAL_CODEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BPM_RCRE_USER_ID {
            get {
                return _BPM_RCRE_USER_ID;
            }
            set {
                OnBPM_RCRE_USER_IDChanging(value);
                ReportPropertyChanging("BPM_RCRE_USER_ID");
                // Nullable Int32; null means no value was recorded.
                _BPM_RCRE_USER_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_RCRE_USER_ID");
                OnBPM_RCRE_USER_IDChanged();
            }
        }
        private Nullable<global::System.Int32> _BPM_RCRE_USER_ID;
        partial void OnBPM_RCRE_USER_IDChanging(Nullable<global::System.Int32> value);
        partial void OnBPM_RCRE_USER_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime BPM_RCRE_DATE {
            get {
                return _BPM_RCRE_DATE;
            }
            set {
                OnBPM_RCRE_DATEChanging(value);
                ReportPropertyChanging("BPM_RCRE_DATE");
                // Non-nullable and required by the factory. The matching BPM_LCHG_DATE is
                // nullable, so a row can exist with this date and no LCHG date.
                _BPM_RCRE_DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_RCRE_DATE");
                OnBPM_RCRE_DATEChanged();
            }
        }
        private global::System.DateTime _BPM_RCRE_DATE;
        partial void OnBPM_RCRE_DATEChanging(global::System.DateTime value);
        partial void OnBPM_RCRE_DATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> BPM_LCHG_USER_ID {
            get {
                return _BPM_LCHG_USER_ID;
            }
            set {
                OnBPM_LCHG_USER_IDChanging(value);
                ReportPropertyChanging("BPM_LCHG_USER_ID");
                // Nullable Int32, set independently of BPM_RCRE_USER_ID.
                _BPM_LCHG_USER_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_LCHG_USER_ID");
                OnBPM_LCHG_USER_IDChanged();
            }
        }
        private Nullable<global::System.Int32> _BPM_LCHG_USER_ID;
        partial void OnBPM_LCHG_USER_IDChanging(Nullable<global::System.Int32> value);
        partial void OnBPM_LCHG_USER_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BPM_LCHG_DATE {
            get {
                return _BPM_LCHG_DATE;
            }
            set {
                OnBPM_LCHG_DATEChanging(value);
                ReportPropertyChanging("BPM_LCHG_DATE");
                // Null is accepted, unlike BPM_RCRE_DATE.
                _BPM_LCHG_DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BPM_LCHG_DATE");
                OnBPM_LCHG_DATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _BPM_LCHG_DATE;
        partial void OnBPM_LCHG_DATEChanging(Nullable<global::System.DateTime> value);
        partial void OnBPM_LCHG_DATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bpm_deleted_by {
            get {
                return _bpm_deleted_by;
            }
            set {
                Onbpm_deleted_byChanging(value);
                // The name passed to ReportPropertyChanging and ReportPropertyChanged must match
                // the model member exactly, lower case included, or change tracking cannot find it
                // and throws.
                ReportPropertyChanging("bpm_deleted_by");
                // Optional string; true lets null through.
                _bpm_deleted_by = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bpm_deleted_by");
                Onbpm_deleted_byChanged();
            }
        }
        private global::System.String _bpm_deleted_by;
        partial void Onbpm_deleted_byChanging(global::System.String value);
        partial void Onbpm_deleted_byChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Telmevan.QuareDex.Models", "fk_bpm_bkg", "g2_ticket_bookings")]
        public g2_ticket_bookings g2_ticket_bookings {
            get {
                // Reads the booking through the fk_bpm_bkg relationship, role g2_ticket_bookings.
                // On an attached payment with lazy loading on, the first read queries the store if
                // the reference is not loaded yet. The result is null when no related booking
                // exists, or when the payment is detached and nothing was loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_ticket_bookings").Value;
            }
            // Assigning a booking replaces this end of the relationship, and assigning null
            // removes the link. On a tracked payment the change is recorded and written by
            // SaveChanges.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_ticket_bookings").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<g2_ticket_bookings> g2_ticket_bookingsReference {
            get {
                // Returns the EntityReference itself, so callers can check IsLoaded, call Load
                // explicitly, or read the related EntityKey without materializing the booking.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_ticket_bookings");
            }
            set {
                // A non-null value, such as one produced when this DataMember is deserialized, is
                // installed with InitializeRelatedReference. Null is ignored, so the current
                // reference is left untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_ticket_bookings", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Telmevan.QuareDex.Models", Name="g2_employees")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class g2_employees : EntityObject {

        #region Factory Method
    
        /// <summary>
        /// Create a new g2_employees object.
        /// </summary>
        /// <param name="emp_id">Initial value of the emp_id property.</param>
        /// <param name="emp_firstname">Initial value of the emp_firstname property.</param>
        /// <param name="emp_lastname">Initial value of the emp_lastname property.</param>
        /// <param name="emp_role">Initial value of the emp_role property.</param>
        /// <param name="emp_userid">Initial value of the emp_userid property.</param>
        /// <param name="emp_password">Initial value of the emp_password property.</param>
        /// <param name="emp_ent_datecreated">Initial value of the emp_ent_datecreated property.</param>
        /// <param name="emp_ent_userid">Initial value of the emp_ent_userid property.</param>
        /// <param name="emp_enabled">Initial value of the emp_enabled property.</param>
        /// <param name="emp_old_id">Initial value of the emp_old_id property.</param>
        public static g2_employees Createg2_employees(global::System.Int32 emp_id, global::System.String emp_firstname, global::System.String emp_lastname, global::System.Int32 emp_role, global::System.String emp_userid, global::System.String emp_password, global::System.DateTime emp_ent_datecreated, global::System.Int32 emp_ent_userid, global::System.Int32 emp_enabled, global::System.Int32 emp_old_id) {
            // Sets the ten members the model marks non-nullable through their setters. A null
            // emp_firstname, emp_lastname, emp_userid or emp_password throws a ConstraintException
            // here. emp_location_cd, emp_nirc and the nullable dates and ids are left null. The
            // employee is returned detached.
            g2_employees g2_employees = new g2_employees();
            // emp_id is set while the object is detached, so the rule against changing the key of
            // a tracked entity does not apply.
            g2_employees.emp_id = emp_id;
            g2_employees.emp_firstname = emp_firstname;
            g2_employees.emp_lastname = emp_lastname;
            g2_employees.emp_role = emp_role;
            g2_employees.emp_userid = emp_userid;
            g2_employees.emp_password = emp_password;
            g2_employees.emp_ent_datecreated = emp_ent_datecreated;
            g2_employees.emp_ent_userid = emp_ent_userid;
            g2_employees.emp_enabled = emp_enabled;
            g2_employees.emp_old_id = emp_old_id;
            // The caller must still add the object through AddTog2_employees or the set's Add
            // before SaveChanges inserts it.
            return g2_employees;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 emp_id {
            get {
                return _emp_id;
            }
            set {
                // Int32 equality guard on the key. A new object holds 0, so assigning 0 is skipped
                // with no notifications, while assigning 5 runs both hooks and reports the change.
                if (_emp_id != value) {
                    OnEmp_idChanging(value);
                    ReportPropertyChanging("emp_id");
                    // For Int32, SetValidValue returns the value unchanged; no range check
                    // applies.
                    _emp_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("emp_id");
                    OnEmp_idChanged();
                }
            }
        }
        private global::System.Int32 _emp_id;
        /// <summary>
        /// Hook called only when the key actually changes, because of the guard above.
        /// </summary>
        partial void OnEmp_idChanging(global::System.Int32 value);
        partial void OnEmp_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String emp_firstname {
            get {
                return _emp_firstname;
            }
            set {
                OnEmp_firstnameChanging(value);
                ReportPropertyChanging("emp_firstname");
                // Non-nullable string: false makes SetValidValue throw on null, while an empty
                // string is accepted.
                _emp_firstname = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("emp_firstname");
                OnEmp_firstnameChanged();
            }
        }
        private global::System.String _emp_firstname;
        partial void OnEmp_firstnameChanging(global::System.String value);
        partial void OnEmp_firstnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String emp_lastname {
            get {
                return _emp_lastname;
            }
            set {
                OnEmp_lastnameChanging(value);
                ReportPropertyChanging("emp_lastname");
                // Same null rule as emp_firstname; the two names are validated separately.
                _emp_lastname = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("emp_lastname");
                OnEmp_lastnameChanged();
            }
        }
        private global::System.String _emp_lastname;
        partial void OnEmp_lastnameChanging(global::System.String value);
        partial void OnEmp_lastnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emp_location_cd {
            get {
                return _emp_location_cd;
            }
            set {
                OnEmp_location_cdChanging(value);
                ReportPropertyChanging("emp_location_cd");
                // Optional: true lets null through, and the value is stored as given.
                _emp_location_cd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("emp_location_cd");
                OnEmp_location_cdChanged();
            }
        }
        private global::System.String _emp_location_cd;
        partial void OnEmp_location_cdChanging(global::System.String value);
        partial void OnEmp_location_cdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emp_nirc {
            get {
                return _emp_nirc;
            }
            set {
                OnEmp_nircChanging(value);
                ReportPropertyChanging("emp_nirc");
                // Optional string; null and empty are both accepted.
                _emp_nirc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("emp_nirc");
                OnEmp_nircChanged();
            }
        }
        private global::System.String _emp_nirc;
        partial void OnEmp_nircChanging(global::System.String value);
        partial void OnEmp_nircChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 emp_role {
            get {
                return _emp_role;
            }
            set {
                OnEmp_roleChanging(value);
                ReportPropertyChanging("emp_role");
                // Int32 with no range check here; any integer is stored.
                _emp_role = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_role");
                OnEmp_roleChanged();
            }
        }
        private global::System.Int32 _emp_role;
        partial void OnEmp_roleChanging(global::System.Int32 value);
        partial void OnEmp_roleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String emp_userid {
            get {
                return _emp_userid;
            }
            set {
                OnEmp_useridChanging(value);
                ReportPropertyChanging("emp_userid");
                // Non-nullable string. This setter does no uniqueness check, and duplicates are
                // caught, if at all, only when the store saves them.
                _emp_userid = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("emp_userid");
                OnEmp_useridChanged();
            }
        }
        private global::System.String _emp_userid;
        partial void OnEmp_useridChanging(global::System.String value);
        partial void OnEmp_useridChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String emp_password {
            get {
                return _emp_password;
            }
            set {
                OnEmp_passwordChanging(value);
                ReportPropertyChanging("emp_password");
                // The value is stored exactly as passed, with no transformation in this setter,
                // and null is rejected.
                _emp_password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("emp_password");
                OnEmp_passwordChanged();
            }
        }
        private global::System.String _emp_password;
        partial void OnEmp_passwordChanging(global::System.String value);
        partial void OnEmp_passwordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime emp_ent_datecreated {
            get {
                return _emp_ent_datecreated;
            }
            set {
                OnEmp_ent_datecreatedChanging(value);
                ReportPropertyChanging("emp_ent_datecreated");
                // Non-nullable DateTime, required by the factory; an object built with new keeps
                // DateTime.MinValue until assigned.
                _emp_ent_datecreated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_ent_datecreated");
                OnEmp_ent_datecreatedChanged();
            }
        }
        private global::System.DateTime _emp_ent_datecreated;
        partial void OnEmp_ent_datecreatedChanging(global::System.DateTime value);
        partial void OnEmp_ent_datecreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 emp_ent_userid {
            get {
                return _emp_ent_userid;
            }
            set {
                OnEmp_ent_useridChanging(value);
                ReportPropertyChanging("emp_ent_userid");
                // Non-nullable Int32 required by the factory, while emp_ent_moduserid below is
                // nullable.
                _emp_ent_userid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_ent_userid");
                OnEmp_ent_useridChanged();
            }
        }
        private global::System.Int32 _emp_ent_userid;
        partial void OnEmp_ent_useridChanging(global::System.Int32 value);
        partial void OnEmp_ent_useridChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> emp_ent_datemodified {
            get {
                return _emp_ent_datemodified;
            }
            set {
                OnEmp_ent_datemodifiedChanging(value);
                ReportPropertyChanging("emp_ent_datemodified");
                // Nullable: null is allowed, for example on an employee that was never modified
                // after emp_ent_datecreated.
                _emp_ent_datemodified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_ent_datemodified");
                OnEmp_ent_datemodifiedChanged();
            }
        }
        private Nullable<global::System.DateTime> _emp_ent_datemodified;
        partial void OnEmp_ent_datemodifiedChanging(Nullable<global::System.DateTime> value);
        partial void OnEmp_ent_datemodifiedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> emp_ent_moduserid {
            get {
                return _emp_ent_moduserid;
            }
            set {
                OnEmp_ent_moduseridChanging(value);
                ReportPropertyChanging("emp_ent_moduserid");
                // Nullable Int32, set independently of emp_ent_datemodified; neither setter checks
                // the other.
                _emp_ent_moduserid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_ent_moduserid");
                OnEmp_ent_moduseridChanged();
            }
        }
        private Nullable<global::System.Int32> _emp_ent_moduserid;
        partial void OnEmp_ent_moduseridChanging(Nullable<global::System.Int32> value);
        partial void OnEmp_ent_moduseridChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 emp_enabled {
            get {
                return _emp_enabled;
            }
            set {
                OnEmp_enabledChanging(value);
                ReportPropertyChanging("emp_enabled");
                // Held as Int32, not bool, so any integer is accepted; this setter does not
                // restrict it to two values.
                _emp_enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_enabled");
                OnEmp_enabledChanged();
            }
        }
        private global::System.Int32 _emp_enabled;
        partial void OnEmp_enabledChanging(global::System.Int32 value);
        partial void OnEmp_enabledChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> emp_loginws {
            get {
                return _emp_loginws;
            }
            set {
                OnEmp_loginwsChanging(value);
                ReportPropertyChanging("emp_loginws");
                // Nullable Int32; null passes through SetValidValue unchanged.
                _emp_loginws = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_loginws");
                OnEmp_loginwsChanged();
            }
        }
        private Nullable<global::System.Int32> _emp_loginws;
        partial void OnEmp_loginwsChanging(Nullable<global::System.Int32> value);
        partial void OnEmp_loginwsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> emp_logintime {
            get {
                return _emp_logintime;
            }
            set {
                OnEmp_logintimeChanging(value);
                ReportPropertyChanging("emp_logintime");
                // Nullable DateTime; null is stored as no value.
                _emp_logintime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_logintime");
                OnEmp_logintimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _emp_logintime;
        partial void OnEmp_logintimeChanging(Nullable<global::System.DateTime> value);
        partial void OnEmp_logintimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> emp_datestart {
            get {
                return _emp_datestart;
            }
            set {
                OnEmp_datestartChanging(value);
                ReportPropertyChanging("emp_datestart");
                // Set independently of emp_dateend; neither setter compares the two dates.
                _emp_datestart = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_datestart");
                OnEmp_datestartChanged();
            }
        }
        private Nullable<global::System.DateTime> _emp_datestart;
        partial void OnEmp_datestartChanging(Nullable<global::System.DateTime> value);
        partial void OnEmp_datestartChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> emp_dateend {
            get {
                return _emp_dateend;
            }
            set {
                OnEmp_dateendChanging(value);
                ReportPropertyChanging("emp_dateend");
                // Nullable, and it can be earlier than emp_datestart because no check ties them.
                _emp_dateend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_dateend");
                OnEmp_dateendChanged();
            }
        }
        private Nullable<global::System.DateTime> _emp_dateend;
        partial void OnEmp_dateendChanging(Nullable<global::System.DateTime> value);
        partial void OnEmp_dateendChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> emp_password_expiry {
            get {
                return _emp_password_expiry;
            }
            set {
                OnEmp_password_expiryChanging(value);
                ReportPropertyChanging("emp_password_expiry");
                // Nullable; null is stored as no expiry value, and this setter does not compare
                // the date with the current time.
                _emp_password_expiry = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_password_expiry");
                OnEmp_password_expiryChanged();
            }
        }
        private Nullable<global::System.DateTime> _emp_password_expiry;
        partial void OnEmp_password_expiryChanging(Nullable<global::System.DateTime> value);
        partial void OnEmp_password_expiryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 emp_old_id {
            get {
                return _emp_old_id;
            }
            set {
                OnEmp_old_idChanging(value);
                ReportPropertyChanging("emp_old_id");
                // Non-nullable Int32 required by the factory. It is not a key, so the context
                // identifies employees by emp_id only.
                _emp_old_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("emp_old_id");
                OnEmp_old_idChanged();
            }
        }
        private global::System.Int32 _emp_old_id;
        /// <summary>
        /// Optional hook receiving the incoming emp_old_id before it is stored.
        /// </summary>
        partial void OnEmp_old_idChanging(global::System.Int32 value);
        partial void OnEmp_old_idChanged();

        #endregion

    }

    #endregion

}
