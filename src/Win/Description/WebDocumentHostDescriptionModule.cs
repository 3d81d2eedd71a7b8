using Infragistics.Portable.Runtime;

using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
[DontObfuscate]
public partial class WebDocumentHostDescriptionModule
{
	/// <summary>
	/// This only registers the document host metadata; WebSplitPane comes in through that
	/// metadata's EnsureMetadata.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
        //This call must be before this modules register as their dependency modules would need it.
        WebDocumentHostDescriptionMetadata.Register(context);
	}
}
}
