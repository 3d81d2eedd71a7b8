/*
 * Registers a property-less description under "DataSourceSupportingCalculation". The class only
 * overrides nothing and adds a constant Type. Its metadata helper keeps an empty shared
 * dictionary, marks it seen per context, and hands the context a factory plus that empty
 * dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DataSourceSupportingCalculationDescription : Description {

	/// <summary>
	/// Must match the string in Register below.
	/// </summary>
	public virtual string Type
	{
		get
		{
			return "DataSourceSupportingCalculation";
		}
	}

	/// <summary>
	/// Constructor for DataSourceSupportingCalculationDescription that initializes a new instance of the DataSourceSupportingCalculationDescription class. 
	/// </summary>
	public DataSourceSupportingCalculationDescription()
	{
	}
}


public class DataSourceSupportingCalculationDescriptionMetadata
{
	private static System.Collections.Generic.Dictionary<string, string> _metadata;

	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata=new System.Collections.Generic.Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		if(context.HasMetadata(_metadata))
		{
			return;
		}
		context.MarkSeen(_metadata);
	}

	/// <summary>
	/// Adds nothing, so the dictionary registered for this type is empty.
	/// </summary>
	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
	}

	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DataSourceSupportingCalculation", () => {
			return new DataSourceSupportingCalculationDescription();
		});
		context.Register("DataSourceSupportingCalculation", _metadata);
	}
}
}
