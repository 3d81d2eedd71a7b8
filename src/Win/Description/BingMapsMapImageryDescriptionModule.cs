

namespace Infragistics.Win.Description { 
	/// <summary>
	/// Class providing metadata for <see cref="BingMapsMapImageryDescription"/>
	///  </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class BingMapsMapImageryDescriptionModule
	{
		/// <summary>
		/// Registers the Description type and these types with the MetadataStore
		/// </summary>
		/// <param name="context"></param>
		public static void Register(TypeDescriptionContext context)
		{
			// The only step here is metadata registration; this module does not register any other
			// module.
			BingMapsMapImageryDescriptionMetadata.Register(context);	
		}
	}
}
