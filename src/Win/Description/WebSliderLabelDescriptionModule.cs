/*
 * Registers the slider label metadata with the context; no other module is registered before it.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSliderLabelDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebSliderLabelDescriptionMetadata.Register(context);
        }
	}
}
