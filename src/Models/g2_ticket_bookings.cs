#pragma warning disable 1591

using System;

namespace Telmevan.QuareDex.Models
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Telmevan.QuareDex.Models", Name="g2_ticket_bookings")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class g2_ticket_bookings : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new g2_ticket_bookings object.
        /// </summary>
        /// <param name="bkg_booking_id">Initial value of the bkg_booking_id property.</param>
        public static g2_ticket_bookings Createg2_ticket_bookings(global::System.String bkg_booking_id)
        {
            // The parameterless constructor runs here, so after this line every scalar is null and
            // every navigation is empty until something assigns or loads it.
            g2_ticket_bookings g2_ticket_bookings = new g2_ticket_bookings();
            // Assigning through the property rather than the field runs the key setter. For id
            // "B1" the field is still null, so null != "B1" holds and the value is stored. For a
            // null id, null != null is false, so the setter body is skipped and the object is
            // returned with a null key and no exception.
            g2_ticket_bookings.bkg_booking_id = bkg_booking_id;
            // The new object is returned detached: nothing here adds it to a context, so no
            // tracking happens until a caller does.
            return g2_ticket_bookings;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_booking_id
        {
            get
            {
                return _bkg_booking_id;
            }
            set
            {
                // Assigning the key's current value again is a no-op: no notifications fire and
                // the field is untouched. String inequality compares contents, so an equal string
                // held in a different instance also counts as unchanged.
                if (_bkg_booking_id != value)
                {
                    // Must run before the field changes, because the tracker reads the member's
                    // current value during this call; writing the field first would hand the
                    // tracker the new value as the original.
                    ReportPropertyChanging("bkg_booking_id");
                    // The false argument marks the key as not nullable, so SetValidValue throws on
                    // null instead of storing it. Non-null strings pass through unchanged.
                    _bkg_booking_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Raised only after the new value is in the field, so the tracker and any
                    // property-changed subscribers of the base class see the updated key.
                    ReportPropertyChanged("bkg_booking_id");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; null on a default-constructed object until the
        /// property is assigned.
        /// </summary>
        private global::System.String _bkg_booking_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> bkg_oprn_dt
        {
            get
            {
                return _bkg_oprn_dt;
            }
            set
            {
                // Unlike the key setter there is no equality check, so writing the same date again
                // still raises both notifications. The name string must match this scalar's name
                // in the model, because the tracker looks the member up by that string.
                ReportPropertyChanging("bkg_oprn_dt");
                // The nullable DateTime overload of SetValidValue takes no nullability flag, so
                // null is stored as it is, which agrees with IsNullable=true on the attribute.
                _bkg_oprn_dt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_oprn_dt");
            }
        }
        /// <summary>
        /// Null here means the column holds no value; nothing in this class supplies a default
        /// date.
        /// </summary>
        private Nullable<global::System.DateTime> _bkg_oprn_dt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> bkg_booking_dt
        {
            get
            {
                return _bkg_booking_dt;
            }
            set
            {
                // Same changing, store, changed order as the other scalars; swapping the order
                // would give the tracker the wrong original value.
                ReportPropertyChanging("bkg_booking_dt");
                _bkg_booking_dt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_booking_dt");
            }
        }
        private Nullable<global::System.DateTime> _bkg_booking_dt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_total_seats_booked
        {
            get
            {
                return _bkg_total_seats_booked;
            }
            set
            {
                // Nullable Int32, so null and 0 are distinct states; code summing seat counts must
                // treat null on its own rather than as zero.
                ReportPropertyChanging("bkg_total_seats_booked");
                // No range check is made, so negative or zero counts are stored as given.
                _bkg_total_seats_booked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_total_seats_booked");
            }
        }
        private Nullable<global::System.Int32> _bkg_total_seats_booked;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> bkg_total_amt_payable
        {
            get
            {
                return _bkg_total_amt_payable;
            }
            set
            {
                // Decimal keeps exact base-10 amounts; this setter applies no sign, scale or range
                // check, so any decimal, negatives included, is accepted and tracked.
                ReportPropertyChanging("bkg_total_amt_payable");
                _bkg_total_amt_payable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_total_amt_payable");
            }
        }
        private Nullable<global::System.Decimal> _bkg_total_amt_payable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> bkg_total_cash_paid
        {
            get
            {
                return _bkg_total_cash_paid;
            }
            set
            {
                ReportPropertyChanging("bkg_total_cash_paid");
                // Stored and tracked independently of bkg_total_amt_payable; no relation between
                // the two amounts is checked in this class.
                _bkg_total_cash_paid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_total_cash_paid");
            }
        }
        private Nullable<global::System.Decimal> _bkg_total_cash_paid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_location_cd
        {
            get
            {
                return _bkg_location_cd;
            }
            set
            {
                ReportPropertyChanging("bkg_location_cd");
                // The true argument lets SetValidValue accept null for this nullable string
                // column; no length or format check is done here, so length limits only surface
                // when the database rejects the value on save.
                _bkg_location_cd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_location_cd");
            }
        }
        private global::System.String _bkg_location_cd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_cinema_cd
        {
            get
            {
                return _bkg_cinema_cd;
            }
            set
            {
                ReportPropertyChanging("bkg_cinema_cd");
                // Same nullable string pattern as bkg_location_cd: null is allowed and any other
                // string is stored unchanged.
                _bkg_cinema_cd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_cinema_cd");
            }
        }
        private global::System.String _bkg_cinema_cd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_film_cd
        {
            get
            {
                return _bkg_film_cd;
            }
            set
            {
                ReportPropertyChanging("bkg_film_cd");
                // Nullable string; no check against any related entity is made in this class, so
                // any value is accepted.
                _bkg_film_cd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_film_cd");
            }
        }
        private global::System.String _bkg_film_cd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> bkg_show_dt
        {
            get
            {
                return _bkg_show_dt;
            }
            set
            {
                ReportPropertyChanging("bkg_show_dt");
                // Stored as a full DateTime; any time-of-day part is kept as given rather than cut
                // off here.
                _bkg_show_dt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_show_dt");
            }
        }
        private Nullable<global::System.DateTime> _bkg_show_dt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> bkg_seq_no
        {
            get
            {
                return _bkg_seq_no;
            }
            set
            {
                ReportPropertyChanging("bkg_seq_no");
                // Decimal even though it is named as a sequence number, so fractional values are
                // accepted by this setter.
                _bkg_seq_no = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_seq_no");
            }
        }
        private Nullable<global::System.Decimal> _bkg_seq_no;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_show_time
        {
            get
            {
                return _bkg_show_time;
            }
            set
            {
                ReportPropertyChanging("bkg_show_time");
                // Kept as a string, not a TimeSpan or DateTime, so no time format is enforced and
                // nothing combines it with bkg_show_dt in this class.
                _bkg_show_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_show_time");
            }
        }
        private global::System.String _bkg_show_time;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_refund_counter
        {
            get
            {
                return _bkg_refund_counter;
            }
            set
            {
                ReportPropertyChanging("bkg_refund_counter");
                // A stored column of its own; nothing in this class keeps it in step with the
                // number of entities in the G2_Refunds collection below.
                _bkg_refund_counter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_refund_counter");
            }
        }
        private Nullable<global::System.Int32> _bkg_refund_counter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_tkt_printed_flg
        {
            get
            {
                return _bkg_tkt_printed_flg;
            }
            set
            {
                ReportPropertyChanging("bkg_tkt_printed_flg");
                // Held as a nullable string rather than a bool, so any string is accepted and null
                // is a third state beside whatever values callers use.
                _bkg_tkt_printed_flg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_tkt_printed_flg");
            }
        }
        private global::System.String _bkg_tkt_printed_flg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_rcre_user_id
        {
            get
            {
                return _bkg_rcre_user_id;
            }
            set
            {
                ReportPropertyChanging("bkg_rcre_user_id");
                // Nothing in this class fills this value when the entity is created; callers must
                // assign it before saving if it is needed.
                _bkg_rcre_user_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_rcre_user_id");
            }
        }
        private Nullable<global::System.Int32> _bkg_rcre_user_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> bkg_rcre_date
        {
            get
            {
                return _bkg_rcre_date;
            }
            set
            {
                ReportPropertyChanging("bkg_rcre_date");
                // Like the other audit-style dates, it is set only by explicit assignment, never
                // automatically by this entity.
                _bkg_rcre_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_rcre_date");
            }
        }
        private Nullable<global::System.DateTime> _bkg_rcre_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> bkg_tot_bkg_fee_payable
        {
            get
            {
                return _bkg_tot_bkg_fee_payable;
            }
            set
            {
                ReportPropertyChanging("bkg_tot_bkg_fee_payable");
                // A decimal amount tracked separately from the other totals; no sum across them is
                // computed or checked here.
                _bkg_tot_bkg_fee_payable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_tot_bkg_fee_payable");
            }
        }
        private Nullable<global::System.Decimal> _bkg_tot_bkg_fee_payable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_sold_by_loc_cd
        {
            get
            {
                return _bkg_sold_by_loc_cd;
            }
            set
            {
                ReportPropertyChanging("bkg_sold_by_loc_cd");
                // Typed as Int32 even though bkg_location_cd is a string, so values cannot be
                // assigned between the two without conversion.
                _bkg_sold_by_loc_cd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_sold_by_loc_cd");
            }
        }
        private Nullable<global::System.Int32> _bkg_sold_by_loc_cd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_prnt_by_loc_cd
        {
            get
            {
                return _bkg_prnt_by_loc_cd;
            }
            set
            {
                ReportPropertyChanging("bkg_prnt_by_loc_cd");
                // Nullable Int32 with no range check; null and 0 are distinct stored values.
                _bkg_prnt_by_loc_cd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_prnt_by_loc_cd");
            }
        }
        private Nullable<global::System.Int32> _bkg_prnt_by_loc_cd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_prnt_by_workstation_id
        {
            get
            {
                return _bkg_prnt_by_workstation_id;
            }
            set
            {
                ReportPropertyChanging("bkg_prnt_by_workstation_id");
                // Nullable Int32 with no range check; a null value is stored and tracked like any
                // other.
                _bkg_prnt_by_workstation_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_prnt_by_workstation_id");
            }
        }
        private Nullable<global::System.Int32> _bkg_prnt_by_workstation_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> bkg_lchg_user_id
        {
            get
            {
                return _bkg_lchg_user_id;
            }
            set
            {
                ReportPropertyChanging("bkg_lchg_user_id");
                // Set only by explicit assignment; this class does not update it when other
                // properties change.
                _bkg_lchg_user_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_lchg_user_id");
            }
        }
        private Nullable<global::System.Int32> _bkg_lchg_user_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> bkg_lchg_date
        {
            get
            {
                return _bkg_lchg_date;
            }
            set
            {
                ReportPropertyChanging("bkg_lchg_date");
                // Not updated automatically when other setters run; callers that want it current
                // must assign it themselves.
                _bkg_lchg_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_lchg_date");
            }
        }
        private Nullable<global::System.DateTime> _bkg_lchg_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_seat_str
        {
            get
            {
                return _bkg_seat_str;
            }
            set
            {
                ReportPropertyChanging("bkg_seat_str");
                // Nullable string with no parsing or format check; its layout is not enforced
                // anywhere in this class.
                _bkg_seat_str = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_seat_str");
            }
        }
        private global::System.String _bkg_seat_str;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String bkg_deleted_by
        {
            get
            {
                return _bkg_deleted_by;
            }
            set
            {
                ReportPropertyChanging("bkg_deleted_by");
                // A nullable string column; assigning it only records the value and does not
                // remove or mark the entity as deleted in the context.
                _bkg_deleted_by = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bkg_deleted_by");
            }
        }
        private global::System.String _bkg_deleted_by;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> bkg_printed_by
        {
            get
            {
                return _bkg_printed_by;
            }
            set
            {
                ReportPropertyChanging("bkg_printed_by");
                // Typed Int64, unlike the Int32 id columns above, so copying one of those values
                // here needs a widening conversion and copying back needs an explicit cast.
                _bkg_printed_by = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_printed_by");
            }
        }
        private Nullable<global::System.Int64> _bkg_printed_by;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> bkg_printed_time
        {
            get
            {
                return _bkg_printed_time;
            }
            set
            {
                ReportPropertyChanging("bkg_printed_time");
                // Set independently of bkg_printed_by and bkg_tkt_printed_flg; nothing here keeps
                // the three consistent.
                _bkg_printed_time = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bkg_printed_time");
            }
        }
        private Nullable<global::System.DateTime> _bkg_printed_time;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Telmevan.QuareDex.Models", "fk_bpm_bkg", "g2_booking_payments")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Telmevan.QuareDex.Models.g2_booking_payments g2_booking_payments
        {
            get
            {
                // Resolves the single related payment through the fk_bpm_bkg relationship, role
                // g2_booking_payments. Value is null when no related entity is present in the
                // context for this booking. The property is skipped by XML and SOAP serialization
                // but kept for data-contract serialization, where IsReference=true on the class
                // lets the cycle back to this booking serialize without endless recursion.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Telmevan.QuareDex.Models.g2_booking_payments>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_booking_payments").Value;
            }
            // Writing Value replaces the related payment in the relationship manager; assigning
            // null clears the association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Telmevan.QuareDex.Models.g2_booking_payments>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_booking_payments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Telmevan.QuareDex.Models.g2_booking_payments> g2_booking_paymentsReference
        {
            get
            {
                // Returns the EntityReference object itself, through which callers can Load the
                // related payment, check IsLoaded, or read its EntityKey without touching Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Telmevan.QuareDex.Models.g2_booking_payments>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_booking_payments");
            }
            set
            {
                // A null assignment is ignored, so the existing reference is kept. A non-null
                // reference is installed with InitializeRelatedReference, which is how a
                // data-contract deserializer gives this entity back its reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Telmevan.QuareDex.Models.g2_booking_payments>("Telmevan.QuareDex.Models.fk_bpm_bkg", "g2_booking_payments", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Telmevan.QuareDex.Models", "fk_ref_bkg", "G2_Refunds")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Telmevan.QuareDex.Models.G2_Refunds> G2_Refunds
        {
            get
            {
                // Returns the live collection of refunds related through fk_ref_bkg; adding or
                // removing items changes the relationship, and the collection holds only what is
                // loaded or attached, not every database row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Telmevan.QuareDex.Models.G2_Refunds>("Telmevan.QuareDex.Models.fk_ref_bkg", "G2_Refunds");
            }
            set
            {
                // Null is ignored, leaving the current collection in place; a non-null collection
                // is installed with InitializeRelatedCollection, the path a deserializer uses to
                // restore it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Telmevan.QuareDex.Models.G2_Refunds>("Telmevan.QuareDex.Models.fk_ref_bkg", "G2_Refunds", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Telmevan.QuareDex.Models", "fk_tkt_bkg", "g2_tickets")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Telmevan.QuareDex.Models.g2_tickets> g2_tickets
        {
            get
            {
                // Returns the live collection of tickets related through fk_tkt_bkg; it lists only
                // entities already loaded or attached, so its Count can be lower than the stored
                // rows until Load is called.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Telmevan.QuareDex.Models.g2_tickets>("Telmevan.QuareDex.Models.fk_tkt_bkg", "g2_tickets");
            }
            set
            {
                // Null is ignored as in the other navigation setters, so assigning null never
                // empties the ticket collection; only a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Telmevan.QuareDex.Models.g2_tickets>("Telmevan.QuareDex.Models.fk_tkt_bkg", "g2_tickets", value);
                }
            }
        }

        #endregion
    
    }

    #endregion

    #region Complex Types
    
    #endregion
    
}
#pragma warning restore 1591
