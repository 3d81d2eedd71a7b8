using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the JavaScript Badge type for binding in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHide]
    [global::Infragistics.Portable.Runtime.DontObfuscate]
    public class WebBadgeDescription : Description
    {
        #region Description Members
        private string _variant;
        private bool _outlined;
        private string _shape;

		public virtual string Type { get { return "WebBadge"; } }
		#endregion  //Description Members

		
		public WebBadgeDescription() { }

		#region Events
		
		#endregion  //Events


		#region Properties

		#region Variant
		/// <summary>
		/// Gets/sets the Variant
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("variant")]
		public string Variant
		{
			get
			{
				return _variant;
			}
			set
			{
				_variant = value;
				MarkDirty("Variant");
			}
		}
		#endregion // Variant

		#region Outlined
		/// <summary>
		/// Gets/sets the Outlined
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("outlined")]
		public bool Outlined
		{
			get
			{
				return _outlined;
			}
			set
			{
				_outlined = value;
				MarkDirty("Outlined");
			}
		}
		#endregion // Outlined

		#region Shape
		/// <summary>
		/// Gets/sets the Shape
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientName("shape")]
		public string Shape
		{
			get
			{
				return _shape;
			}
			set
			{
				_shape = value;
				MarkDirty("Shape");
			}
		}
		#endregion // Shape

		#endregion // Properties

		#region Methods
		#endregion // Methods
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	public class WebBadgeDescriptionMetadata
	{
		/// <summary>
		/// Built once and shared across contexts. Badge depends on no other described type, so
		/// nothing is registered after MarkSeen.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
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
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Badge";
			// The custom element tag that the script side creates for this component.
			metadata["__tagNameWC"] = "String:igc-badge";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// The client type is a string union named BadgeVariant. The value should be one of the
			// names listed under Variant@names.
			metadata["Variant"] = "ExportedType:string:BadgeVariant";
			// Lists the platforms where this property is emitted as a string union rather than an
			// enum.
			metadata["Variant@stringUnion"] = "WebComponents;React";
			// Names are separated by semicolons. An empty entry or a duplicate name would give an
			// empty or repeated union member.
			metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
			metadata["Outlined"] = "Boolean";
			metadata["Shape"] = "ExportedType:string:BadgeShape";
			metadata["Shape@stringUnion"] = "WebComponents;React";
			metadata["Shape@names"] = "Rounded;Square";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebBadge", delegate ()
			{
				return new WebBadgeDescription();
			});

			context.Register("WebBadge", _metadata);
		}
	}

	/// <summary>
	/// Generates type description metadata for a JavaScript framework
	/// in the JavaScript infragistics/typedesc.js
	/// type description framework for identifying marshal-by-value client types for infragistics/component.js
	/// </summary>
	[global::Infragistics.Portable.Runtime.DontObfuscate]
	public class WebBadgeDescriptionModule
	{
		/// <summary>
		/// The module entry point registers only the badge metadata; the badge has no base
		/// description to register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			WebBadgeDescriptionMetadata.Register(context);
		}
	}

}
