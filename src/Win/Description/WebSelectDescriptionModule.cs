/*
 * Registers the dropdown, icon, input, group, header and item modules with the context. The select
 * metadata is registered last, after the types it builds on.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSelectDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebDropdownDescriptionModule.Register(context);
            WebIconDescriptionModule.Register(context);
            WebInputDescriptionModule.Register(context);
            WebSelectGroupDescriptionModule.Register(context);
            WebSelectHeaderDescriptionModule.Register(context);
            WebSelectItemDescriptionModule.Register(context);
            WebSelectDescriptionMetadata.Register(context);
        }
	}
}
