namespace SolviRel.Models.DBObject
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// There are no comments for PSTUDBModel.FIRemoval in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PSTUDBModel", Name="FIRemoval")]
    [DataContractAttribute(IsReference=true)]
    public class FIRemoval : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new FIRemoval object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static FIRemoval CreateFIRemoval(global::System.Int32 id)
        {
            // Id is the only required value; StudentId and CourseId start null and must be set
            // before the removal request means anything.
            return new FIRemoval
            {
                Id = id
            };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality check keeps reassignments of an unchanged key from reaching the
                // state manager, which rejects any key edit on a tracked entity.
                if (_Id != value)
                {
                    // Order matters: Changing lets the tracker record the old key before the field
                    // changes, and Changed then marks it modified.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// There are no comments for StudentId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> StudentId
        {
            get
            {
                return _StudentId;
            }
            set
            {
                // Notification fires even when the value is unchanged, so any assignment,
                // including setting null again, flags the entity as modified.
                ReportPropertyChanging("StudentId");
                _StudentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StudentId");
            }
        }
        private Nullable<global::System.Int32> _StudentId;
    
        /// <summary>
        /// There are no comments for CourseId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CourseId
        {
            get
            {
                return _CourseId;
            }
            set
            {
                ReportPropertyChanging("CourseId");
                // SetValidValue accepts null here since the property is nullable, letting a
                // request exist without a course.
                _CourseId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseId");
            }
        }
        private Nullable<global::System.Int32> _CourseId;
        #endregion
    }
}
