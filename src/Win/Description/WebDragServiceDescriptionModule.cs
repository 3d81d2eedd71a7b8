using Infragistics.Portable.Runtime;

using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
[DontObfuscate]
public partial class WebDragServiceDescriptionModule
{
	/// <summary>
	/// This module has no dependency modules, so it only registers its own metadata.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
        //This call must be before this modules register as their dependency modules would need it.
        WebDragServiceDescriptionMetadata.Register(context);
	}
}
}
