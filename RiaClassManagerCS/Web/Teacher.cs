using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Ria.Data;

namespace RiaClassManagerCS.Web
{
    /// <summary>
    /// Entity for the Teacher derived entity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/RiaClassManagerCS.Web")]
    public sealed class Teacher : Entity, ITeacher
    {

        /// <summary>
        /// Backing fields are written only through the property setters, so that validation and
        /// change notification always run.
        /// </summary>
        private string _firstName;

        private DateTime _hireDate;

        private string _lastName;

        private int _personID;

        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [DataMember()]
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                // Assigning an unchanged value does nothing, so no validation runs and no change
                // is recorded.
                if ((_firstName != value))
                {
                    // Validation comes first, so a rejected value leaves both the field and the
                    // change-tracking state untouched.
                    this.ValidateProperty("FirstName", value);
                    // Changing is raised before the write and Changed after it, so the entity can
                    // snapshot the original value for undo and tracking. Do not reorder these
                    // calls.
                    this.RaiseDataMemberChanging("FirstName");
                    _firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HireDate' value.
        /// </summary>
        [DataMember()]
        public DateTime HireDate
        {
            get
            {
                return _hireDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged.
                if ((_hireDate != value))
                {
                    this.ValidateProperty("HireDate", value);
                    this.RaiseDataMemberChanging("HireDate");
                    _hireDate = value;
                    this.RaiseDataMemberChanged("HireDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [DataMember()]
        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                if ((_lastName != value))
                {
                    this.ValidateProperty("LastName", value);
                    this.RaiseDataMemberChanging("LastName");
                    _lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PersonID' value.
        /// </summary>
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int PersonID
        {
            get
            {
                return _personID;
            }
            set
            {
                if ((_personID != value))
                {
                    this.ValidateProperty("PersonID", value);
                    this.RaiseDataMemberChanging("PersonID");
                    _personID = value;
                    this.RaiseDataMemberChanged("PersonID");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Two Teacher instances with the same PersonID are treated as the same entity. For
            // example, a reload of ID 5 merges into the existing instance instead of adding a
            // duplicate.
            return this._personID;
        }
    }
}
