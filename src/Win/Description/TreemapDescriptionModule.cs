namespace Infragistics.Win.Description 
{
	#region TreemapDescriptionModule


	/// <summary>
	/// The attribute keeps the type name as written, because registration looks it up by name.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscate]
	/// <summary>
	/// The static registration class for Treemap descriptions
	/// </summary>
	public class TreemapDescriptionModule
	{
		#region Members

		#endregion // Members

		#region Methods

		/// <summary>
		/// Registers Treemap description objects.
		/// </summary>
		/// <param name="context">The context in which the description objects 
		/// are being registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Register description types
            TreemapDescriptionMetadata.Register(context);
            // The node style and style mapping modules are registered with the treemap because its
            // StyleMappings collection uses them.
            TreemapNodeStyleDescriptionModule.Register(context);
            // The mapping module registers the node style itself as well; a second registration in
            // the same context returns early through the seen check.
            TreemapNodeStyleMappingDescriptionModule.Register(context);
		}



		#endregion // Methods
	}
	#endregion // TreemapDescriptionModule
}
