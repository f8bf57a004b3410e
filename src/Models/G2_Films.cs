/*
 * Defines a film record as an Entity Framework ObjectContext entity: each public property wraps a
 * private backing field, and its EdmScalarProperty attribute maps it to a property of the
 * conceptual model. The DataContract and DataMember attributes let the same object go through WCF
 * serialization. Every setter follows one sequence: report the coming change to the change
 * tracker, validate and store the value through StructuralObject.SetValidValue, then report that
 * the change is done. The static factory fills the four non-nullable properties through those same
 * setters, so a new instance already holds every required value. Flm_Film_CD is the entity key,
 * and its setter is the only one that does nothing when the value is unchanged.
 */
namespace Telmevan.QuareDex.Models
{
    #region Entities
    
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable lets the runtime formatters copy the instance together with its backing fields.
    /// The EdmEntityType namespace and name must match the entity type in the model metadata, or
    /// the ObjectContext cannot materialize query results into this class.
    /// </summary>
    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="G2_Films")]
    [DataContract(IsReference=true)]
    public class G2_Films : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the model's non-nullable properties set; every
        /// nullable property starts as null.
        /// </summary>
        public static G2_Films CreateG2_Films(string flm_Film_CD, string flm_Film_Title, string flm_Film_Short_Title, int flm_Language_Cd)
        {
            // The object initializer runs each setter in the listed order. A null for any of the
            // three strings makes its setter throw, and no instance is returned. For example,
            // CreateG2_Films("F01", "Long Title", "Short", 1) yields an entity with those four
            // values and nulls everywhere else.
            return new G2_Films {
                Flm_Film_CD = flm_Film_CD, 
                Flm_Film_Title = flm_Film_Title, 
                Flm_Film_Short_Title = flm_Film_Short_Title, 
                Flm_Language_Cd = flm_Language_Cd
            };
        }

        /// <summary>
        /// Backing fields should change only through their properties; writing a field directly
        /// would skip the change notifications, and the tracker would not see the new value.
        /// </summary>
        private string _Flm_Film_CD;
        /// <summary>
        /// EntityKeyProperty=true makes this string the identity the ObjectContext uses to look up,
        /// attach and update the row, so two instances with the same code stand for the same
        /// entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Flm_Film_CD
        {
            get
            {
                return _Flm_Film_CD;
            }
            set
            {
                // The guard means that assigning an identical key produces no change notification
                // at all. This matters because the tracking layer rejects key changes on attached
                // entities, and the check keeps a no-op assignment from reaching that path.
                if (_Flm_Film_CD != value)
                {
                    // Changing must be reported before the field is overwritten, because the
                    // tracker captures the current value as the original at this point.
                    ReportPropertyChanging("Flm_Film_CD");
                    // With isNullable false, SetValidValue throws on null. Since this happens
                    // after Changing was reported but before the assignment, the field keeps its
                    // old value and Changed is never raised.
                    _Flm_Film_CD = StructuralObject.SetValidValue(value, false);
                    // Reporting Changed marks the property as modified, so a later save includes
                    // it, and it raises PropertyChanged for any bound listeners.
                    ReportPropertyChanged("Flm_Film_CD");
                }
            }
        }

        private string _Flm_Film_Title;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Flm_Film_Title
        {
            get
            {
                return _Flm_Film_Title;
            }
            set
            {
                // Unlike the key setter, this one has no equality check, so assigning the same
                // title again still goes through both change notifications.
                ReportPropertyChanging("Flm_Film_Title");
                // A null title throws here, which keeps the non-nullable column from receiving
                // null through this property.
                _Flm_Film_Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Flm_Film_Title");
            }
        }

        private string _Flm_Film_Short_Title;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Flm_Film_Short_Title
        {
            get
            {
                return _Flm_Film_Short_Title;
            }
            set
            {
                ReportPropertyChanging("Flm_Film_Short_Title");
                _Flm_Film_Short_Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Flm_Film_Short_Title");
            }
        }

        /// <summary>
        /// A value type, so the field can never be null; it stays 0 until assigned, although the
        /// factory always assigns it.
        /// </summary>
        private int _Flm_Language_Cd;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Flm_Language_Cd
        {
            get
            {
                return _Flm_Language_Cd;
            }
            set
            {
                ReportPropertyChanging("Flm_Language_Cd");
                // The value-type overload of SetValidValue returns its argument unchanged. Any
                // int, 0 included, is stored as given, and only the notifications around it
                // matter.
                _Flm_Language_Cd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flm_Language_Cd");
            }
        }

        /// <summary>
        /// The string passed to the report calls must match this property name exactly, including
        /// its lower-case start, because the tracker resolves the property by that name.
        /// </summary>
        private Nullable<int> _flm_subtitle_1_cd;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_subtitle_1_cd
        {
            get
            {
                return _flm_subtitle_1_cd;
            }
            set
            {
                ReportPropertyChanging("flm_subtitle_1_cd");
                _flm_subtitle_1_cd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_subtitle_1_cd");
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; lets null mean "no value", which is kept separate from 0 all the way
        /// to the store.
        /// </summary>
        private Nullable<int> _Flm_duration;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Flm_duration
        {
            get
            {
                return _Flm_duration;
            }
            set
            {
                ReportPropertyChanging("Flm_duration");
                _Flm_duration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flm_duration");
            }
        }

        private Nullable<int> _Flm_rating;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Flm_rating
        {
            get
            {
                return _Flm_rating;
            }
            set
            {
                ReportPropertyChanging("Flm_rating");
                _Flm_rating = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flm_rating");
            }
        }

        /// <summary>
        /// Optional strings are declared IsNullable=true in the mapping, and the setter below
        /// agrees with that.
        /// </summary>
        private string _Flm_location_cd;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Flm_location_cd
        {
            get
            {
                return _Flm_location_cd;
            }
            set
            {
                ReportPropertyChanging("Flm_location_cd");
                // Passing true lets null through SetValidValue, so clearing this code is allowed,
                // unlike the three required strings.
                _Flm_location_cd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Flm_location_cd");
            }
        }

        private Nullable<int> _flm_distributor_cd;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_distributor_cd
        {
            get
            {
                return _flm_distributor_cd;
            }
            set
            {
                ReportPropertyChanging("flm_distributor_cd");
                _flm_distributor_cd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_distributor_cd");
            }
        }

        private Nullable<int> _flm_movie_type_cd;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_movie_type_cd
        {
            get
            {
                return _flm_movie_type_cd;
            }
            set
            {
                ReportPropertyChanging("flm_movie_type_cd");
                _flm_movie_type_cd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_movie_type_cd");
            }
        }

        /// <summary>
        /// A null date means no date is stored, which differs from assigning DateTime.MinValue.
        /// SetValidValue passes either one through unchanged.
        /// </summary>
        private Nullable<global::System.DateTime> _flm_date_in;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> flm_date_in
        {
            get
            {
                return _flm_date_in;
            }
            set
            {
                ReportPropertyChanging("flm_date_in");
                _flm_date_in = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_date_in");
            }
        }

        private Nullable<global::System.DateTime> _flm_date_out;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> flm_date_out
        {
            get
            {
                return _flm_date_out;
            }
            set
            {
                ReportPropertyChanging("flm_date_out");
                _flm_date_out = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_date_out");
            }
        }

        /// <summary>
        /// Stored as given: no length or content check happens in this class, so any limits on the
        /// column apply only when the row is saved.
        /// </summary>
        private string _flm_synopsis;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_synopsis
        {
            get
            {
                return _flm_synopsis;
            }
            set
            {
                ReportPropertyChanging("flm_synopsis");
                _flm_synopsis = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_synopsis");
            }
        }

        private string _flm_main_stars;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_main_stars
        {
            get
            {
                return _flm_main_stars;
            }
            set
            {
                ReportPropertyChanging("flm_main_stars");
                _flm_main_stars = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_main_stars");
            }
        }

        private string _flm_directed_by;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_directed_by
        {
            get
            {
                return _flm_directed_by;
            }
            set
            {
                ReportPropertyChanging("flm_directed_by");
                _flm_directed_by = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_directed_by");
            }
        }

        /// <summary>
        /// No range check applies, so 0 or negative counts are accepted exactly as assigned.
        /// </summary>
        private Nullable<int> _flm_no_of_spools;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_no_of_spools
        {
            get
            {
                return _flm_no_of_spools;
            }
            set
            {
                ReportPropertyChanging("flm_no_of_spools");
                _flm_no_of_spools = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_no_of_spools");
            }
        }

        private Nullable<int> _flm_no_of_copies;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_no_of_copies
        {
            get
            {
                return _flm_no_of_copies;
            }
            set
            {
                ReportPropertyChanging("flm_no_of_copies");
                _flm_no_of_copies = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_no_of_copies");
            }
        }

        /// <summary>
        /// Nothing in this class fills the creation and modification stamps on its own; they hold
        /// whatever a caller assigns, and they stay null otherwise.
        /// </summary>
        private Nullable<global::System.DateTime> _flm_ent_datecreated;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> flm_ent_datecreated
        {
            get
            {
                return _flm_ent_datecreated;
            }
            set
            {
                ReportPropertyChanging("flm_ent_datecreated");
                _flm_ent_datecreated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_ent_datecreated");
            }
        }

        /// <summary>
        /// Like the other audit fields, this user id is optional and is never set by the factory.
        /// </summary>
        private Nullable<int> _flm_ent_userid;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_ent_userid
        {
            get
            {
                return _flm_ent_userid;
            }
            set
            {
                ReportPropertyChanging("flm_ent_userid");
                _flm_ent_userid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_ent_userid");
            }
        }

        private Nullable<global::System.DateTime> _flm_ent_datemodified;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> flm_ent_datemodified
        {
            get
            {
                return _flm_ent_datemodified;
            }
            set
            {
                ReportPropertyChanging("flm_ent_datemodified");
                _flm_ent_datemodified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_ent_datemodified");
            }
        }

        private Nullable<int> _flm_ent_moduserid;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_ent_moduserid
        {
            get
            {
                return _flm_ent_moduserid;
            }
            set
            {
                ReportPropertyChanging("flm_ent_moduserid");
                _flm_ent_moduserid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_ent_moduserid");
            }
        }

        /// <summary>
        /// This price is an integer type, unlike flm_box_office_grossing below, so any value
        /// assigned through it has no fractional part.
        /// </summary>
        private Nullable<int> _flm_purchase_hire_price;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> flm_purchase_hire_price
        {
            get
            {
                return _flm_purchase_hire_price;
            }
            set
            {
                ReportPropertyChanging("flm_purchase_hire_price");
                _flm_purchase_hire_price = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_purchase_hire_price");
            }
        }

        /// <summary>
        /// The decimal type keeps exact base-10 amounts, so grossing totals carry no binary
        /// floating-point rounding.
        /// </summary>
        private Nullable<decimal> _flm_box_office_grossing;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> flm_box_office_grossing
        {
            get
            {
                return _flm_box_office_grossing;
            }
            set
            {
                ReportPropertyChanging("flm_box_office_grossing");
                // The nullable-decimal overload of SetValidValue performs no scale or precision
                // check; any limit on the column is applied by the store when the row is saved.
                _flm_box_office_grossing = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_box_office_grossing");
            }
        }

        /// <summary>
        /// Both filename properties are independent optional strings; setting one never touches the
        /// other.
        /// </summary>
        private string _flm_vois_film_filename;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_vois_film_filename
        {
            get
            {
                return _flm_vois_film_filename;
            }
            set
            {
                ReportPropertyChanging("flm_vois_film_filename");
                _flm_vois_film_filename = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_vois_film_filename");
            }
        }

        private string _flm_vois_film_filename_M;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_vois_film_filename_M
        {
            get
            {
                return _flm_vois_film_filename_M;
            }
            set
            {
                ReportPropertyChanging("flm_vois_film_filename_M");
                _flm_vois_film_filename_M = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_vois_film_filename_M");
            }
        }

        /// <summary>
        /// Optional date; null and a real date are the only states, and the class sets neither on
        /// its own.
        /// </summary>
        private Nullable<global::System.DateTime> _flm_freelist_on;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> flm_freelist_on
        {
            get
            {
                return _flm_freelist_on;
            }
            set
            {
                ReportPropertyChanging("flm_freelist_on");
                _flm_freelist_on = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("flm_freelist_on");
            }
        }

        /// <summary>
        /// Free-form nullable string; the class does not restrict its values to any set.
        /// </summary>
        private string _flm_ivr_web_tkt_type;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_ivr_web_tkt_type
        {
            get
            {
                return _flm_ivr_web_tkt_type;
            }
            set
            {
                ReportPropertyChanging("flm_ivr_web_tkt_type");
                _flm_ivr_web_tkt_type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_ivr_web_tkt_type");
            }
        }

        private string _flm_effects;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string flm_effects
        {
            get
            {
                return _flm_effects;
            }
            set
            {
                ReportPropertyChanging("flm_effects");
                _flm_effects = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("flm_effects");
            }
        }

        /// <summary>
        /// This property has no flm_ prefix, and its report calls use the name exactly as declared,
        /// so renaming it requires changing both the attribute-mapped model property and these
        /// literals.
        /// </summary>
        private Nullable<global::System.DateTime> _release_date;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> release_date
        {
            get
            {
                return _release_date;
            }
            set
            {
                // The setter follows the same Changing, store, Changed order as every other
                // non-key property, so the tracker records the old release date before it is
                // replaced.
                ReportPropertyChanging("release_date");
                _release_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("release_date");
            }
        }

    }

    #endregion
    
}
