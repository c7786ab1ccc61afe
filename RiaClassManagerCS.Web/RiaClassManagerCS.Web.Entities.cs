/*
 * Maps a school database onto Entity Framework object-services classes. SchoolEntities is the
 * context: it opens its connection by name or by string, exposes lazily built queries over five
 * entity sets, and adds new objects to a set named by string. CourseGrade, OfficeAssignment and
 * the course and person subtypes hold column values. Every scalar setter reports the change to the
 * change tracker before and after it stores the value. Navigation properties read and write
 * associations through the relationship manager by relationship and role name. Objects from the
 * Create factories stay detached until they are passed to an AddTo method, and the context writes
 * them on its next save.
 */
namespace RiaClassManagerCS.Web
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    public partial class SchoolEntities : ObjectContext
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new SchoolEntities object using the connection string found in the 'SchoolEntities' section of the application configuration file.
        /// </summary>
        public SchoolEntities() : 
                base("name=SchoolEntities", "SchoolEntities")
        {
        }
        
        /// <summary>
        /// Initialize a new SchoolEntities object.
        /// </summary>
        public SchoolEntities(string connectionString) : 
                base(connectionString, "SchoolEntities")
        {
        }
        
        /// <summary>
        /// Initialize a new SchoolEntities object.
        /// </summary>
        public SchoolEntities(EntityConnection connection) : 
                base(connection, "SchoolEntities")
        {
        }
        #endregion

        #region ObjectSet Properties
        
        /// <summary>
        /// Returns an Entity SQL query over the Courses entity set. The first read builds it with
        /// CreateQuery and caches it in _Courses, so every later read on the same context returns
        /// that same query object instead of a new one.
        /// </summary>
        public ObjectQuery<Course> Courses
        {
            get
            {
                // The field is null only before the first read; nothing here resets it afterward.
                if ((this._Courses == null))
                {
                    // The bracketed text is Entity SQL and must name an entity set of the
                    // SchoolEntities container, or the query cannot be built or run.
                    this._Courses = base.CreateQuery<Course>("[Courses]");
                }
                return this._Courses;
            }
        }
        /// <summary>
        /// Cache for Courses; null until that property is first read.
        /// </summary>
        private ObjectQuery<Course> _Courses;
        
        /// <summary>
        /// Same lazy, cached pattern as Courses, over the CourseGrades set.
        /// </summary>
        public ObjectQuery<CourseGrade> CourseGrades
        {
            get
            {
                if ((this._CourseGrades == null))
                {
                    this._CourseGrades = base.CreateQuery<CourseGrade>("[CourseGrades]");
                }
                return this._CourseGrades;
            }
        }
        private ObjectQuery<CourseGrade> _CourseGrades;
        
        /// <summary>
        /// Same lazy, cached pattern as Courses, over the Departments set.
        /// </summary>
        public ObjectQuery<Department> Departments
        {
            get
            {
                if ((this._Departments == null))
                {
                    this._Departments = base.CreateQuery<Department>("[Departments]");
                }
                return this._Departments;
            }
        }
        private ObjectQuery<Department> _Departments;
        
        /// <summary>
        /// Same lazy, cached pattern as Courses, over the OfficeAssignments set.
        /// </summary>
        public ObjectQuery<OfficeAssignment> OfficeAssignments
        {
            get
            {
                if ((this._OfficeAssignments == null))
                {
                    this._OfficeAssignments = base.CreateQuery<OfficeAssignment>("[OfficeAssignments]");
                }
                return this._OfficeAssignments;
            }
        }
        private ObjectQuery<OfficeAssignment> _OfficeAssignments;
        
        /// <summary>
        /// Same lazy, cached pattern as Courses, over the Persons set, which the query types as the
        /// base Person class.
        /// </summary>
        public ObjectQuery<Person> Persons
        {
            get
            {
                if ((this._Persons == null))
                {
                    this._Persons = base.CreateQuery<Person>("[Persons]");
                }
                return this._Persons;
            }
        }
        private ObjectQuery<Person> _Persons;
        #endregion

        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Courses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCourses(Course course)
        {
            // Puts course into the Courses set in the Added state, and the context inserts it on
            // its next save. The set name is a plain string, so it must match the container's set
            // name exactly.
            base.AddObject("Courses", course);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the CourseGrades EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCourseGrades(CourseGrade courseGrade)
        {
            // Same as AddToCourses, for the CourseGrades set.
            base.AddObject("CourseGrades", courseGrade);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Departments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDepartments(Department department)
        {
            // Same as AddToCourses, for the Departments set.
            base.AddObject("Departments", department);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the OfficeAssignments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOfficeAssignments(OfficeAssignment officeAssignment)
        {
            // Same as AddToCourses, for the OfficeAssignments set.
            base.AddObject("OfficeAssignments", officeAssignment);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Persons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPersons(Person person)
        {
            // Same as AddToCourses, for the Persons set. A Student or Teacher instance can be
            // passed here because both derive from Person.
            base.AddObject("Persons", person);
        }
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="CourseGrade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CourseGrade : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CourseGrade object.
        /// </summary>
        /// <param name="enrollmentID">Initial value of the EnrollmentID property.</param>
        public static CourseGrade CreateCourseGrade(int enrollmentID)
        {
            // Only the key is set. For example, CreateCourseGrade(7) gives EnrollmentID 7, a null
            // Grade, and no related Course or Person until the caller assigns them.
            CourseGrade courseGrade = new CourseGrade();
            courseGrade.EnrollmentID = enrollmentID;
            return courseGrade;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Marks EnrollmentID as the entity key of CourseGrade and as non-nullable, so it
        /// identifies one grade row within the set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EnrollmentID
        {
            get
            {
                return this._EnrollmentID;
            }
            set
            {
                // Reporting before the assignment lets the change tracker capture the old value.
                // Reporting after it marks the property modified and raises PropertyChanged.
                // Moving the assignment outside this pair would hide the change from the context.
                this.ReportPropertyChanging("EnrollmentID");
                this._EnrollmentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrollmentID");
            }
        }
        private int _EnrollmentID;
        
        /// <summary>
        /// Grade is nullable in both the model attribute and the CLR type, so null is an accepted
        /// value here, unlike the non-nullable properties below.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> Grade
        {
            get
            {
                return this._Grade;
            }
            set
            {
                this.ReportPropertyChanging("Grade");
                this._Grade = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Grade");
            }
        }
        private Nullable<decimal> _Grade;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Excluded from XML and SOAP serialization but kept as a data member, so only data
        /// contract serialization carries the related course; IsReference on the class keeps shared
        /// objects from being written twice.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Course", "Course")]
        public Course Course
        {
            get
            {
                // Reads the Course end of the FK_CourseGrade_Course association. It returns null
                // when no course is related or the related course has not been loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Course>("SchoolModel.FK_CourseGrade_Course", "Course").Value;
            }
            // Assigning a course relates it through the same association; assigning null removes
            // the relation.
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Course>("SchoolModel.FK_CourseGrade_Course", "Course").Value = value;
            }
        }
        
        /// <summary>
        /// Gives the reference object itself, through which a caller can load the related course or
        /// read its key without loading it. It is hidden from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Course> CourseReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Course>("SchoolModel.FK_CourseGrade_Course", "Course");
            }
            set
            {
                // A null value is ignored and the existing reference is kept. A non-null value is
                // attached as this end of the association through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Course>("SchoolModel.FK_CourseGrade_Course", "Course", value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Course, over FK_CourseGrade_Student with role Person, so the related
        /// object is typed as Person.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Student", "Person")]
        public Person Person
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Person>("SchoolModel.FK_CourseGrade_Student", "Person").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Person>("SchoolModel.FK_CourseGrade_Student", "Person").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Person> PersonReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Person>("SchoolModel.FK_CourseGrade_Student", "Person");
            }
            set
            {
                // As in CourseReference, a null value is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Person>("SchoolModel.FK_CourseGrade_Student", "Person", value);
                }
            }
        }
        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="OfficeAssignment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OfficeAssignment : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OfficeAssignment object.
        /// </summary>
        /// <param name="instructorID">Initial value of the InstructorID property.</param>
        /// <param name="location">Initial value of the Location property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        public static OfficeAssignment CreateOfficeAssignment(int instructorID, string location, byte[] timestamp)
        {
            // Each value goes through its property setter, so a null location or timestamp throws
            // there and no object is returned.
            OfficeAssignment officeAssignment = new OfficeAssignment();
            officeAssignment.InstructorID = instructorID;
            officeAssignment.Location = location;
            officeAssignment.Timestamp = timestamp;
            return officeAssignment;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// InstructorID is the key, so within the set there is at most one office assignment per
        /// instructor ID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int InstructorID
        {
            get
            {
                return this._InstructorID;
            }
            set
            {
                this.ReportPropertyChanging("InstructorID");
                this._InstructorID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InstructorID");
            }
        }
        private int _InstructorID;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                // The false argument marks Location non-nullable, so a null value raises a
                // ConstraintException instead of being stored.
                this._Location = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] Timestamp
        {
            get
            {
                // Read through GetValidValue instead of returning the field directly, unlike the
                // other getters in these classes.
                return StructuralObject.GetValidValue(this._Timestamp);
            }
            set
            {
                this.ReportPropertyChanging("Timestamp");
                // Null is rejected here in the same way as for Location.
                this._Timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Timestamp");
            }
        }
        private byte[] _Timestamp;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Navigates FK_OfficeAssignment_Person to the Person role. It returns null when nothing is
        /// related or the person is not loaded, and assigning null removes the relation.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_OfficeAssignment_Person", "Person")]
        public Person Person
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Person>("SchoolModel.FK_OfficeAssignment_Person", "Person").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Person>("SchoolModel.FK_OfficeAssignment_Person", "Person").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Person> PersonReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Person>("SchoolModel.FK_OfficeAssignment_Person", "Person");
            }
            set
            {
                // A null value is ignored; only a non-null reference is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Person>("SchoolModel.FK_OfficeAssignment_Person", "Person", value);
                }
            }
        }
        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="OnlineCourse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Course.CourseMetadata))]
    public partial class OnlineCourse : Course
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OnlineCourse object.
        /// </summary>
        /// <param name="courseID">Initial value of the CourseID property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="credits">Initial value of the Credits property.</param>
        /// <param name="uRL">Initial value of the URL property.</param>
        public static OnlineCourse CreateOnlineCourse(int courseID, string title, int credits, string uRL)
        {
            // Sets the inherited CourseID, Title and Credits first and then URL. A null uRL throws
            // in the URL setter, so no half-built object is returned in that case.
            OnlineCourse onlineCourse = new OnlineCourse();
            onlineCourse.CourseID = courseID;
            onlineCourse.Title = title;
            onlineCourse.Credits = credits;
            onlineCourse.URL = uRL;
            return onlineCourse;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// URL is a required value of this derived type only; a plain Course instance has no URL
        /// property.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string URL
        {
            get
            {
                return this._URL;
            }
            set
            {
                this.ReportPropertyChanging("URL");
                this._URL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("URL");
            }
        }
        private string _URL;
        #endregion

        #region Metadata
        
        /// <summary>
        /// Lists course member names and types as public fields and has no behavior. The private
        /// constructor below means no code outside this class can create an instance, so only the
        /// field names and types carry meaning.
        /// </summary>
        internal sealed class OnlineCourseMetadata
        {
            #region Primitive Properties
            
            public int CourseID;
            
            public string Title;
            
            public int Credits;
            #endregion

            #region Navigation Properties
            
            public Department Department;
            
            public EntityCollection<CourseGrade> CourseGrade;
            
            public EntityCollection<Person> Person;
            #endregion

            #region StructuralObject/EntityObject Members
            
            /// <summary>
            /// Mirrors the EntityState member that entity objects expose.
            /// </summary>
            public EntityState EntityState;
            #endregion

            private OnlineCourseMetadata()
            {
            }
        }
        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="OnsiteCourse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OnsiteCourse : Course
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OnsiteCourse object.
        /// </summary>
        /// <param name="courseID">Initial value of the CourseID property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="credits">Initial value of the Credits property.</param>
        /// <param name="location">Initial value of the Location property.</param>
        /// <param name="days">Initial value of the Days property.</param>
        /// <param name="time">Initial value of the Time property.</param>
        public static OnsiteCourse CreateOnsiteCourse(int courseID, string title, int credits, string location, string days, DateTime time)
        {
            // Location and Days reject null in their setters. Time is a non-nullable DateTime, so
            // it always holds some value even when the caller has no meaningful time.
            OnsiteCourse onsiteCourse = new OnsiteCourse();
            onsiteCourse.CourseID = courseID;
            onsiteCourse.Title = title;
            onsiteCourse.Credits = credits;
            onsiteCourse.Location = location;
            onsiteCourse.Days = days;
            onsiteCourse.Time = time;
            return onsiteCourse;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                this._Location = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        
        /// <summary>
        /// Stored as free text: no format of days is checked here, only that the value is not null.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Days
        {
            get
            {
                return this._Days;
            }
            set
            {
                this.ReportPropertyChanging("Days");
                this._Days = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Days");
            }
        }
        private string _Days;
        
        /// <summary>
        /// Only non-nullability is declared; no range or date part is checked, so any DateTime is
        /// stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this.ReportPropertyChanging("Time");
                this._Time = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Time");
            }
        }
        private DateTime _Time;
        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Student")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Student : Person
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Student object.
        /// </summary>
        /// <param name="personID">Initial value of the PersonID property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="enrollmentDate">Initial value of the EnrollmentDate property.</param>
        public static Student CreateStudent(int personID, string lastName, string firstName, DateTime enrollmentDate)
        {
            // Builds a detached Student. The key and names are inherited Person members, and the
            // object joins a context only through AddToPersons.
            Student student = new Student();
            student.PersonID = personID;
            student.LastName = lastName;
            student.FirstName = firstName;
            student.EnrollmentDate = enrollmentDate;
            return student;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EnrollmentDate exists only on Student, so Persons queries must be narrowed to Student to
        /// read it.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime EnrollmentDate
        {
            get
            {
                return this._EnrollmentDate;
            }
            set
            {
                this.ReportPropertyChanging("EnrollmentDate");
                this._EnrollmentDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrollmentDate");
            }
        }
        private DateTime _EnrollmentDate;
        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Teacher")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Teacher : Person, ITeacher
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Teacher object.
        /// </summary>
        /// <param name="personID">Initial value of the PersonID property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="hireDate">Initial value of the HireDate property.</param>
        public static Teacher CreateTeacher(int personID, string lastName, string firstName, DateTime hireDate)
        {
            // Builds a detached Teacher that sets HireDate after the inherited key and name
            // properties, and it is saved only after it is added through AddToPersons.
            Teacher teacher = new Teacher();
            teacher.PersonID = personID;
            teacher.LastName = lastName;
            teacher.FirstName = firstName;
            teacher.HireDate = hireDate;
            return teacher;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// HireDate exists only on Teacher and is non-nullable, so every Teacher carries a hire
        /// date.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime HireDate
        {
            get
            {
                return this._HireDate;
            }
            set
            {
                this.ReportPropertyChanging("HireDate");
                // Follows the same changing, store, changed order as every other setter, so the
                // tracker sees HireDate edits.
                this._HireDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HireDate");
            }
        }
        private DateTime _HireDate;
        #endregion

    }
}
