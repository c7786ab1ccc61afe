namespace RiaClassManagerCS.Web {
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Course")]
    [System.Runtime.Serialization.KnownType(typeof(RiaClassManagerCS.Web.OnsiteCourse))]
    [System.Runtime.Serialization.KnownType(typeof(RiaClassManagerCS.Web.OnlineCourse))]
    public class Course : System.Data.Objects.DataClasses.EntityObject {
        public static Course CreateCourse(int courseID, string title, int credits) {
            Course course = new Course();
            course.CourseID = courseID;
            course.Title = title;
            course.Credits = credits;
            return course;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMember()]
        public int CourseID {
            get {
                return this._CourseID;
            }
            set {
                this.ReportPropertyChanging("CourseID");
                this._CourseID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CourseID");
            }
        }
        private int _CourseID;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                this._Title = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Credits {
            get {
                return this._Credits;
            }
            set {
                this.ReportPropertyChanging("Credits");
                this._Credits = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Credits");
            }
        }
        private int _Credits;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_Course_Department", "Department")]
        public RiaClassManagerCS.Web.Department Department {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Department>("SchoolModel.FK_Course_Department", "Department").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Department>("SchoolModel.FK_Course_Department", "Department").Value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<RiaClassManagerCS.Web.Department> DepartmentReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Department>("SchoolModel.FK_Course_Department", "Department");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RiaClassManagerCS.Web.Department>("SchoolModel.FK_Course_Department", "Department", value);
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Course", "CourseGrade")]
        public System.Data.Objects.DataClasses.EntityCollection<RiaClassManagerCS.Web.CourseGrade> CourseGrade {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RiaClassManagerCS.Web.CourseGrade>("SchoolModel.FK_CourseGrade_Course", "CourseGrade");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RiaClassManagerCS.Web.CourseGrade>("SchoolModel.FK_CourseGrade_Course", "CourseGrade", value);
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "CourseInstructor", "Person")]
        public System.Data.Objects.DataClasses.EntityCollection<RiaClassManagerCS.Web.Person> Person {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RiaClassManagerCS.Web.Person>("SchoolModel.CourseInstructor", "Person");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RiaClassManagerCS.Web.Person>("SchoolModel.CourseInstructor", "Person", value);
                }
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="CourseGrade")]
    public class CourseGrade : System.Data.Objects.DataClasses.EntityObject {
        public static CourseGrade CreateCourseGrade(int enrollmentID) {
            CourseGrade courseGrade = new CourseGrade();
            courseGrade.EnrollmentID = enrollmentID;
            return courseGrade;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMember()]
        public int EnrollmentID {
            get {
                return this._EnrollmentID;
            }
            set {
                this.ReportPropertyChanging("EnrollmentID");
                this._EnrollmentID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrollmentID");
            }
        }
        private int _EnrollmentID;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Grade {
            get {
                return this._Grade;
            }
            set {
                this.ReportPropertyChanging("Grade");
                this._Grade = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Grade");
            }
        }
        private System.Nullable<decimal> _Grade;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Course", "Course")]
        public RiaClassManagerCS.Web.Course Course {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Course>("SchoolModel.FK_CourseGrade_Course", "Course").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Course>("SchoolModel.FK_CourseGrade_Course", "Course").Value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<RiaClassManagerCS.Web.Course> CourseReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Course>("SchoolModel.FK_CourseGrade_Course", "Course");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RiaClassManagerCS.Web.Course>("SchoolModel.FK_CourseGrade_Course", "Course", value);
                }
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_CourseGrade_Student", "Person")]
        public RiaClassManagerCS.Web.Person Person {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_CourseGrade_Student", "Person").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_CourseGrade_Student", "Person").Value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<RiaClassManagerCS.Web.Person> PersonReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_CourseGrade_Student", "Person");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_CourseGrade_Student", "Person", value);
                }
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Department")]
    public class Department : System.Data.Objects.DataClasses.EntityObject {
        public static Department CreateDepartment(int departmentID, string name, decimal budget, System.DateTime startDate) {
            Department department = new Department();
            department.DepartmentID = departmentID;
            department.Name = name;
            department.Budget = budget;
            department.StartDate = startDate;
            return department;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMember()]
        public int DepartmentID {
            get {
                return this._DepartmentID;
            }
            set {
                this.ReportPropertyChanging("DepartmentID");
                this._DepartmentID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DepartmentID");
            }
        }
        private int _DepartmentID;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Budget {
            get {
                return this._Budget;
            }
            set {
                this.ReportPropertyChanging("Budget");
                this._Budget = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Budget");
            }
        }
        private decimal _Budget;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this._StartDate;
            }
            set {
                this.ReportPropertyChanging("StartDate");
                this._StartDate = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private System.DateTime _StartDate;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Administrator {
            get {
                return this._Administrator;
            }
            set {
                this.ReportPropertyChanging("Administrator");
                this._Administrator = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Administrator");
            }
        }
        private System.Nullable<int> _Administrator;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_Course_Department", "Course")]
        public System.Data.Objects.DataClasses.EntityCollection<RiaClassManagerCS.Web.Course> Course {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RiaClassManagerCS.Web.Course>("SchoolModel.FK_Course_Department", "Course");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RiaClassManagerCS.Web.Course>("SchoolModel.FK_Course_Department", "Course", value);
                }
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="OfficeAssignment")]
    public class OfficeAssignment : System.Data.Objects.DataClasses.EntityObject {
        public static OfficeAssignment CreateOfficeAssignment(int instructorID, string location, byte[] timestamp) {
            OfficeAssignment officeAssignment = new OfficeAssignment();
            officeAssignment.InstructorID = instructorID;
            officeAssignment.Location = location;
            officeAssignment.Timestamp = timestamp;
            return officeAssignment;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMember()]
        public int InstructorID {
            get {
                return this._InstructorID;
            }
            set {
                this.ReportPropertyChanging("InstructorID");
                this._InstructorID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InstructorID");
            }
        }
        private int _InstructorID;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this._Location;
            }
            set {
                this.ReportPropertyChanging("Location");
                this._Location = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Timestamp {
            get {
                return System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._Timestamp);
            }
            set {
                this.ReportPropertyChanging("Timestamp");
                this._Timestamp = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Timestamp");
            }
        }
        private byte[] _Timestamp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SchoolModel", "FK_OfficeAssignment_Person", "Person")]
        public RiaClassManagerCS.Web.Person Person {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_OfficeAssignment_Person", "Person").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_OfficeAssignment_Person", "Person").Value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<RiaClassManagerCS.Web.Person> PersonReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_OfficeAssignment_Person", "Person");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<RiaClassManagerCS.Web.Person>("SchoolModel.FK_OfficeAssignment_Person", "Person", value);
                }
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="OnlineCourse")]
    public class OnlineCourse : Course {
        public static OnlineCourse CreateOnlineCourse(int courseID, string title, int credits, string uRL) {
            OnlineCourse onlineCourse = new OnlineCourse();
            onlineCourse.CourseID = courseID;
            onlineCourse.Title = title;
            onlineCourse.Credits = credits;
            onlineCourse.URL = uRL;
            return onlineCourse;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string URL {
            get {
                return this._URL;
            }
            set {
                this.ReportPropertyChanging("URL");
                this._URL = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("URL");
            }
        }
        private string _URL;
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="OnsiteCourse")]
    public class OnsiteCourse : Course {
        public static OnsiteCourse CreateOnsiteCourse(int courseID, string title, int credits, string location, string days, System.DateTime time) {
            OnsiteCourse onsiteCourse = new OnsiteCourse();
            onsiteCourse.CourseID = courseID;
            onsiteCourse.Title = title;
            onsiteCourse.Credits = credits;
            onsiteCourse.Location = location;
            onsiteCourse.Days = days;
            onsiteCourse.Time = time;
            return onsiteCourse;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this._Location;
            }
            set {
                this.ReportPropertyChanging("Location");
                this._Location = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Days {
            get {
                return this._Days;
            }
            set {
                this.ReportPropertyChanging("Days");
                this._Days = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Days");
            }
        }
        private string _Days;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Time {
            get {
                return this._Time;
            }
            set {
                this.ReportPropertyChanging("Time");
                this._Time = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Time");
            }
        }
        private System.DateTime _Time;
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Student")]
    public class Student : Person {
        public static Student CreateStudent(int personID, string lastName, string firstName, System.DateTime enrollmentDate) {
            Student student = new Student();
            student.PersonID = personID;
            student.LastName = lastName;
            student.FirstName = firstName;
            student.EnrollmentDate = enrollmentDate;
            return student;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EnrollmentDate {
            get {
                return this._EnrollmentDate;
            }
            set {
                this.ReportPropertyChanging("EnrollmentDate");
                this._EnrollmentDate = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EnrollmentDate");
            }
        }
        private System.DateTime _EnrollmentDate;
    }
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SchoolModel", Name="Teacher")]
    public class Teacher : Person {
        public static Teacher CreateTeacher(int personID, string lastName, string firstName, System.DateTime hireDate) {
            Teacher teacher = new Teacher();
            teacher.PersonID = personID;
            teacher.LastName = lastName;
            teacher.FirstName = firstName;
            teacher.HireDate = hireDate;
            return teacher;
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime HireDate {
            get {
                return this._HireDate;
            }
            set {
                this.ReportPropertyChanging("HireDate");
                this._HireDate = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HireDate");
            }
        }
        private System.DateTime _HireDate;
    }
    public class SchoolEntities : System.Data.Objects.ObjectContext {
        public SchoolEntities() : 
                base("name=SchoolEntities", "SchoolEntities") {
        }
        public SchoolEntities(string connectionString) : 
                base(connectionString, "SchoolEntities") {
        }
        public SchoolEntities(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "SchoolEntities") {
        }
        public System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.Course> Courses {
            get {
                if ((this._Courses == null)) {
                    this._Courses = base.CreateQuery<RiaClassManagerCS.Web.Course>("[Courses]", new System.Data.Objects.ObjectParameter[0]);
                }
                return this._Courses;
            }
        }
        private System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.Course> _Courses;
        public System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.CourseGrade> CourseGrades {
            get {
                if ((this._CourseGrades == null)) {
                    this._CourseGrades = base.CreateQuery<RiaClassManagerCS.Web.CourseGrade>("[CourseGrades]", new System.Data.Objects.ObjectParameter[0]);
                }
                return this._CourseGrades;
            }
        }
        private System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.CourseGrade> _CourseGrades;
        public System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.Department> Departments {
            get {
                if ((this._Departments == null)) {
                    this._Departments = base.CreateQuery<RiaClassManagerCS.Web.Department>("[Departments]", new System.Data.Objects.ObjectParameter[0]);
                }
                return this._Departments;
            }
        }
        private System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.Department> _Departments;
        public System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.OfficeAssignment> OfficeAssignments {
            get {
                if ((this._OfficeAssignments == null)) {
                    this._OfficeAssignments = base.CreateQuery<RiaClassManagerCS.Web.OfficeAssignment>("[OfficeAssignments]", new System.Data.Objects.ObjectParameter[0]);
                }
                return this._OfficeAssignments;
            }
        }
        private System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.OfficeAssignment> _OfficeAssignments;
        public System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.Person> Persons {
            get {
                if ((this._Persons == null)) {
                    this._Persons = base.CreateQuery<RiaClassManagerCS.Web.Person>("[Persons]", new System.Data.Objects.ObjectParameter[0]);
                }
                return this._Persons;
            }
        }
        private System.Data.Objects.ObjectQuery<RiaClassManagerCS.Web.Person> _Persons;
        public void AddToCourses(RiaClassManagerCS.Web.Course course) {
            base.AddObject("Courses", course);
        }
        public void AddToCourseGrades(RiaClassManagerCS.Web.CourseGrade courseGrade) {
            base.AddObject("CourseGrades", courseGrade);
        }
        public void AddToDepartments(RiaClassManagerCS.Web.Department department) {
            base.AddObject("Departments", department);
        }
        public void AddToOfficeAssignments(RiaClassManagerCS.Web.OfficeAssignment officeAssignment) {
            base.AddObject("OfficeAssignments", officeAssignment);
        }
        public void AddToPersons(RiaClassManagerCS.Web.Person person) {
            base.AddObject("Persons", person);
        }
    }
}
