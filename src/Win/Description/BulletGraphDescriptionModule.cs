namespace Infragistics.Win.Description
{
	/// <summary>
	/// Class providing metadata for <see cref="BulletGraphDescription"/>
	///  </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class BulletGraphDescriptionModule
	{
		/// <summary>
		/// Registers the Description type and these types with the MetadataStore
		/// </summary>
		/// <param name="context"></param>
		public static void Register(TypeDescriptionContext context)
		{
			// Core registration comes before interactivity registration; each call only passes the
			// same context along.
			BulletGraphCoreDescriptionModule.Register(context);
			DVInteractivityDescriptionModule.Register(context);
		}
	}
}
