using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

using log4net;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// Represents an instance of a specific FieldDefinition for an entity
    /// </summary>
    public partial class FieldInstance
    {
        #region Declarations

        private FieldDefinition _FieldDefinition;
        private EntityInstance _EntityInstance;
        private string _FullKey;
        
        #endregion

        #region Constructors
        /// <summary>
        /// Create a new instance
        /// </summary>
        /// <param name="x_Field">Field Definition</param>
        /// <param name="x_FullKey">full key including entityID reference all the way back to the source entity</param>
        public FieldInstance(FieldDefinition x_Field, EntityInstance x_EntityInstance, string x_FullKey)
        {
            // Nothing is validated here. Any argument may be null, and the properties can replace
            // each value later.
            _FieldDefinition = x_Field;
            _EntityInstance = x_EntityInstance;
            _FullKey = x_FullKey;
        }

        #endregion

        #region Properties

        /// <summary>
        /// FieldDefinition Property
        /// </summary>
        public FieldDefinition FieldDefinition
        {
            get { return _FieldDefinition; }
            set {_FieldDefinition  = value; }
        }


        /// <summary>
        /// EntityInstance Property
        /// </summary>
        public EntityInstance EntityInstance
        {
            get { return _EntityInstance; }
            set { _EntityInstance = value; }
        }

        
        /// <summary>
        /// FullKey Property
        /// </summary> 
        public string FullKey
        {
            get {return _FullKey;}
            set {_FullKey = value; }
        }

      
        #endregion
    }
}
