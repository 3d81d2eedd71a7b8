/*
 * Describes the CustomMapImagery imagery type. CustomMapImageryDescription adds one string
 * property, GetTileImageUriRef, which its metadata marks as an event reference. The metadata class
 * builds its table once from the base imagery entries plus that one. It registers
 * GetTileImageUriArgs metadata unless the context already has this table, then registers a
 * constructor and the table under CustomMapImagery.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class CustomMapImageryDescription : GeographicMapImageryDescription
    {
        private string _getTileImageUri;

        /// <summary>
        /// Returns the same name that the metadata class uses as its registration key.
        /// </summary>
        public override string Type
        {
            get { return "CustomMapImagery"; }
        }



        [NativeProperty]
        [ClientName("getTileImageUriRef")]
        public string GetTileImageUriRef
        {
            get
            {
                return this._getTileImageUri;
            }
            set
            {
                this._getTileImageUri = value;
                // Called on every set, even when the value is unchanged.
                this.MarkDirty("GetTileImageUriRef");
            }
        }
    }
    public class CustomMapImageryDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // Marked before the args metadata is registered, so if that registration leads back
            // here with the same context, HasMetadata can end it, given it reports what MarkSeen
            // recorded.
            context.MarkSeen(_metadata);
                                        Infragistics.Win.Description.GetTileImageUriArgsDescriptionMetadata.Register(context);

        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
            metadata["GetTileImageUriRef"] = "EventRef::getTileImageUri";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CustomMapImagery", () => new CustomMapImageryDescription());

            context.Register("CustomMapImagery", _metadata);
        }
    }
    [Portable.Runtime.DontObfuscate]
    public class CustomMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CustomMapImageryDescriptionMetadata.Register(context);
        }
    }


}
