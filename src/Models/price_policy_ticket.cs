/*
 * Entity Framework entity for price_policy_ticket, keyed by the single Int32 id and with no
 * navigation properties. Each setter runs the same sequence: optional Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, then optional Changed hook; only
 * the id setter skips it for an unchanged value. Createprice_policy_ticket sets all eight
 * non-nullable members and leaves enddate, the one nullable member, null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Telmevan.QuareDex.Models
{
    [EdmEntityTypeAttribute(NamespaceName="Telmevan.QuareDex.Models", Name="price_policy_ticket")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class price_policy_ticket : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new price_policy_ticket object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="type">Initial value of the type property.</param>
        /// <param name="startdate">Initial value of the startdate property.</param>
        /// <param name="cfmtype">Initial value of the cfmtype property.</param>
        /// <param name="epayallowed">Initial value of the epayallowed property.</param>
        /// <param name="seattype">Initial value of the seattype property.</param>
        /// <param name="seatnum">Initial value of the seatnum property.</param>
        public static price_policy_ticket Createprice_policy_ticket(global::System.Int32 id, global::System.String name, global::System.Int32 type, global::System.DateTime startdate, global::System.String cfmtype, global::System.Boolean epayallowed, global::System.Int32 seattype, global::System.Int32 seatnum)
        {
            // A new, detached instance; the setters below raise events, but nothing is tracked
            // until it is added to a context.
            price_policy_ticket price_policy_ticket = new price_policy_ticket();
            // No key check happens here: 0 or a duplicate id is accepted, and any clash only
            // surfaces when the entity is attached or saved.
            price_policy_ticket.id = id;
            // A null name or cfmtype throws ConstraintException from its setter, so the factory
            // does not return a half-filled object.
            price_policy_ticket.name = name;
            price_policy_ticket.type = type;
            price_policy_ticket.startdate = startdate;
            price_policy_ticket.cfmtype = cfmtype;
            // Value-type arguments cannot be null, so only the two strings can make the factory
            // fail.
            price_policy_ticket.epayallowed = epayallowed;
            price_policy_ticket.seattype = seattype;
            price_policy_ticket.seatnum = seatnum;
            return price_policy_ticket;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Single-column key; it is an Int32, so a new instance holds 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Equal values return early: setting 7 on an entity whose id is already 7 raises
                // nothing and leaves tracking untouched, while any other value is reported as a
                // key change.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    // An Int32 passes through SetValidValue unchanged.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    // The Changed hook runs last, after listeners have already seen the new id.
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field; writing it directly changes identity without notifications.
        /// </summary>
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// Required: isNullable false in the setter rejects null, though an empty string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // Throws before the field is written, so a failed assignment leaves the previous
                // name.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// Plain Int32 with no range check; any value, negative included, is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 type
        {
            get
            {
                return _type;
            }
            set
            {
                OntypeChanging(value);
                ReportPropertyChanging("type");
                _type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("type");
                OntypeChanged();
            }
        }
        private global::System.Int32 _type;
        partial void OntypeChanging(global::System.Int32 value);
        partial void OntypeChanged();
    
        /// <summary>
        /// Required DateTime with no guard against being later than enddate; a new instance holds
        /// DateTime.MinValue until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime startdate
        {
            get
            {
                return _startdate;
            }
            set
            {
                OnstartdateChanging(value);
                ReportPropertyChanging("startdate");
                // No Kind normalisation: the DateTime is stored with whatever Kind it arrived
                // with.
                _startdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("startdate");
                OnstartdateChanged();
            }
        }
        private global::System.DateTime _startdate;
        partial void OnstartdateChanging(global::System.DateTime value);
        partial void OnstartdateChanged();
    
        /// <summary>
        /// The only nullable member; nothing compares it with startdate, so an enddate before
        /// startdate is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> enddate
        {
            get
            {
                return _enddate;
            }
            set
            {
                OnenddateChanging(value);
                ReportPropertyChanging("enddate");
                // Null passes straight through.
                _enddate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("enddate");
                OnenddateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _enddate;
        partial void OnenddateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnenddateChanged();
    
        /// <summary>
        /// Required string; null throws, and any other text, empty included, is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String cfmtype
        {
            get
            {
                return _cfmtype;
            }
            set
            {
                OncfmtypeChanging(value);
                ReportPropertyChanging("cfmtype");
                _cfmtype = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("cfmtype");
                OncfmtypeChanged();
            }
        }
        private global::System.String _cfmtype;
        partial void OncfmtypeChanging(global::System.String value);
        partial void OncfmtypeChanged();
    
        /// <summary>
        /// Non-nullable bool, false by default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean epayallowed
        {
            get
            {
                return _epayallowed;
            }
            set
            {
                OnepayallowedChanging(value);
                ReportPropertyChanging("epayallowed");
                // For a bool, SetValidValue changes nothing.
                _epayallowed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("epayallowed");
                OnepayallowedChanged();
            }
        }
        private global::System.Boolean _epayallowed;
        partial void OnepayallowedChanging(global::System.Boolean value);
        partial void OnepayallowedChanged();
    
        /// <summary>
        /// Int32 with no check against seatnum or any list of values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 seattype
        {
            get
            {
                return _seattype;
            }
            set
            {
                OnseattypeChanging(value);
                ReportPropertyChanging("seattype");
                _seattype = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seattype");
                OnseattypeChanged();
            }
        }
        private global::System.Int32 _seattype;
        partial void OnseattypeChanging(global::System.Int32 value);
        partial void OnseattypeChanged();
    
        /// <summary>
        /// No lower bound: 0 or negative counts are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 seatnum
        {
            get
            {
                return _seatnum;
            }
            set
            {
                OnseatnumChanging(value);
                ReportPropertyChanging("seatnum");
                _seatnum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("seatnum");
                OnseatnumChanged();
            }
        }
        /// <summary>
        /// Default 0 in a new instance; the factory always sets it.
        /// </summary>
        private global::System.Int32 _seatnum;
        partial void OnseatnumChanging(global::System.Int32 value);
        partial void OnseatnumChanged();

        #endregion
    }
}
