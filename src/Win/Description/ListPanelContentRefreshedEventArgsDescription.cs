using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The description of a <see cref="ListPanelContentRefreshedEventArgs>XListPanelContentRefreshedEventArgs</see>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ListPanelContentRefreshedEventArgsDescription : Description
	{

		#region Public Members

			/// <summary>
			/// Gets the 'type' to serialize.
			/// </summary>
			[DontObfuscate]
			public virtual string Type
			{
				// Virtual so a derived description can serialize under its own type name.
				get
				{
					// This type has no properties; only its name is serialized.
					return "ListPanelContentRefreshedEventArgs";
				}
			}
		#endregion

	}
}
