/*
 * Defines the Entity Framework object context for the Telmevan model and the entity classes it
 * tracks. A context is opened through one of three constructors, each of which names the entity
 * container that the sets are resolved in and turns on lazy loading. Each set property builds its
 * ObjectSet on first read and caches it in a field, so one context always hands out the same set.
 * Entity setters wrap each assignment in ReportPropertyChanging and ReportPropertyChanged, which
 * is how the change tracker learns old and new values before SaveChanges writes them. Values pass
 * through StructuralObject.SetValidValue, which enforces the nullability the attributes declare.
 */
namespace Telmevan.QuareDex.Models
{
    #region Contexts

    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    public class TelmevanEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the configuration entry named TelmevanEntities; the second
        /// argument is the default container name, which lets CreateObjectSet resolve bare set
        /// names such as "Contacts".
        /// </summary>
        public TelmevanEntities()
            : base("name=TelmevanEntities", "TelmevanEntities")
        {
            // ContextOptions belong to this instance, so lazy loading has to be switched on for
            // every new context, which is why each constructor repeats this line.
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes an entity connection string (or a name= reference) from the caller instead of the
        /// fixed configuration entry; the container name stays the same, so the set names below
        /// still resolve.
        /// </summary>
        public TelmevanEntities(string connectionString)
            : base(connectionString, "TelmevanEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Uses an EntityConnection the caller has already built, with the same container name and
        /// lazy loading as the other constructors.
        /// </summary>
        public TelmevanEntities(EntityConnection connection)
            : base(connection, "TelmevanEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Cached set; stays null until Contacts is first read.
        /// </summary>
        private ObjectSet<Contact> _Contacts;
        public ObjectSet<Contact> Contacts
        {
            get
            {
                // The ?? keeps the first ObjectSet in the field, so CreateObjectSet runs once per
                // context and later reads return that same instance for queries and AddObject
                // calls.
                return _Contacts ?? (_Contacts = CreateObjectSet<Contact>("Contacts"));
            }
        }

        private ObjectSet<PosHistory> _PosHistories;
        public ObjectSet<PosHistory> PosHistories
        {
            get
            {
                // The string is looked up by name in the default container, so it must match the
                // model's entity set name exactly or CreateObjectSet throws on first read.
                return _PosHistories ?? (_PosHistories = CreateObjectSet<PosHistory>("PosHistories"));
            }
        }

        private ObjectSet<PoolContact> _PoolContacts;
        public ObjectSet<PoolContact> PoolContacts
        {
            get
            {
                // Same lazy pattern as Contacts: created on first read, then reused.
                return _PoolContacts ?? (_PoolContacts = CreateObjectSet<PoolContact>("PoolContacts"));
            }
        }

        private ObjectSet<TransationPool> _TransationPools;
        public ObjectSet<TransationPool> TransationPools
        {
            get
            {
                // The set name must keep this exact spelling, TransationPools, because it is
                // matched by name against the entity set in the model.
                return _TransationPools ?? (_TransationPools = CreateObjectSet<TransationPool>("TransationPools"));
            }
        }

        private ObjectSet<ProductPolicy> _ProductPolicies;
        public ObjectSet<ProductPolicy> ProductPolicies
        {
            get
            {
                // Created on first read and cached like the other sets.
                return _ProductPolicies ?? (_ProductPolicies = CreateObjectSet<ProductPolicy>("ProductPolicies"));
            }
        }
    }

    #endregion

    #region Entities

    /// <summary>
    /// EdmEntityType binds this class to the model's Contact type; IsReference on the data contract
    /// makes the serializer keep object identity, so an instance reached twice is written once and
    /// a cycle does not loop.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="Contact")]
    [DataContract(IsReference=true)]
    public class Contact : EntityObject
    {
        /// <summary>
        /// EntityKeyProperty marks ID as the entity key, so a tracked Contact is identified in the
        /// context by this value.
        /// </summary>
        private int _ID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the ID the entity already has raises no notifications; EF refuses a
                // reported change to the key of an entity it tracks, so re-setting an unchanged
                // key has to stay silent.
                if (_ID != value)
                {
                    // Changing has to run before the field is written so the tracker can capture
                    // the old value; Changed afterwards records the new one.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _MemberID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                // Unlike the key, there is no equality guard here, so assigning the current value
                // still raises both notifications.
                ReportPropertyChanging("MemberID");
                // Passing false makes SetValidValue throw a ConstraintException on null, matching
                // IsNullable=false above; an empty string is accepted and stored.
                _MemberID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MemberID");
            }
        }

        private string _Name;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // true lets Name be null, as the column is declared nullable.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }

        private string _CardType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CardType
        {
            get
            {
                return _CardType;
            }
            set
            {
                ReportPropertyChanging("CardType");
                // Nullable like Name, so null is stored as is.
                _CardType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CardType");
            }
        }
    }

    /// <summary>
    /// Entity for the PosHistory type; apart from ID and MemberID every property here accepts null,
    /// so only those two carry a required value.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="PosHistory")]
    [DataContract(IsReference=true)]
    public class PosHistory : EntityObject
    {
        private int _ID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same guard as Contact.ID: an unchanged key assignment raises no notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _MemberID;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                ReportPropertyChanging("MemberID");
                // Same rule as Contact.MemberID: null throws, any other string, empty included, is
                // kept.
                _MemberID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MemberID");
            }
        }

