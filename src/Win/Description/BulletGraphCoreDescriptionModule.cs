namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides description serialization services for Core UltraBulletGraph types.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class BulletGraphCoreDescriptionModule
	{
		/// <summary>
		/// Registers the Core BulletGraph Description types and these types with the MetadataStore
		/// </summary>
		/// <param name="context"></param>
		public static void Register(TypeDescriptionContext context)
		{
			// Register any modules
			BulletGraphDescriptionMetadata.Register(context);
			// Called after BulletGraphDescriptionMetadata.Register, so the bullet graph type is
			// registered before the range and number format types.
			LinearGraphRangeDescriptionModule.Register(context);
			NumberFormatSpecifierDescriptionModule.Register(context);
		}
	}
}
