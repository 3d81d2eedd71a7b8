/*
 * Registers the dropdown item module first, then the select item metadata that builds on its
 * entries.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSelectItemDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebDropdownItemDescriptionModule.Register(context);
            WebSelectItemDescriptionMetadata.Register(context);
        }
	}
}
