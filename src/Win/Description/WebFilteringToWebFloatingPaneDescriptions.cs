/*
 * Pairs description classes for grid filtering types and floating-pane resize events with metadata
 * classes that register them by name in a TypeDescriptionContext. Each description class keeps
 * plain backing fields, and each setter reports the property name to MarkDirty. Each metadata
 * class builds one static dictionary of type strings on first use. Its Register method first walks
 * the type's dependencies through EnsureMetadata, then registers a factory lambda for the
 * description and the dictionary under the same name the description's Type returns. The context
 * is the shared state: its HasMetadata and MarkSeen calls decide whether a dependency walk happens
 * again for that context.
 */
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Registers the WebFilteringExpression name. Its Condition entry names WebFilteringOperation,
	/// so registering this type on a fresh context registers that operation type first.
	/// </summary>
	public class WebFilteringExpressionDescriptionMetadata
	{
		/// <summary>
		/// Static and shared by every context. It is filled on the first EnsureMetadata call that
		/// finds it null and reused after that, so later contexts get the same dictionary instance.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// Fills the dictionary if needed, then returns early for a context that already reports
		/// this dictionary. Otherwise it marks the context before registering dependencies, so if
		/// HasMetadata reflects MarkSeen, a dependency chain that leads back here stops instead of
		/// recursing.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The check is per context. A second context passes it and runs its own dependency
			// registration, even though the static dictionary is already filled.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			// Runs inside EnsureMetadata, before Register's own two calls, so the operation type
			// reaches the context ahead of the expression that names it.
			WebFilteringOperationDescriptionMetadata.Register(context);
		}
		
		/// <summary>
		/// Keys that start with two underscores describe the type as a whole. The other keys name
		/// C# properties and map to a type string such as String, Boolean, Unknown or
		/// ExportedType:Name, where Name is another description type's registration key.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringExpression";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["FieldName"] = "String";
			// ExportedType:WebFilteringOperation matches the key that
			// WebFilteringOperationDescriptionMetadata.Register uses, which is why EnsureMetadata
			// registers that class as a dependency.
			metadata["Condition"] = "ExportedType:WebFilteringOperation";
			metadata["SearchVal"] = "Unknown";
			metadata["IgnoreCase"] = "Boolean";
		}

		/// <summary>
		/// EnsureMetadata may return early, but the factory and dictionary are registered on every
		/// call. Calling Register twice on one context repeats these two calls and skips only the
		/// dependency walk.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// This key must equal the string the description's Type property returns and the name
			// other metadata cites after ExportedType:, or lookups by name will not meet.
			context.RegisterDescriptionConstructor("WebFilteringExpression", () => { return new WebFilteringExpressionDescription(); });
			context.Register("WebFilteringExpression", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Root node of a filtering tree. Its operands array holds elements of the shared
	/// WebFilteringExpressionsTreeOrFilteringExpressionDescription type, which both tree classes
	/// use as their element type.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringExpressionsTreeDescription : Description 
	{
		/// <summary>
		/// Held by reference. Replacing an element inside the array does not pass through the
		/// setter, so MarkDirty sees only whole-array assignments.
		/// </summary>
		private WebFilteringExpressionsTreeOrFilteringExpressionDescription[] _filteringOperands;
		private string _operator;
		private string _fieldName;
		private string _treeType;
		/// <summary>
		/// Returns the same key that WebFilteringExpressionsTreeDescriptionMetadata.Register uses
		/// for the factory and the dictionary.
		/// </summary>
		public virtual string Type { get { return "WebFilteringExpressionsTree"; } }
	
		/// <summary>
		/// Sets no field, so every reference property starts null until assigned.
		/// </summary>
		public WebFilteringExpressionsTreeDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("filteringOperands")]
		public WebFilteringExpressionsTreeOrFilteringExpressionDescription[] FilteringOperands
		{
			get
			{
				return _filteringOperands;
			}

			// Each assignment marks the property dirty, including one that stores the value
			// already held, because no comparison is made.
			set
			{
				_filteringOperands = value;
				MarkDirty("FilteringOperands");
			}
		}

		/// <summary>
		/// Operator is a free string here. The metadata's Operator@names entry lists And and Or as
		/// its two named values, and the setter does not check the value against them.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("operator")]
		public string Operator
		{
			get
			{
				return _operator;
			}

			set
			{
				_operator = value;
				MarkDirty("Operator");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("fieldName")]
		public string FieldName
		{
			get
			{
				return _fieldName;
			}

			set
			{
				_fieldName = value;
				MarkDirty("FieldName");
			}
		}

		/// <summary>
		/// TreeType is likewise an unchecked string. The metadata lists Regular and Advanced as its
		/// named values.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("treeType")]
		public string TreeType
		{
			get
			{
				return _treeType;
			}

			set
			{
				_treeType = value;
				MarkDirty("TreeType");
			}
		}



		/// <summary>
		/// The alias drops the Web prefix from Type, so WebFilteringExpressionsTree becomes
		/// FilteringExpressionsTree. The same pattern holds for every alias in the file.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FilteringExpressionsTree";
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Depends only on the operand union type. On a fresh context that union is marked and
	/// registered before the tree's own factory and dictionary.
	/// </summary>
	public class WebFilteringExpressionsTreeDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTree";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// Array: is followed by the element's description class name, then by the same name
			// without the Web prefix or Description suffix.
			metadata["FilteringOperands"] = "Array:WebFilteringExpressionsTreeOrFilteringExpressionDescription:FilteringExpressionsTreeOrFilteringExpression";
			// The three-part ExportedType:string:FilteringLogic form pairs a string-valued
			// property with a named type. The matching @names key lists its values separated by
			// semicolons, two here.
			metadata["Operator"] = "ExportedType:string:FilteringLogic";
			metadata["Operator@names"] = "And;Or";
			metadata["FieldName"] = "String";
			// The (wc:Type) prefix appears only on the TreeType entries in this file.
			metadata["TreeType"] = "(wc:Type)ExportedType:string:FilteringExpressionsTreeType";
			metadata["TreeType@names"] = "Regular;Advanced";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringExpressionsTree", () => { return new WebFilteringExpressionsTreeDescription(); });
			context.Register("WebFilteringExpressionsTree", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Carries the same four properties and backing fields as
	/// WebFilteringExpressionsTreeDescription under a different Type name. The two classes share no
	/// code, so a change to one class's shape must be repeated in the other.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringExpressionsTreeDetailDescription : Description 
	{
		private WebFilteringExpressionsTreeOrFilteringExpressionDescription[] _filteringOperands;
		private string _operator;
		private string _fieldName;
		private string _treeType;
		/// <summary>
		/// Must stay equal to the key used by
		/// WebFilteringExpressionsTreeDetailDescriptionMetadata.Register, and to the ExportedType
		/// name in the event-args metadata.
		/// </summary>
		public virtual string Type { get { return "WebFilteringExpressionsTreeDetail"; } }
	
		public WebFilteringExpressionsTreeDetailDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("filteringOperands")]
		public WebFilteringExpressionsTreeOrFilteringExpressionDescription[] FilteringOperands
		{
			get
			{
				return _filteringOperands;
			}

			set
			{
				_filteringOperands = value;
				MarkDirty("FilteringOperands");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("operator")]
		public string Operator
		{
			get
			{
				return _operator;
			}

			set
			{
				_operator = value;
				MarkDirty("Operator");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("fieldName")]
		public string FieldName
		{
			get
			{
				return _fieldName;
			}

			set
			{
				_fieldName = value;
				MarkDirty("FieldName");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("treeType")]
		public string TreeType
		{
			get
			{
				return _treeType;
			}

			set
			{
				_treeType = value;
				MarkDirty("TreeType");
			}
		}



		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FilteringExpressionsTreeDetail";
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Fills the same entries as the tree metadata except for the __qualifiedNameTS value, and
	/// depends on the same operand union.
	/// </summary>
	public class WebFilteringExpressionsTreeDetailDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["FilteringOperands"] = "Array:WebFilteringExpressionsTreeOrFilteringExpressionDescription:FilteringExpressionsTreeOrFilteringExpression";
			metadata["Operator"] = "ExportedType:string:FilteringLogic";
			metadata["Operator@names"] = "And;Or";
			metadata["FieldName"] = "String";
			metadata["TreeType"] = "(wc:Type)ExportedType:string:FilteringExpressionsTreeType";
			metadata["TreeType@names"] = "Regular;Advanced";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeDetail", () => { return new WebFilteringExpressionsTreeDetailDescription(); });
			context.Register("WebFilteringExpressionsTreeDetail", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Event payload whose only property is the detail tree. Its value is held by reference like
	/// the tree's operands.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringExpressionsTreeEventArgsDescription : Description 
	{
		private WebFilteringExpressionsTreeDetailDescription _detail;
		/// <summary>
		/// The key cited as ExportedType:WebFilteringExpressionsTreeEventArgs by nothing shown, but
		/// used by its own metadata's Register.
		/// </summary>
		public virtual string Type { get { return "WebFilteringExpressionsTreeEventArgs"; } }
	
		public WebFilteringExpressionsTreeEventArgsDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
		public WebFilteringExpressionsTreeDetailDescription Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}



		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FilteringExpressionsTreeEventArgs";
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Worked order: on a fresh context, Register here leads to detail, which leads to the operand
	/// union. The context.Register calls then run for the union first, then the detail, then the
	/// event args.
	/// </summary>
	public class WebFilteringExpressionsTreeEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			// The detail's own EnsureMetadata continues the walk to the operand union, so one call
			// here reaches two levels of dependencies.
			WebFilteringExpressionsTreeDetailDescriptionMetadata.Register(context);
		}
		
		/// <summary>
		/// Only two entries. Unlike the tree types, no package, import or suffix keys are set here.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeEventArgs";
			metadata["Detail"] = "ExportedType:WebFilteringExpressionsTreeDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeEventArgs", () => { return new WebFilteringExpressionsTreeEventArgsDescription(); });
			context.Register("WebFilteringExpressionsTreeEventArgs", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Has no properties beyond Type. Both tree classes use it as the element type of
	/// FilteringOperands.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringExpressionsTreeOrFilteringExpressionDescription : Description 
	{
		public virtual string Type { get { return "WebFilteringExpressionsTreeOrFilteringExpression"; } }
	
		public WebFilteringExpressionsTreeOrFilteringExpressionDescription() // constructor
		{
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Leaf of the dependency walk. EnsureMetadata marks the context but registers nothing else, so
	/// the recursion started from the tree types ends here.
	/// </summary>
	public class WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// A single type-level entry with no property keys, which matches the description's
			// lack of properties.
			metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeOrFilteringExpression";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeOrFilteringExpression", () => { return new WebFilteringExpressionsTreeOrFilteringExpressionDescription(); });
			context.Register("WebFilteringExpressionsTreeOrFilteringExpression", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Same shape as the expression union: only a Type property and a one-entry metadata
	/// dictionary.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringExpressionsTreeOrFilteringOperationDescription : Description 
	{
		public virtual string Type { get { return "WebFilteringExpressionsTreeOrFilteringOperation"; } }
	
		public WebFilteringExpressionsTreeOrFilteringOperationDescription() // constructor
		{
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Leaf registration like the expression union. It only marks the context, then registers its
	/// own factory and name.
	/// </summary>
	public class WebFilteringExpressionsTreeOrFilteringOperationDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeOrFilteringOperation";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeOrFilteringOperation", () => { return new WebFilteringExpressionsTreeOrFilteringOperationDescription(); });
			context.Register("WebFilteringExpressionsTreeOrFilteringOperation", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Holds a list of operation descriptions. Its metadata registers WebFilteringOperation first,
	/// so the array element type is already in the context when the operand is registered.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringOperandDescription : Description 
	{
		/// <summary>
		/// Null until assigned. As with the tree operands, changing an element inside the array
		/// does not call MarkDirty.
		/// </summary>
		private WebFilteringOperationDescription[] _operations;
		public virtual string Type { get { return "WebFilteringOperand"; } }
	
		public WebFilteringOperandDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("operations")]
		public WebFilteringOperationDescription[] Operations
		{
			get
			{
				return _operations;
			}

			set
			{
				_operations = value;
				MarkDirty("Operations");
			}
		}


	}
}
namespace Infragistics.Win.Description
{
	public class WebFilteringOperandDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			// WebFilteringOperation is reached from both this class and the expression metadata.
			// Whichever runs second on a context stops at that class's HasMetadata check and does
			// not repeat the walk.
			WebFilteringOperationDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringOperand";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// The element is WebFilteringOperationDescription, and FilteringOperation is the same
			// name without the prefix and suffix.
			metadata["Operations"] = "Array:WebFilteringOperationDescription:FilteringOperation";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringOperand", () => { return new WebFilteringOperandDescription(); });
			context.Register("WebFilteringOperand", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Holds four independent settings of one filter operation. The two bool fields read false
	/// until set, and the two strings read null.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringOperationDescription : Description 
	{
		private string _name;
		private bool _isUnary;
		private string _iconName;
		private bool _hidden;
		/// <summary>
		/// The key cited by ExportedType:WebFilteringOperation in the expression metadata and by
		/// the operand's Array: entry.
		/// </summary>
		public virtual string Type { get { return "WebFilteringOperation"; } }
	
		public WebFilteringOperationDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("name")]
		public string Name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
				MarkDirty("Name");
			}
		}

		/// <summary>
		/// IsUnary is a plain flag. The setter does not change or check any other property when it
		/// is set.
		/// </summary>
		[Infragistics.Portable.Runtime.ClientNameAttribute("isUnary")]
		public bool IsUnary
		{
			get
			{
				return _isUnary;
			}

			set
			{
				_isUnary = value;
				MarkDirty("IsUnary");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("iconName")]
		public string IconName
		{
			get
			{
				return _iconName;
			}

			set
			{
				_iconName = value;
				MarkDirty("IconName");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("hidden")]
		public bool Hidden
		{
			get
			{
				return _hidden;
			}

			set
			{
				_hidden = value;
				MarkDirty("Hidden");
			}
		}



		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FilteringOperation";
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Leaf type shared by the expression and operand metadata. It registers no dependencies, so
	/// its walk ends after MarkSeen.
	/// </summary>
	public class WebFilteringOperationDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringOperation";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// __isPlainObject is set here as on the expression and strategy entries, but not on
			// the tree, operand or event-args types.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Name"] = "String";
			metadata["IsUnary"] = "Boolean";
			metadata["IconName"] = "String";
			metadata["Hidden"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringOperation", () => { return new WebFilteringOperationDescription(); });
			context.Register("WebFilteringOperation", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Has only a Type. Its metadata uses a different import string from the grid types and sets no
	/// package key.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringOptionsDescription : Description 
	{
		public virtual string Type { get { return "WebFilteringOptions"; } }
	
		public WebFilteringOptionsDescription() // constructor
		{
		}
	}
}
namespace Infragistics.Win.Description
{
	public class WebFilteringOptionsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Three entries: no __packageNameWC, __importOverrideWebComponents or __skipSuffix key
			// appears here, unlike the grid filtering types.
			metadata["__qualifiedNameTS"] = "String:FilteringOptions";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringOptions", () => { return new WebFilteringOptionsDescription(); });
			context.Register("WebFilteringOptions", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFilteringStrategyDescription : Description 
	{
		public virtual string Type { get { return "WebFilteringStrategy"; } }
	
		public WebFilteringStrategyDescription() // constructor
		{
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Leaf type whose metadata carries only type-level keys and no property entries.
	/// </summary>
	public class WebFilteringStrategyDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FilteringStrategy";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFilteringStrategy", () => { return new WebFilteringStrategyDescription(); });
			context.Register("WebFilteringStrategy", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Event payload for a floating-pane resize, holding one detail description by reference.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFloatingPaneResizeEventArgsDescription : Description 
	{
		private WebFloatingPaneResizeEventArgsDetailDescription _detail;
		public virtual string Type { get { return "WebFloatingPaneResizeEventArgs"; } }
	
		public WebFloatingPaneResizeEventArgsDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
		public WebFloatingPaneResizeEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}



		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FloatingPaneResizeEventArgs";
	}
}
namespace Infragistics.Win.Description
{
	public class WebFloatingPaneResizeEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			// The chain continues through the detail to WebSplitPaneDescriptionMetadata.Register.
			// Registering resize event args on a fresh context therefore registers the split pane,
			// then the detail, then these args.
			WebFloatingPaneResizeEventArgsDetailDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";
			// Names the detail by its registration key, which must match the string
			// WebFloatingPaneResizeEventArgsDetailDescription.Type returns.
			metadata["Detail"] = "ExportedType:WebFloatingPaneResizeEventArgsDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFloatingPaneResizeEventArgs", () => { return new WebFloatingPaneResizeEventArgsDescription(); });
			context.Register("WebFloatingPaneResizeEventArgs", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFloatingPaneResizeEventArgsDetailDescription : Description 
	{
		/// <summary>
		/// Refers to a split pane description, whose metadata is registered during the detail's
		/// dependency walk.
		/// </summary>
		private WebSplitPaneDescription _sourcePane;
		/// <summary>
		/// Plain string that the setter does not check. The metadata lists eight named locations
		/// for it, from Top to BottomRight.
		/// </summary>
		private string _resizerLocation;
		public virtual string Type { get { return "WebFloatingPaneResizeEventArgsDetail"; } }
	
		public WebFloatingPaneResizeEventArgsDetailDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("sourcePane")]
		public WebSplitPaneDescription SourcePane
		{
			get
			{
				return _sourcePane;
			}

			set
			{
				_sourcePane = value;
				MarkDirty("SourcePane");
			}
		}

		[Infragistics.Portable.Runtime.ClientNameAttribute("resizerLocation")]
		public string ResizerLocation
		{
			get
			{
				return _resizerLocation;
			}

			set
			{
				_resizerLocation = value;
				MarkDirty("ResizerLocation");
			}
		}



		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FloatingPaneResizeEventArgsDetail";
	}
}
namespace Infragistics.Win.Description
{
	public class WebFloatingPaneResizeEventArgsDetailDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			// The only dependency outside the filtering types in this file. The detail's
			// SourcePane entry cites ExportedType:WebSplitPane.
			WebSplitPaneDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:FloatingPaneResizeEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__skipSuffix"] = "Boolean";
			metadata["SourcePane"] = "ExportedType:WebSplitPane";
			metadata["ResizerLocation"] = "ExportedType:string:ResizerLocation";
			// @stringUnion holds a two-entry semicolon list, kept separate from the eight-entry
			// @names list on the next key.
			metadata["ResizerLocation@stringUnion"] = "WebComponents;React";
			metadata["ResizerLocation@names"] = "Top;Bottom;Left;Right;TopLeft;TopRight;BottomLeft;BottomRight";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebFloatingPaneResizeEventArgsDetail", () => { return new WebFloatingPaneResizeEventArgsDetailDescription(); });
			context.Register("WebFloatingPaneResizeEventArgsDetail", _metadata);
		}
	}
}
namespace Infragistics.Win.Description
{
	/// <summary>
	/// Same shape as the resize event args, but its detail is
	/// WebFloatingPaneResizeMoveEventArgsDetailDescription and it has its own Type and alias.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class WebFloatingPaneResizeMoveEventArgsDescription : Description 
	{
		private WebFloatingPaneResizeMoveEventArgsDetailDescription _detail;
		public virtual string Type { get { return "WebFloatingPaneResizeMoveEventArgs"; } }
	
		public WebFloatingPaneResizeMoveEventArgsDescription() // constructor
		{
		}
		
		[Infragistics.Portable.Runtime.ClientNameAttribute("detail")]
		public WebFloatingPaneResizeMoveEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}

			set
			{
				// As in the other setters, the detail is stored by reference and marked dirty on
				// every assignment, with no comparison to the previous value.
				_detail = value;
				MarkDirty("Detail");
			}
		}



		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static bool __marshalByValue = true;
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
		static string __marshalByValueAlias = "FloatingPaneResizeMoveEventArgs";
	}
}
