#pragma warning disable 1591

namespace LorreLin.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ValmetroDatabaseEntities : global::System.Data.Objects.ObjectContext
    {
        #region Private Fields
        private global::System.Data.Objects.ObjectSet<Person> _Persons;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new ValmetroDatabaseEntities object using the connection string found in the 'ValmetroDatabaseEntities' section of the application configuration file.
        /// </summary>
        public ValmetroDatabaseEntities() : 
                base("name=ValmetroDatabaseEntities", "ValmetroDatabaseEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new ValmetroDatabaseEntities object.
        /// </summary>
        public ValmetroDatabaseEntities(string connectionString) : 
                base(connectionString, "ValmetroDatabaseEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new ValmetroDatabaseEntities object.
        /// </summary>
        public ValmetroDatabaseEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ValmetroDatabaseEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Person> Persons
        {
            get
            {
                if ((_Persons == null))
                {
                    _Persons = base.CreateObjectSet<Person>("Persons");
                }
                return _Persons;
            }
        }
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Adds a new object to the Persons EntitySet.
        /// </summary>
        public void AddToPersons(Person person)
        {
            base.AddObject("Persons", person);
        }
        #endregion
     }
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ValmetroDatabaseModel", Name="Person")]
    public class Person : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Person object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        public static Person CreatePerson(int id)
        {
            Person person = new Person();
            person.Id = id;
            return person;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        #endregion
            
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
        #endregion
            
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        #endregion
            
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Age
        {
            get
            {
                return _Age;
            }
            set
            {
                ReportPropertyChanging("Age");
                _Age = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Age");
            }
        }
        private global::System.Nullable<int> _Age;
        #endregion
            
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Rank
        {
            get
            {
                return _Rank;
            }
            set
            {
                ReportPropertyChanging("Rank");
                _Rank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rank");
            }
        }
        private global::System.Nullable<double> _Rank;
        #endregion
    
    }
    
    #endregion
}

#pragma warning restore 1591
