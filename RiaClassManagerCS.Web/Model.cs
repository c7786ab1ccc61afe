/*
 * Defines two Entity Framework entity classes, Course and Department, for the SchoolModel
 * conceptual model, both deriving from EntityObject so the object context can track them. Every
 * scalar setter runs the same three steps: notify the tracker that a change is coming, pass the
 * value through StructuralObject.SetValidValue, then notify that it changed. Navigation properties
 * keep no fields of their own. Instead they ask the RelationshipManager for the reference or
 * collection named by a relationship and role string, and Course.Department and Department.Course
 * are the two ends of FK_Course_Department. Factory methods build an entity by assigning its
 * required scalars through those setters.
 */
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Course")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(OnlineCourse))]
    [KnownType(typeof(OnsiteCourse))]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Course.CourseMetadata))]
    public class Course : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Course object.
        /// </summary>
        /// <param name="courseID">Initial value of the CourseID property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="credits">Initial value of the Credits property.</param>
        public static Course CreateCourse(Int32 courseID, String title, Int32 credits)
        {
            // Only the three non-nullable scalars are set here. Department, grades and instructors
            // must be attached afterwards through the navigation properties.
            Course course = new Course();
            course.CourseID = courseID;
            course.Title = title;
            course.Credits = credits;
            return course;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CourseID
        {
            get
            {
                return _CourseID;
            }
            set
            {
                // The changing notification must come before the field write so a tracked entity
                // can snapshot the old value as its original. Writing first would record the new
                // value as the original.
                this.ReportPropertyChanging("CourseID");
                // CourseID is the entity key, so the tracker refuses to let it change on an entity
                // it already tracks. Set it before attaching or adding the object.
                _CourseID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CourseID");
            }
        }
        private Int32 _CourseID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                // The false argument marks Title as non-nullable, so a null title throws here
                // instead of being stored. For example, CreateCourse(1, null, 3) fails at this
                // line.
                _Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private String _Title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Credits
        {
            get
            {
                return _Credits;
            }
            set
            {
                this.ReportPropertyChanging("Credits");
                // No range check is applied, so zero or negative credits are stored as given.
                _Credits = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Credits");
            }
        }
        private Int32 _Credits;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_Course_Department", "Department")]
        public Department Department
        {
            get
            {
                // Reads through the EntityReference rather than a field, so it yields null when no
                // department is related or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SchoolModel.FK_Course_Department", "Department").Value;
            }
            // Assigning another department moves this course into that department's Course
            // collection through relationship fix-up. Assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SchoolModel.FK_Course_Department", "Department").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Department> DepartmentReference
        {
            get
            {
                // Exposes the underlying EntityReference that Department reads and writes, which
                // gives callers Load and IsLoaded for explicit loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Department>("SchoolModel.FK_Course_Department", "Department");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; only a
                // non-null reference is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Department>("SchoolModel.FK_Course_Department", "Department", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Course", "CourseGrade")]
        public EntityCollection<CourseGrade> CourseGrade
        {
            get
            {
                // Returns a live collection for the FK_CourseGrade_Course relationship. Adding or
                // removing grades changes relationships rather than copying data, and it stays
                // empty until loaded or populated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CourseGrade>("SchoolModel.FK_CourseGrade_Course", "CourseGrade");
            }
            set
            {
                // Same pattern as DepartmentReference: null is ignored, and a non-null collection
                // is installed as this end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CourseGrade>("SchoolModel.FK_CourseGrade_Course", "CourseGrade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "CourseInstructor", "Person")]
        public EntityCollection<Person> Person
        {
            get
            {
                // This relationship name has no FK_ prefix, unlike the others. The relationship
                // and role strings must match the SchoolModel metadata exactly for the manager to
                // resolve them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Person>("SchoolModel.CourseInstructor", "Person");
            }
            set
            {
                // A null assignment leaves the existing instructor collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Person>("SchoolModel.CourseInstructor", "Person", value);
                }
            }
        }

        #endregion

        #region InnerTypes

        /// <summary>
        /// Named by the MetadataTypeAttribute on Course, so attributes placed on these fields apply
        /// to the Course members with the same names. Only the names and types of the fields
        /// matter; no code reads their values.
        /// </summary>
        internal sealed class CourseMetadata
        {
            // Metadata classes are not meant to be instantiated.
            private CourseMetadata()
            {
            }
        
            public Int32 CourseID;
            public String Title;
            public Int32 Credits;
            public Department Department;
            public EntityCollection<CourseGrade> CourseGrade;
            public EntityCollection<Person> Person;
            /// <summary>
            /// Mirrors the EntityState property inherited from EntityObject, so annotations can
            /// target it alongside Course's own members.
            /// </summary>
            public System.Data.Entity.EntityState EntityState;
        }
        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Department")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Department : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Department object.
        /// </summary>
        /// <param name="departmentID">Initial value of the DepartmentID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="budget">Initial value of the Budget property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        public static Department CreateDepartment(Int32 departmentID, String name, Decimal budget, DateTime startDate)
        {
            // As in CreateCourse, only the non-nullable scalars are assigned. Administrator keeps
            // its null default and the Course collection starts empty.
            Department department = new Department();
            department.DepartmentID = departmentID;
            department.Name = name;
            department.Budget = budget;
            department.StartDate = startDate;
            return department;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DepartmentID
        {
            get
            {
                return _DepartmentID;
            }
            set
            {
                this.ReportPropertyChanging("DepartmentID");
                // DepartmentID is the entity key and has the same restriction as CourseID: it
                // cannot change once the entity is tracked.
                _DepartmentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepartmentID");
            }
        }
        private Int32 _DepartmentID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Name is non-nullable, so a null name throws here, including when it comes from
                // CreateDepartment.
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal Budget
        {
            get
            {
                return _Budget;
            }
            set
            {
                this.ReportPropertyChanging("Budget");
                // Any Decimal is accepted, including zero or a negative budget.
                _Budget = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Budget");
            }
        }
        private Decimal _Budget;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                // The value is stored as given, so a default DateTime passed to CreateDepartment
                // is kept unchanged.
                _StartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private DateTime _StartDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<Int32> Administrator
        {
            get
            {
                // Administrator is the only nullable scalar in either class, and null means no
                // administrator is recorded. It is a bare Int32 value with no navigation property
                // beside it.
                return _Administrator;
            }
            set
            {
                this.ReportPropertyChanging("Administrator");
                // The Nullable<Int32> overload of SetValidValue accepts null, unlike the string
                // overloads used for Title and Name.
                _Administrator = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Administrator");
            }
        }
        private Nullable<Int32> _Administrator;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_Course_Department", "Course")]
        public EntityCollection<Course> Course
        {
            get
            {
                // Inverse end of Course.Department, using the same relationship name with the
                // roles swapped. Adding a course here sets that course's Department, and removing
                // it clears that Department.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Course>("SchoolModel.FK_Course_Department", "Course");
            }
            set
            {
                // Null is ignored, so assigning null never empties or detaches the existing course
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Course>("SchoolModel.FK_Course_Department", "Course", value);
                }
            }
        }

        #endregion
    }
}
