/*
 * Defines the avatar description, with five string properties whose setters each flag their
 * Pascal-case name through MarkDirty. Its metadata class registers it with a
 * TypeDescriptionContext under WebAvatar. Registration follows the same sequence of lazy static
 * fill, mark-seen, factory and store as the accordion module.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	



	

	[DontHide]
	[DontObfuscate]
	public class WebAvatarDescription : Description
	{
		private string _src;
		private string _alt;
		private string _initials;
		private string _shape;
		private string _size;
		/// <summary>
		/// Matches the name passed to RegisterDescriptionConstructor and Register below.
		/// </summary>
		public virtual string Type { get { return "WebAvatar"; } }

		public WebAvatarDescription()
		{
		
		}
		
		[ClientName("src")]
		public String Src 
		{
			get
			{
				return this._src;
			}
			set
			{
				this._src = value;
				// The name passed to MarkDirty matches the metadata key Src, as for each property
				// here.
				MarkDirty("Src");
			}
		}
		
		[ClientName("alt")]
		public String Alt 
		{
			get
			{
				return this._alt;
			}
			set
			{
				this._alt = value;
				MarkDirty("Alt");
			}
		}
		
		[ClientName("initials")]
		public String Initials 
		{
			get
			{
				return this._initials;
			}
			set
			{
				this._initials = value;
				MarkDirty("Initials");
			}
		}
		
		[ClientName("shape")]
		public String Shape 
		{
			get
			{
				return this._shape;
			}
			set
			{
				this._shape = value;
				MarkDirty("Shape");
			}
		}
		
		[ClientName("size")]
		public String Size 
		{
			get
			{
				return this._size;
			}
			set
			{
				this._size = value;
				MarkDirty("Size");
			}
		}
	}

	public class WebAvatarDescriptionMetadata
	{
		#region WebAvatarDescriptionMetadata
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				WebAvatarDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Avatar";
			metadata["__tagNameWC"] = "String:igc-avatar";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Src"] = "String";
			metadata["Alt"] = "String";
			metadata["Initials"] = "String";
			// GetMetadata reads this as known type ExportedType, external type string and specific
			// type AvatarShape.
			metadata["Shape"] = "ExportedType:string:AvatarShape";
			// GetStringUnionPlatforms splits this into WebComponents and React.
			metadata["Shape@stringUnion"] = "WebComponents;React";
			// These are names only, with no Shape@constantValues entry, so CoerceToEnum hands
			// shape values to the adapter instead of mapping them to integers.
			metadata["Shape@names"] = "Circle;Rounded;Square";
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			// The same fallback to the adapter applies to Size, which also has no @constantValues
			// entry.
			metadata["Size@names"] = "Large;Small;Medium";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebAvatar", () => 
			{
				return new WebAvatarDescription();
			});
			context.Register("WebAvatar", _metadata);
		}
		#endregion 
	}
    [DontObfuscate]
    public class WebAvatarDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebAvatarDescriptionMetadata.Register(context);
		}
	}
}
