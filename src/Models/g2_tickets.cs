/*
 * Entity Framework entity for g2_tickets: one instance per ticket row, identified by the composite
 * key of Tkt_Booking_ID, Tkt_Row_ID and Tkt_Column_ID and linked to its g2_ticket_bookings record
 * through the fk_tkt_bkg association. Every scalar setter runs the same sequence: an optional
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged,
 * then an optional Changed hook, so the change tracker and property-change listeners see each
 * write in that order. Only the three key setters skip the sequence when the value is unchanged.
 * Createg2_tickets fills the six non-nullable members; all others start null. Both navigation
 * properties go through the RelationshipManager rather than a field.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Telmevan.QuareDex.Models
{
    [EdmEntityTypeAttribute(NamespaceName="Telmevan.QuareDex.Models", Name="g2_tickets")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class g2_tickets : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new g2_tickets object.
        /// </summary>
        /// <param name="tkt_Booking_ID">Initial value of the Tkt_Booking_ID property.</param>
        /// <param name="tkt_Seq_No">Initial value of the Tkt_Seq_No property.</param>
        /// <param name="tkt_Section_ID">Initial value of the Tkt_Section_ID property.</param>
        /// <param name="tkt_Row_ID">Initial value of the Tkt_Row_ID property.</param>
        /// <param name="tkt_Column_ID">Initial value of the Tkt_Column_ID property.</param>
        /// <param name="tkt_surcharge">Initial value of the tkt_surcharge property.</param>
        public static g2_tickets Createg2_tickets(global::System.String tkt_Booking_ID, global::System.Int32 tkt_Seq_No, global::System.String tkt_Section_ID, global::System.String tkt_Row_ID, global::System.String tkt_Column_ID, global::System.Decimal tkt_surcharge)
        {
            // The new instance is detached, so the assignments below raise property events but are
            // not recorded against any context entry until the object is added.
            g2_tickets g2_tickets = new g2_tickets();
            // Each string ID setter passes isNullable false to SetValidValue, so a null booking,
            // section, row or column ID throws here and the caller never receives a partly built
            // ticket.
            g2_tickets.Tkt_Booking_ID = tkt_Booking_ID;
            // Tkt_Seq_No is required but not a key member; nothing in this class keeps it unique
            // within a booking.
            g2_tickets.Tkt_Seq_No = tkt_Seq_No;
            g2_tickets.Tkt_Section_ID = tkt_Section_ID;
            g2_tickets.Tkt_Row_ID = tkt_Row_ID;
            g2_tickets.Tkt_Column_ID = tkt_Column_ID;
            // This is the only non-nullable decimal, so it must be supplied; 0m is a valid value,
            // whereas tkt_discount and the other amounts can stay null.
            g2_tickets.tkt_surcharge = tkt_surcharge;
            // The object is returned without being attached, so the caller chooses the context and
            // entity set; until then it has no EntityKey.
            return g2_tickets;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Nullable and outside the key, so a ticket row can exist before it is given a number;
        /// null passes through SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Tkt_Ticket_No
        {
            get
            {
                return _Tkt_Ticket_No;
            }
            set
            {
                // Runs before the tracker is notified, so an implementation still sees the old
                // value in _Tkt_Ticket_No; a partial method without a body makes this call vanish.
                OnTkt_Ticket_NoChanging(value);
                // The Changing notification must come before the field write, because the tracker
                // records the original value during this call; writing first would record the new
                // value as the original.
                ReportPropertyChanging("Tkt_Ticket_No");
                // For value types SetValidValue returns its argument, so this is effectively a
                // plain assignment; among the calls in this class only the string overload can
                // reject a value.
                _Tkt_Ticket_No = StructuralObject.SetValidValue(value);
                // Raised after the write so that listeners reading the property see the new value.
                ReportPropertyChanged("Tkt_Ticket_No");
                OnTkt_Ticket_NoChanged();
            }
        }
        /// <summary>
        /// Backing field; assigning it directly skips both notifications, so the tracker would not
        /// see the change.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Tkt_Ticket_No;
        /// <summary>
        /// Optional hooks bracketing the write; every property below declares the same pair.
        /// </summary>
        partial void OnTkt_Ticket_NoChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnTkt_Ticket_NoChanged();
    
        /// <summary>
        /// First of the three key members, with Tkt_Row_ID and Tkt_Column_ID; only the combination
        /// identifies a ticket, so two tickets can share a booking ID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Booking_ID
        {
            get
            {
                return _Tkt_Booking_ID;
            }
            set
            {
                // An unchanged value returns early, so no notification fires and a tracked
                // ticket's key is never reported as changing when it is not. String != compares
                // ordinally, so going from "a1" to "A1" still counts as a change.
                if (_Tkt_Booking_ID != value)
                {
                    OnTkt_Booking_IDChanging(value);
                    ReportPropertyChanging("Tkt_Booking_ID");
                    // Null throws ConstraintException here, after ReportPropertyChanging but
                    // before the field is written, so the old ID is kept; an empty string is
                    // accepted.
                    _Tkt_Booking_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Tkt_Booking_ID");
                    OnTkt_Booking_IDChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key value; writing it directly would change the identity without the tracker
        /// knowing.
        /// </summary>
        private global::System.String _Tkt_Booking_ID;
        partial void OnTkt_Booking_IDChanging(global::System.String value);
        partial void OnTkt_Booking_IDChanged();
    
        /// <summary>
        /// Required but not part of the key, so it has no equality guard: assigning the current
        /// value again still raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Tkt_Seq_No
        {
            get
            {
                return _Tkt_Seq_No;
            }
            set
            {
                OnTkt_Seq_NoChanging(value);
                ReportPropertyChanging("Tkt_Seq_No");
                // A default of 0 on a new instance cannot be told apart from an explicit 0, since
                // the type is not nullable.
                _Tkt_Seq_No = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tkt_Seq_No");
                OnTkt_Seq_NoChanged();
            }
        }
        /// <summary>
        /// Starts at 0 in a new instance; the factory overwrites it with the caller's value.
        /// </summary>
        private global::System.Int32 _Tkt_Seq_No;
        partial void OnTkt_Seq_NoChanging(global::System.Int32 value);
        partial void OnTkt_Seq_NoChanged();
    
        /// <summary>
        /// Required string outside the key: null is rejected exactly as for the key members, but
        /// changing it on a tracked ticket is an ordinary modification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Section_ID
        {
            get
            {
                return _Tkt_Section_ID;
            }
            set
            {
                OnTkt_Section_IDChanging(value);
                ReportPropertyChanging("Tkt_Section_ID");
                // isNullable false, so null throws; there is no length or format check.
                _Tkt_Section_ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tkt_Section_ID");
                OnTkt_Section_IDChanged();
            }
        }
        private global::System.String _Tkt_Section_ID;
        partial void OnTkt_Section_IDChanging(global::System.String value);
        partial void OnTkt_Section_IDChanged();
    
        /// <summary>
        /// Second key member, with the same equality guard and null rule as Tkt_Booking_ID; moving
        /// a ticket from row 5 to row 6 alters its identity, not just a column value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Row_ID
        {
            get
            {
                return _Tkt_Row_ID;
            }
            set
            {
                // Skips everything when the row is unchanged, matching the other key setters.
                if (_Tkt_Row_ID != value)
                {
                    OnTkt_Row_IDChanging(value);
                    ReportPropertyChanging("Tkt_Row_ID");
                    _Tkt_Row_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Tkt_Row_ID");
                    OnTkt_Row_IDChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field; like _Tkt_Booking_ID it must only change through the setter.
        /// </summary>
        private global::System.String _Tkt_Row_ID;
        partial void OnTkt_Row_IDChanging(global::System.String value);
        partial void OnTkt_Row_IDChanged();
    
        /// <summary>
        /// Third key member, completing (Tkt_Booking_ID, Tkt_Row_ID, Tkt_Column_ID); Tkt_Section_ID
        /// is not in the key, so the same row and column under one booking cannot repeat even
        /// across different sections.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Column_ID
        {
            get
            {
                return _Tkt_Column_ID;
            }
            set
            {
                // Same early return as the other two key setters.
                if (_Tkt_Column_ID != value)
                {
                    OnTkt_Column_IDChanging(value);
                    ReportPropertyChanging("Tkt_Column_ID");
                    // A null column ID throws ConstraintException and the previous value stays.
                    _Tkt_Column_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Tkt_Column_ID");
                    OnTkt_Column_IDChanged();
                }
            }
        }
        private global::System.String _Tkt_Column_ID;
        partial void OnTkt_Column_IDChanging(global::System.String value);
        partial void OnTkt_Column_IDChanged();
    
        /// <summary>
        /// Optional string: isNullable true lets null through, so a price type can be cleared.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Price_Type
        {
            get
            {
                return _Tkt_Price_Type;
            }
            set
            {
                OnTkt_Price_TypeChanging(value);
                ReportPropertyChanging("Tkt_Price_Type");
                // Passing true here instead of false is the only difference between the optional
                // and the required string columns in this class.
                _Tkt_Price_Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_Price_Type");
                OnTkt_Price_TypeChanged();
            }
        }
        private global::System.String _Tkt_Price_Type;
        partial void OnTkt_Price_TypeChanging(global::System.String value);
        partial void OnTkt_Price_TypeChanged();
    
        /// <summary>
        /// Nullable decimal, so an unset price stays distinct from 0; C# lifted arithmetic makes
        /// 12.50m + null equal null, so totals must handle missing values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Tkt_Price_Amt
        {
            get
            {
                return _Tkt_Price_Amt;
            }
            set
            {
                OnTkt_Price_AmtChanging(value);
                ReportPropertyChanging("Tkt_Price_Amt");
                // Nullable decimals pass through unchanged, scale included: 12.50m and 12.5m
                // compare equal but keep their own scale.
                _Tkt_Price_Amt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tkt_Price_Amt");
                OnTkt_Price_AmtChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Tkt_Price_Amt;
        partial void OnTkt_Price_AmtChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTkt_Price_AmtChanged();
    
        /// <summary>
        /// Stored apart from Tkt_Price_Amt; no property here combines price and tax.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Tkt_Tax_Amt
        {
            get
            {
                return _Tkt_Tax_Amt;
            }
            set
            {
                OnTkt_Tax_AmtChanging(value);
                ReportPropertyChanging("Tkt_Tax_Amt");
                _Tkt_Tax_Amt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tkt_Tax_Amt");
                OnTkt_Tax_AmtChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Tkt_Tax_Amt;
        partial void OnTkt_Tax_AmtChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTkt_Tax_AmtChanged();
    
        /// <summary>
        /// Flag kept as a nullable string, not a bool; this class accepts null, empty or any text,
        /// so the allowed values are up to the callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Refund_Flg
        {
            get
            {
                return _Tkt_Refund_Flg;
            }
            set
            {
                OnTkt_Refund_FlgChanging(value);
                ReportPropertyChanging("Tkt_Refund_Flg");
                _Tkt_Refund_Flg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_Refund_Flg");
                OnTkt_Refund_FlgChanged();
            }
        }
        private global::System.String _Tkt_Refund_Flg;
        partial void OnTkt_Refund_FlgChanging(global::System.String value);
        partial void OnTkt_Refund_FlgChanged();
    
        /// <summary>
        /// Same nullable string pattern as Tkt_Refund_Flg; no check ties the two flags together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Book_Flg
        {
            get
            {
                return _Tkt_Book_Flg;
            }
            set
            {
                OnTkt_Book_FlgChanging(value);
                ReportPropertyChanging("Tkt_Book_Flg");
                _Tkt_Book_Flg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_Book_Flg");
                OnTkt_Book_FlgChanged();
            }
        }
        private global::System.String _Tkt_Book_Flg;
        partial void OnTkt_Book_FlgChanging(global::System.String value);
        partial void OnTkt_Book_FlgChanged();
    
        /// <summary>
        /// Another free-text flag; setting it does not recompute Tkt_Price_Amt or Tkt_Tax_Amt.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_Tax_Incl_Flg
        {
            get
            {
                return _Tkt_Tax_Incl_Flg;
            }
            set
            {
                OnTkt_Tax_Incl_FlgChanging(value);
                ReportPropertyChanging("Tkt_Tax_Incl_Flg");
                _Tkt_Tax_Incl_Flg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_Tax_Incl_Flg");
                OnTkt_Tax_Incl_FlgChanged();
            }
        }
        private global::System.String _Tkt_Tax_Incl_Flg;
        partial void OnTkt_Tax_Incl_FlgChanging(global::System.String value);
        partial void OnTkt_Tax_Incl_FlgChanged();
    
        /// <summary>
        /// Nullable decimal like the price fields; null and 0 are distinct values to any caller
        /// that tests HasValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Tkt_bkg_fee_amt
        {
            get
            {
                return _Tkt_bkg_fee_amt;
            }
            set
            {
                OnTkt_bkg_fee_amtChanging(value);
                ReportPropertyChanging("Tkt_bkg_fee_amt");
                _Tkt_bkg_fee_amt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tkt_bkg_fee_amt");
                OnTkt_bkg_fee_amtChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Tkt_bkg_fee_amt;
        partial void OnTkt_bkg_fee_amtChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTkt_bkg_fee_amtChanged();
    
        /// <summary>
        /// Independent of Tkt_Tax_Amt; each amount is stored as set, with nothing derived from
        /// another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Tkt_bkg_fee_Tax_amt
        {
            get
            {
                return _Tkt_bkg_fee_Tax_amt;
            }
            set
            {
                OnTkt_bkg_fee_Tax_amtChanging(value);
                ReportPropertyChanging("Tkt_bkg_fee_Tax_amt");
                _Tkt_bkg_fee_Tax_amt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tkt_bkg_fee_Tax_amt");
                OnTkt_bkg_fee_Tax_amtChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Tkt_bkg_fee_Tax_amt;
        partial void OnTkt_bkg_fee_Tax_amtChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTkt_bkg_fee_Tax_amtChanged();
    
        /// <summary>
        /// Nullable string flag; like the other flag columns it is neither parsed nor checked
        /// against the amounts it sits next to.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_bkg_fee_tax_incl_flg
        {
            get
            {
                return _Tkt_bkg_fee_tax_incl_flg;
            }
            set
            {
                OnTkt_bkg_fee_tax_incl_flgChanging(value);
                ReportPropertyChanging("Tkt_bkg_fee_tax_incl_flg");
                _Tkt_bkg_fee_tax_incl_flg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_bkg_fee_tax_incl_flg");
                OnTkt_bkg_fee_tax_incl_flgChanged();
            }
        }
        private global::System.String _Tkt_bkg_fee_tax_incl_flg;
        partial void OnTkt_bkg_fee_tax_incl_flgChanging(global::System.String value);
        partial void OnTkt_bkg_fee_tax_incl_flgChanged();
    
        /// <summary>
        /// Nullable string with no validation beyond accepting null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_bkg_fee_appl_ind
        {
            get
            {
                return _Tkt_bkg_fee_appl_ind;
            }
            set
            {
                OnTkt_bkg_fee_appl_indChanging(value);
                ReportPropertyChanging("Tkt_bkg_fee_appl_ind");
                _Tkt_bkg_fee_appl_ind = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_bkg_fee_appl_ind");
                OnTkt_bkg_fee_appl_indChanged();
            }
        }
        private global::System.String _Tkt_bkg_fee_appl_ind;
        partial void OnTkt_bkg_fee_appl_indChanging(global::System.String value);
        partial void OnTkt_bkg_fee_appl_indChanged();
    
        /// <summary>
        /// Optional string; null passes SetValidValue because isNullable is true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tkt_rfnd_by_loc_cd
        {
            get
            {
                return _Tkt_rfnd_by_loc_cd;
            }
            set
            {
                OnTkt_rfnd_by_loc_cdChanging(value);
                ReportPropertyChanging("Tkt_rfnd_by_loc_cd");
                _Tkt_rfnd_by_loc_cd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tkt_rfnd_by_loc_cd");
                OnTkt_rfnd_by_loc_cdChanged();
            }
        }
        private global::System.String _Tkt_rfnd_by_loc_cd;
        partial void OnTkt_rfnd_by_loc_cdChanging(global::System.String value);
        partial void OnTkt_rfnd_by_loc_cdChanged();
    
        /// <summary>
        /// Audit value that no setter in this class fills in, so the caller must set it; it is
        /// Int32 here, unlike the Int64 used by tkt_discount_approvedby.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tkt_rcre_user_id
        {
            get
            {
                return _tkt_rcre_user_id;
            }
            set
            {
                Ontkt_rcre_user_idChanging(value);
                ReportPropertyChanging("tkt_rcre_user_id");
                _tkt_rcre_user_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_rcre_user_id");
                Ontkt_rcre_user_idChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _tkt_rcre_user_id;
        partial void Ontkt_rcre_user_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void Ontkt_rcre_user_idChanged();
    
        /// <summary>
        /// DateTime? stored exactly as given, DateTimeKind included; nothing stamps it
        /// automatically on creation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> tkt_rcre_date
        {
            get
            {
                return _tkt_rcre_date;
            }
            set
            {
                Ontkt_rcre_dateChanging(value);
                ReportPropertyChanging("tkt_rcre_date");
                _tkt_rcre_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_rcre_date");
                Ontkt_rcre_dateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _tkt_rcre_date;
        partial void Ontkt_rcre_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Ontkt_rcre_dateChanged();
    
        /// <summary>
        /// Not updated by other setters: changing Tkt_Price_Amt, for instance, leaves
        /// tkt_lchg_user_id and tkt_lchg_date as they were.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> tkt_lchg_user_id
        {
            get
            {
                return _tkt_lchg_user_id;
            }
            set
            {
                Ontkt_lchg_user_idChanging(value);
                ReportPropertyChanging("tkt_lchg_user_id");
                _tkt_lchg_user_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_lchg_user_id");
                Ontkt_lchg_user_idChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _tkt_lchg_user_id;
        partial void Ontkt_lchg_user_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void Ontkt_lchg_user_idChanged();
    
        /// <summary>
        /// Nullable DateTime; the caller sets it alongside tkt_lchg_user_id when the pair should
        /// stay consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> tkt_lchg_date
        {
            get
            {
                return _tkt_lchg_date;
            }
            set
            {
                Ontkt_lchg_dateChanging(value);
                ReportPropertyChanging("tkt_lchg_date");
                _tkt_lchg_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_lchg_date");
                Ontkt_lchg_dateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _tkt_lchg_date;
        partial void Ontkt_lchg_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Ontkt_lchg_dateChanged();
    
        /// <summary>
        /// String flag, not a bool; null and empty are both accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tkt_printed_flg
        {
            get
            {
                return _tkt_printed_flg;
            }
            set
            {
                Ontkt_printed_flgChanging(value);
                ReportPropertyChanging("tkt_printed_flg");
                _tkt_printed_flg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tkt_printed_flg");
                Ontkt_printed_flgChanged();
            }
        }
        private global::System.String _tkt_printed_flg;
        partial void Ontkt_printed_flgChanging(global::System.String value);
        partial void Ontkt_printed_flgChanged();
    
        /// <summary>
        /// Free-text type column; no list of allowed values exists in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tkt_type
        {
            get
            {
                return _tkt_type;
            }
            set
            {
                Ontkt_typeChanging(value);
                ReportPropertyChanging("tkt_type");
                _tkt_type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tkt_type");
                Ontkt_typeChanged();
            }
        }
        private global::System.String _tkt_type;
        partial void Ontkt_typeChanging(global::System.String value);
        partial void Ontkt_typeChanged();
    
        /// <summary>
        /// Optional string with no check beyond accepting null; reassigning an equal value still
        /// reports a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tkt_resv
        {
            get
            {
                return _tkt_resv;
            }
            set
            {
                Ontkt_resvChanging(value);
                ReportPropertyChanging("tkt_resv");
                _tkt_resv = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tkt_resv");
                Ontkt_resvChanged();
            }
        }
        private global::System.String _tkt_resv;
        partial void Ontkt_resvChanging(global::System.String value);
        partial void Ontkt_resvChanged();
    
        /// <summary>
        /// Only a stored value: setting it does not delete the entity or detach it from any
        /// context, which DeleteObject on the context does.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tkt_deleted_by
        {
            get
            {
                return _tkt_deleted_by;
            }
            set
            {
                Ontkt_deleted_byChanging(value);
                ReportPropertyChanging("tkt_deleted_by");
                _tkt_deleted_by = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tkt_deleted_by");
                Ontkt_deleted_byChanged();
            }
        }
        private global::System.String _tkt_deleted_by;
        partial void Ontkt_deleted_byChanging(global::System.String value);
        partial void Ontkt_deleted_byChanged();
    
        /// <summary>
        /// Non-nullable decimal; a new instance starts at 0, and the factory requires a value for
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal tkt_surcharge
        {
            get
            {
                return _tkt_surcharge;
            }
            set
            {
                Ontkt_surchargeChanging(value);
                ReportPropertyChanging("tkt_surcharge");
                // There is no equality guard, so even assigning the same surcharge raises both
                // notifications.
                _tkt_surcharge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_surcharge");
                Ontkt_surchargeChanged();
            }
        }
        /// <summary>
        /// Backing field for the one required decimal, 0m by default.
        /// </summary>
        private global::System.Decimal _tkt_surcharge;
        partial void Ontkt_surchargeChanging(global::System.Decimal value);
        partial void Ontkt_surchargeChanged();
    
        /// <summary>
        /// Nullable, unlike tkt_surcharge, so a missing discount is null rather than 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> tkt_discount
        {
            get
            {
                return _tkt_discount;
            }
            set
            {
                Ontkt_discountChanging(value);
                ReportPropertyChanging("tkt_discount");
                _tkt_discount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_discount");
                Ontkt_discountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _tkt_discount;
        partial void Ontkt_discountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void Ontkt_discountChanged();
    
        /// <summary>
        /// A separate nullable amount; nothing here derives it from tkt_discount or tkt_surcharge.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> tkt_discount_surcharge
        {
            get
            {
                return _tkt_discount_surcharge;
            }
            set
            {
                Ontkt_discount_surchargeChanging(value);
                ReportPropertyChanging("tkt_discount_surcharge");
                _tkt_discount_surcharge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_discount_surcharge");
                Ontkt_discount_surchargeChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _tkt_discount_surcharge;
        partial void Ontkt_discount_surchargeChanging(global::System.Nullable<global::System.Decimal> value);
        partial void Ontkt_discount_surchargeChanged();
    
        /// <summary>
        /// Int64, wider than the Int32 audit user IDs; assigning it from tkt_rcre_user_id converts
        /// implicitly, while the reverse needs a cast.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> tkt_discount_approvedby
        {
            get
            {
                return _tkt_discount_approvedby;
            }
            set
            {
                Ontkt_discount_approvedbyChanging(value);
                ReportPropertyChanging("tkt_discount_approvedby");
                _tkt_discount_approvedby = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tkt_discount_approvedby");
                Ontkt_discount_approvedbyChanged();
            }
        }
        /// <summary>
        /// Nullable long backing field, null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _tkt_discount_approvedby;
        partial void Ontkt_discount_approvedbyChanging(global::System.Nullable<global::System.Int64> value);
        partial void Ontkt_discount_approvedbyChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Telmevan.QuareDex.Models", "fk_tkt_bkg", "g2_ticket_bookings")]
        public g2_ticket_bookings g2_ticket_bookings
        {
            // Reads through the relationship manager on every call; Value is null when the related
            // booking is neither loaded nor attached, so callers may need
            // g2_ticket_bookingsReference.Load() first.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_tkt_bkg", "g2_ticket_bookings").Value;
            }
            // Setting Value changes the fk_tkt_bkg association, and assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_tkt_bkg", "g2_ticket_bookings").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<g2_ticket_bookings> g2_ticket_bookingsReference
        {
            // Returns the EntityReference itself for Load and IsLoaded; it must use the same
            // relationship and role names as the navigation property so that both address one
            // association.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_tkt_bkg", "g2_ticket_bookings");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays; a non-null one is
                // handed to InitializeRelatedReference, since DataMember deserialization sets this
                // property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<g2_ticket_bookings>("Telmevan.QuareDex.Models.fk_tkt_bkg", "g2_ticket_bookings", value);
                }
            }
        }

        #endregion
    }
}
