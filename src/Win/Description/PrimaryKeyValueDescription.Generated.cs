using System;
using System.Collections.Generic;
using Infragistics;


namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PrimaryKeyValueDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PrimaryKeyValueDescription : Description
    {
        #region Members

        /// <summary>
        /// These static fields mark the type as passed by value under the alias "PrimaryKeyValue".
        /// The attribute keeps their names unchanged, since they are looked up by name.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "PrimaryKeyValue";
        /// <summary>
        /// Key and Value are separate arrays with no length check between them. Both may be null.
        /// </summary>
        string[] _key;
        object[] _value;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public virtual string Type { get { return "PrimaryKeyValue"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PrimaryKeyValueDescription class
		/// </summary>
		public PrimaryKeyValueDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets an array that represent a unique key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("key")]
        public string[] Key
        {
            get
            {
                return _key;
            }
            set
            {
                // The array is stored by reference. Changing its elements afterwards does not call
                // MarkDirty.
                _key = value;
                MarkDirty("Key");
            }
        }

        /// <summary>
        /// Gets or sets a collection values that are bound to the key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("value")]
        public object[] Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }
        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PrimaryKeyValueDescription.
    /// </summary>
    public class PrimaryKeyValueDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// The dictionary is built once per process and marked seen per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// There is no base class metadata to fill first, so the set holds only Key and Value.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Key"] = "Array:string";
            // Value is described as a collection of objects backed by an array.
            metadata["Value"] = "Collection:object:Array:Object";

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PrimaryKeyValueDescription into the speicified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PrimaryKeyValue", () => { return new PrimaryKeyValueDescription(); });
            context.Register("PrimaryKeyValue", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PrimaryKeyValueDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PrimaryKeyValueDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PrimaryKeyValueDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PrimaryKeyValueDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
