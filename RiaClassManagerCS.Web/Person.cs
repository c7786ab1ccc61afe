/*
 * Defines the Entity Framework entity for a school person: an abstract EntityObject with Teacher
 * and Student named as its known subtypes. The assembly attributes above register the SchoolModel
 * relationships that its navigation properties use. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, and checks the value through
 * StructuralObject.SetValidValue. The navigation properties have no fields of their own; each
 * reads and writes through the entity's RelationshipManager, by relationship name and target role.
 * DataContract with IsReference set lets the object graph, cycles included, be serialized.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Metadata.Edm;
using RiaClassManagerCS.Web;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("SchoolModel", "FK_Course_Department", "Department", RelationshipMultiplicity.One, typeof(Department), "Course", RelationshipMultiplicity.Many, typeof(Course))]
[assembly: EdmRelationshipAttribute("SchoolModel", "FK_CourseGrade_Course", "Course", RelationshipMultiplicity.One, typeof(Course), "CourseGrade", RelationshipMultiplicity.Many, typeof(CourseGrade))]
[assembly: EdmRelationshipAttribute("SchoolModel", "FK_CourseGrade_Student", "Person", RelationshipMultiplicity.One, typeof(Person), "CourseGrade", RelationshipMultiplicity.Many, typeof(CourseGrade))]
[assembly: EdmRelationshipAttribute("SchoolModel", "FK_OfficeAssignment_Person", "Person", RelationshipMultiplicity.One, typeof(Person), "OfficeAssignment", RelationshipMultiplicity.ZeroOrOne, typeof(OfficeAssignment))]
[assembly: EdmRelationshipAttribute("SchoolModel", "CourseInstructor", "Course", RelationshipMultiplicity.Many, typeof(Course), "Person", RelationshipMultiplicity.Many, typeof(Person))]

namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Person")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Teacher))]
    [KnownType(typeof(Student))]
    public abstract partial class Person : EntityObject
    {
        #region Primitive Properties
        
        /// <summary>
        /// This is the entity key. SchoolService's UpdateTeacher and DeleteTeacher attach a teacher
        /// by this value, so a client's update or delete names its row through it alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int PersonID
        {
            get
            {
                return this._PersonID;
            }
            set
            {
                // Changing must come before the field write and Changed after it, because the
                // context captures the old value between them. Without the pair, an edit to a
                // tracked entity would not be marked for saving.
                this.ReportPropertyChanging("PersonID");
                this._PersonID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PersonID");
            }
        }
        private int _PersonID;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                // With isNullable false, SetValidValue throws a ConstraintException on null, so
                // LastName is never stored as null. An empty string passes.
                this._LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                // FirstName follows the same null rule as LastName: a null value throws here
                // before the field is written, although the changing notice has already been
                // raised.
                this._FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XML and SOAP serializers skip this member, but data-contract serialization keeps it. The
        /// DataMembers wire format still leaves it out, since it sends scalar members only.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Student", "CourseGrade")]
        public EntityCollection<CourseGrade> CourseGrade
        {
            get
            {
                // Both strings must match the FK_CourseGrade_Student assembly attribute: the first
                // is the relationship name prefixed with SchoolModel, the second is the role at
                // the far end. A mismatch fails only when the property is used, not when it
                // compiles.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CourseGrade>("SchoolModel.FK_CourseGrade_Student", "CourseGrade");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection is handed whole to InitializeRelatedCollection rather than
                // copied item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CourseGrade>("SchoolModel.FK_CourseGrade_Student", "CourseGrade", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_OfficeAssignment_Person", "OfficeAssignment")]
        public OfficeAssignment OfficeAssignment
        {
            get
            {
                // A person has zero or one office assignment, so this returns null when the person
                // has none.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<OfficeAssignment>("SchoolModel.FK_OfficeAssignment_Person", "OfficeAssignment").Value;
            }
            // Assigning null removes the link to the current assignment.
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<OfficeAssignment>("SchoolModel.FK_OfficeAssignment_Person", "OfficeAssignment").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, through which a caller can load the assignment or
        /// check whether it is loaded. It is hidden from designers, and a null assignment is
        /// ignored, as with the collections.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OfficeAssignment> OfficeAssignmentReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<OfficeAssignment>("SchoolModel.FK_OfficeAssignment_Person", "OfficeAssignment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<OfficeAssignment>("SchoolModel.FK_OfficeAssignment_Person", "OfficeAssignment", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "CourseInstructor", "Course")]
        public EntityCollection<Course> Course
        {
            get
            {
                // Courses are linked to persons through CourseInstructor, which is many to many on
                // both ends. So this is a collection, unlike the single reference for
                // OfficeAssignment.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Course>("SchoolModel.CourseInstructor", "Course");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Course>("SchoolModel.CourseInstructor", "Course", value);
                }
            }
        }
        #endregion

    }
}
