/*
 * Maps the model's G2_Refunds entity type to a class whose only property is its integer key
 * ref_id, tracked by Entity Framework through change notifications.
 */
namespace Telmevan.QuareDex.Models
{
    #region Entities

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [Serializable()]
    [EdmEntityType(NamespaceName="Telmevan.QuareDex.Models", Name="G2_Refunds")]
    [DataContract(IsReference=true)]
    public class G2_Refunds : EntityObject
    {
        private int _ref_id;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ref_id
        {
            get
            {
                return _ref_id;
            }
            set
            {
                // Assigning the current ref_id again raises no notifications, so a tracked
                // entity's key is left untouched.
                if (_ref_id != value)
                {
                    ReportPropertyChanging("ref_id");
                    _ref_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ref_id");
                }
            }
        }
    }

    #endregion
}
