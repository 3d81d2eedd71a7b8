/*
 * Registers the dropdown group and select item modules, then the select group metadata. This way
 * the item type used by Items is already registered.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSelectGroupDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebDropdownGroupDescriptionModule.Register(context);
            WebSelectItemDescriptionModule.Register(context);
            WebSelectGroupDescriptionMetadata.Register(context);
        }
	}
}
