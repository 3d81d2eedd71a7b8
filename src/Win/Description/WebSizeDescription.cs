/*
 * Describes a width and height pair as a plain object for the grids package, with both tagged
 * "Number:double". Each setter stores its value without checks, so negative, zero or NaN sizes
 * pass through. The setter then calls MarkDirty with the property name. The metadata is built once
 * into a static dictionary and registered under "WebSize" along with a constructor lambda.
 */
namespace Infragistics.Win.Description
{
    using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
		
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSizeDescription : Description
	{
		private double _width;

        private double _height;

		/// <summary>
		/// Kept equal to the key used in Register for the constructor and the metadata.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebSize";
			}
		}

		public WebSizeDescription() : base()
		{
		}

        [ClientName("width")]
        public double Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
        [ClientName("height")]
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
	}

	public class WebSizeDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			// A context that already holds the dictionary skips only MarkSeen. Nothing else is
			// registered from here in either case.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			
			context.MarkSeen(_metadata);			
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Size";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			// Besides the keys it shares with the search info metadata, this dictionary also sets
			// "__skipSuffix".
			metadata["__skipSuffix"] = "Boolean";
			metadata["Width"] = "Number:double";
			metadata["Height"] = "Number:double";
		}
		
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSize", () => new WebSizeDescription());
			context.Register("WebSize", _metadata);
		}
	}
}
