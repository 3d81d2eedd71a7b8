/*
 * Describes a button-click event argument that carries no data. Only Type is defined, and it
 * returns the fixed name used at registration.
 */
#region Using Directives

using System;
using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionButtonClickEventArgsDescription : Description
	{		
		#region Properties
		
		public virtual String Type
		{
			get
			{
				return "PropertyEditorPropertyDescriptionButtonClickEventArgs";
			}
		}
		#endregion
	}
}
