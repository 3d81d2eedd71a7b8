/*
 * Registers an event-argument description named "ImageTilesReadyEventArgs" that carries no
 * properties. The metadata class still runs the same lazy build, HasMetadata check and MarkSeen
 * step as descriptions with properties. It then gives the context a factory and the dictionary
 * under that name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region ImageTilesReadyEventArgsDescription

    /// <summary>
    /// Declares no fields or properties of its own; it adds only Type, which returns the
    /// registration key.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ImageTilesReadyEventArgsDescription : Description
    {
        #region Fields

        #endregion //Fields

        #region Public Members

        public virtual string Type { get { return "ImageTilesReadyEventArgs"; } }

        #endregion //Public Members

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="ImageTilesReadyEventArgsDescription"/>
        /// </summary>
        public ImageTilesReadyEventArgsDescription()
        {
            
        }

        #endregion //Constructor

        #region Properties

        #endregion //Properties
    }

    #endregion //ImageTilesReadyEventArgsDescription

    #region ImageTilesReadyEventArgsDescriptionMetadata

    public class ImageTilesReadyEventArgsDescriptionMetadata
    {
        #region Fields

        /// <summary>
        /// Built once and shared by all contexts; it remains an empty dictionary.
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

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        #endregion //EnsureMetadata

        #region FillMetadata

        /// <summary>
        /// Adds no entries, so the dictionary passed to context.Register is empty but not null.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        #endregion //FillMetadata

        #region Register

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _metadata is non-null when context.Register receives it.
            EnsureMetadata(context);
            // Each call of the factory returns a new ImageTilesReadyEventArgsDescription.
            context.RegisterDescriptionConstructor("ImageTilesReadyEventArgs", () => { return new ImageTilesReadyEventArgsDescription(); });
            context.Register("ImageTilesReadyEventArgs", _metadata);
        }

        #endregion //Register

        #endregion //Methods
    }

    #endregion //ImageTilesReadyEventArgsDescriptionMetadata
}
