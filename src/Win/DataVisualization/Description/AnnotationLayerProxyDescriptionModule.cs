/*
 * Registers nothing: Register receives the type description context and returns without using it.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class AnnotationLayerProxyDescriptionModule 
	{
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
}
