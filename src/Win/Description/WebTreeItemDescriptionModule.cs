#pragma warning disable 1591

using Infragistics.Portable.Runtime;
using Infragistics.Win.Description.Infragistics.Customs.Trees;
using Infragistics.Win.Description.Infragistics.Customs.Components;
using Infragistics.Win.Description.Infragistics.Customs;



namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebTreeItemDescriptionModule
	{
	   /// <summary>
	   /// Registers only the item's metadata; its event-argument types are registered from
	   /// WebTreeDescriptionMetadata.
	   /// </summary>
	   public static void Register(TypeDescriptionContext context)
	   {
			WebTreeItemDescriptionMetadata.Register(context);
	   }
	}
}

#pragma warning restore 1591
