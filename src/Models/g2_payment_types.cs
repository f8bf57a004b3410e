/*
 * Maps the g2_payment_types entity type to a class whose only property is its string key
 * pmt_payment_type.
 */
namespace Telmevan.QuareDex.Models
{
    #region Entities

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="g2_payment_types")]
    [DataContract(IsReference=true)]
    public class g2_payment_types : EntityObject
    {
        private string _pmt_payment_type;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string pmt_payment_type
        {
            get
            {
                return _pmt_payment_type;
            }
            set
            {
                // String != compares contents ordinally, so an equal string raises no
                // notifications, while a difference only in case counts as a change.
                if (_pmt_payment_type != value)
                {
                    ReportPropertyChanging("pmt_payment_type");
                    // false makes SetValidValue throw when null is assigned over a set key; a new
                    // entity's key is null until first set.
                    _pmt_payment_type = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("pmt_payment_type");
                }
            }
        }
    }

    #endregion
}
