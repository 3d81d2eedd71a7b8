/*
 * Describes focus-gained event arguments that carry no properties, only the fixed type name. Its
 * metadata class still registers a constructor and a dictionary under that name; FillMetadata adds
 * nothing, so the registered dictionary is empty.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GotFocusEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        public GotFocusEventArgsDescription()
        {
        }


        public virtual string Type { get { return "GotFocusEventArgs"; } }
    }

    public  class GotFocusEventArgsDescriptionMetadata
    {
        static GotFocusEventArgsDescriptionMetadata()
        {
        }
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Empty because the description declares no properties of its own to list.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // A factory is registered even though there are no properties, so the type can still
            // be created by its name.
            context.RegisterDescriptionConstructor("GotFocusEventArgs", () => new global::Infragistics.Win.Description.GotFocusEventArgsDescription());
            context.Register("GotFocusEventArgs", _metadata);
        }
    }
}
