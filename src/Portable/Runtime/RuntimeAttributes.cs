using System;

namespace Infragistics.Portable.Runtime
{
	// Marker attributes: they tag the members that the other platforms' wrapper generators look at.
	// Nothing in this library reads them, so each only takes the arguments that the files give it.

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ClientNameAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public ClientNameAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DontObfuscateAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public DontObfuscateAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DontHideAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public DontHideAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class NativePropertyAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public NativePropertyAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WeakAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WeakAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class UnownedAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public UnownedAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ClassAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public ClassAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ClassMarshalByValueAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public ClassMarshalByValueAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSClientNameAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public TSClientNameAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JSClientNameAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JSClientNameAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JAVAClientNameAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JAVAClientNameAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DartClientNameAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public DartClientNameAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSWidgetMemberNameAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public TSWidgetMemberNameAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WidgetModuleAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WidgetModuleAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPIRedirectAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPIRedirectAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPITreatAsCollectionAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPITreatAsCollectionAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WidgetTreatAsCollectionAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WidgetTreatAsCollectionAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class XamWrapperWidgetNamespaceAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public XamWrapperWidgetNamespaceAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SwiftParameterLabelAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public SwiftParameterLabelAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSImportModuleAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public TSImportModuleAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DartImportModuleAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public DartImportModuleAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class BlazorSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public BlazorSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SwiftMutableParameterAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public SwiftMutableParameterAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPIMarshalByValueAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPIMarshalByValueAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPIIgnoreAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPIIgnoreAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPIPrimitiveValueAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPIPrimitiveValueAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPITreatAsRefAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPITreatAsRefAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPIIncludeMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPIIncludeMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSIgnoreAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public TSIgnoreAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class BlazorIgnoreAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public BlazorIgnoreAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class XamIgnoreWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public XamIgnoreWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class HybridJavaSuppressWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public HybridJavaSuppressWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WidgetCreatableNonLeafAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WidgetCreatableNonLeafAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SwiftClassBoundInterfaceAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public SwiftClassBoundInterfaceAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class BlazorByValueArrayAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public BlazorByValueArrayAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WidgetHighFrequencyEventAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WidgetHighFrequencyEventAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WFWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WFWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public TSWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class XamWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public XamWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class HybridJavaWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public HybridJavaWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPIWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPIWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SwiftWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public SwiftWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DartWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public DartWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WpfWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WpfWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class BlazorWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public BlazorWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JAVAWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JAVAWidgetAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class TSSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public TSSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAPISuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JsonAPISuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JAVASuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public JAVASuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public SuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class WFSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public WFSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class XamSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public XamSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class UwpSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public UwpSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SwiftSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public SwiftSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the wrapper generators; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DartSuppressWidgetMemberAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public DartSuppressWidgetMemberAttribute(params object[] args)
		{
		}
	}

	/// <summary>Marks a declaration for the UWP wrapper generator; no behaviour of its own.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class UwpWidgetAttribute : Attribute
	{
		/// <summary>Creates the marker with the arguments that the declaration gives.</summary>
		public UwpWidgetAttribute(params object[] args)
		{
		}

		/// <summary>The generated class name.</summary>
		public string Name { get; set; }

		/// <summary>The generated namespace.</summary>
		public string Namespace { get; set; }

		/// <summary>The generated module.</summary>
		public string Module { get; set; }

		/// <summary>The generated output file.</summary>
		public string OutputFilename { get; set; }
	}
}
