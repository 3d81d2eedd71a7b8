/*
 * Describes "ImagesChangedEventArgs" to a TypeDescriptionContext as a type with no properties.
 * Register builds the shared metadata dictionary through EnsureMetadata. It then registers a
 * constructor lambda and that dictionary, both under the same name that the description's Type
 * returns.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region ImagesChangedEventArgsDescription

    /// <summary>
    /// Declares no properties; Type is its only member besides the constructor.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ImagesChangedEventArgsDescription : Description
    {
        #region Fields

        #endregion //Fields

        #region Public Members

        public virtual string Type { get { return "ImagesChangedEventArgs"; } }

        #endregion //Public Members

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="ImagesChangedEventArgsDescription"/>
        /// </summary>
        public ImagesChangedEventArgsDescription()
        {
            
        }

        #endregion //Constructor

        #region Properties

        #endregion //Properties
    }

    #endregion //ImagesChangedEventArgsDescription

    #region ImagesChangedEventArgsDescriptionMetadata

    public class ImagesChangedEventArgsDescriptionMetadata
    {
        #region Fields

        /// <summary>
        /// Static, so one empty dictionary serves every context passed to Register.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        #endregion //Fields

        #region Methods

        #region EnsureMetadata

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();

                FillMetadata(_metadata);
            }

            // When the context already reports this dictionary, MarkSeen is skipped.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        #endregion //EnsureMetadata

        #region FillMetadata

        /// <summary>
        /// The body is empty, so the metadata dictionary holds no keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        #endregion //FillMetadata

        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            // Must precede context.Register, which would otherwise be handed null on the first
            // call.
            EnsureMetadata(context);
            // The key string here, in the Register call below and in Type are identical, and they
            // must be kept in step.
            context.RegisterDescriptionConstructor("ImagesChangedEventArgs", () => { return new ImagesChangedEventArgsDescription(); });
            context.Register("ImagesChangedEventArgs", _metadata);
        }

        #endregion //Register

        #endregion //Methods
    }

    #endregion //ImagesChangedEventArgsDescriptionMetadata
}
