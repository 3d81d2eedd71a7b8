/*
 * Describes the argument of a property-changed event. Type gives the fixed registration name.
 * NewValue holds any object, and its setter passes "NewValue" to MarkDirty after storing it.
 */
#region Using Directives

using System;
using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionChangedEventArgsDescription : Description
	{		
		#region Properties
		
		public virtual String Type
		{
			get
			{
				return "PropertyEditorPropertyDescriptionChangedEventArgs";
			}
		}
		
        private object _newValue;
        [ClientName("newValue")]
		public object NewValue
		{
			get
			{
				return _newValue;
			}

			set
			{
				_newValue = value;
				MarkDirty( "NewValue" );
			}
		}
		#endregion
	}
}
