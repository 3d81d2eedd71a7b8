namespace Infragistics.Win.Description 
{
	#region TreemapNodeStyleMappingDescriptionModule


	/// <summary>
	/// The name stays as written, because modules are found by name.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscate]
	/// <summary>
	/// The static registration class for TreemapNodeStyleMapping descriptions
	/// </summary>
	public class TreemapNodeStyleMappingDescriptionModule
	{
		#region Members

		#endregion // Members

		#region Methods

		/// <summary>
		/// Registers TreemapNodeStyleMapping description objects.
		/// </summary>
		/// <param name="context">The context in which the description objects 
		/// are being registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Register description types
			TreemapNodeStyleDescriptionModule.Register(context);
			// The base style is registered first, so the style type is known before its subtype is
			// registered.
			TreemapNodeStyleMappingDescriptionMetadata.Register(context);

		}



		#endregion // Methods
	}
	#endregion // TreemapNodeStyleMappingDescriptionModule
}