        private string _MemberName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MemberName
        {
            get
            {
                return _MemberName;
            }
            set
            {
                ReportPropertyChanging("MemberName");
                _MemberName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MemberName");
            }
        }

        private string _PosNo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PosNo
        {
            get
            {
                return _PosNo;
            }
            set
            {
                ReportPropertyChanging("PosNo");
                _PosNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PosNo");
            }
        }

        private string _TranNo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TranNo
        {
            get
            {
                return _TranNo;
            }
            set
            {
                ReportPropertyChanging("TranNo");
                _TranNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TranNo");
            }
        }

        /// <summary>
        /// The one-argument SetValidValue overload takes no nullability flag, so a null date is
        /// stored as null.
        /// </summary>
        private Nullable<DateTime> _BnDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> BnDate
        {
            get
            {
                return _BnDate;
            }
            set
            {
                ReportPropertyChanging("BnDate");
                _BnDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BnDate");
            }
        }

        /// <summary>
        /// The time is held as text separately from BnDate; nothing in this class parses or checks
        /// its format.
        /// </summary>
        private string _TrTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TrTime
        {
            get
            {
                return _TrTime;
            }
            set
            {
                ReportPropertyChanging("TrTime");
                _TrTime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TrTime");
            }
        }

        private string _ProductCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                ReportPropertyChanging("ProductCode");
                _ProductCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductCode");
            }
        }

        private string _ProductName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                ReportPropertyChanging("ProductName");
                _ProductName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductName");
            }
        }

        private string _ProductSize;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ProductSize
        {
            get
            {
                return _ProductSize;
            }
            set
            {
                ReportPropertyChanging("ProductSize");
                _ProductSize = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProductSize");
            }
        }

        /// <summary>
        /// Nullable, so null means no value was recorded, which is distinct from 0.
        /// </summary>
        private Nullable<int> _Quality;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Quality
        {
            get
            {
                return _Quality;
            }
            set
            {
                ReportPropertyChanging("Quality");
                _Quality = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quality");
            }
        }

        /// <summary>
        /// decimal keeps base-ten amounts such as 19.99 exact; null and 0 stay distinct.
        /// </summary>
        private Nullable<decimal> _PayAmt;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PayAmt
        {
            get
            {
                return _PayAmt;
            }
            set
            {
                ReportPropertyChanging("PayAmt");
                _PayAmt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PayAmt");
            }
        }

        private Nullable<decimal> _Discount;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                ReportPropertyChanging("Discount");
                _Discount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discount");
            }
        }

        private string _Location;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Location");
            }
        }

        /// <summary>
        /// Nothing in this class fills CreateDate or CreateBy on insert; whoever creates the row
        /// has to set them.
        /// </summary>
        private Nullable<DateTime> _CreateDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }

        private Nullable<int> _CreateBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateBy");
            }
        }
    }

    /// <summary>
    /// Only the key is mapped, so through this class a PoolContact can be found, attached or
    /// deleted by ID but carries no other data.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="PoolContact")]
    [DataContract(IsReference=true)]
    public class PoolContact : EntityObject
    {
        private int _ID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    }

    /// <summary>
    /// Key-only mapping, like PoolContact.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="TransationPool")]
    [DataContract(IsReference=true)]
    public class TransationPool : EntityObject
    {
        private int _ID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    }

    /// <summary>
    /// Key-only mapping, like PoolContact.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="ProductPolicy")]
    [DataContract(IsReference=true)]
    public class ProductPolicy : EntityObject
    {
        private int _ID;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
    }

    #endregion
}
