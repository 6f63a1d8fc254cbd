namespace SolviRel.Models.DBObject
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// There are no comments for PSTUDBModel.ExamMarkSheet in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PSTUDBModel", Name="ExamMarkSheet")]
    [DataContractAttribute(IsReference=true)]
    public class ExamMarkSheet : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ExamMarkSheet object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static ExamMarkSheet CreateExamMarkSheet(global::System.Int32 id)
        {
            // The object initializer runs the Id setter, so change notifications fire even before
            // the entity is attached to a context; an id of 0 leaves the default and raises
            // nothing.
            return new ExamMarkSheet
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
                // Only the key skips notification when unchanged, because Entity Framework refuses
                // to modify the key of an attached entity; reassigning the same value stays a
                // no-op instead of throwing.
                if (_Id != value)
                {
                    // Changing must be reported before the field is written and Changed after, so
                    // the state manager can capture the original value and mark the property
                    // modified.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// There are no comments for UserId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Unlike the key, this setter always reports a change, so assigning the same value
                // still marks the entity modified and it will be written on save.
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private Nullable<global::System.Int32> _UserId;
    
        /// <summary>
        /// There are no comments for ImageAvatar in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImageAvatar
        {
            get
            {
                return _ImageAvatar;
            }
            set
            {
                ReportPropertyChanging("ImageAvatar");
                // Passing true allows null, matching the nullable column; with false a null value
                // would throw at assignment.
                _ImageAvatar = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageAvatar");
            }
        }
        private global::System.String _ImageAvatar;
        #endregion
    }
}
