using Infragistics.Portable.Runtime;

using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
[DontObfuscate]
public partial class WebDropdownHeaderDescriptionModule
{
	/// <summary>
	/// This module only registers the header, because the header depends on no other type.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
        //This call must be before this modules register as their dependency modules would need it.
        WebDropdownHeaderDescriptionMetadata.Register(context);
	}
}
}
