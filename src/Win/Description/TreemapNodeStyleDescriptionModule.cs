namespace Infragistics.Win.Description 
{
	#region TreemapNodeStyleDescriptionModule


	/// <summary>
	/// The name stays as written, because modules are found by name.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscate]
	/// <summary>
	/// The static registration class for TreemapNodeStyle descriptions
	/// </summary>
	public class TreemapNodeStyleDescriptionModule
	{
		#region Members

		#endregion // Members

		#region Methods

		/// <summary>
		/// Registers TreemapNodeStyle description objects.
		/// </summary>
		/// <param name="context">The context in which the description objects 
		/// are being registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Register description types
			TreemapNodeStyleDescriptionMetadata.Register(context);

		}



		#endregion // Methods
	}
	#endregion // TreemapNodeStyleDescriptionModule
}
