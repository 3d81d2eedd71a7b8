using System;
using Infragistics.Portable.Runtime;

namespace Infragistics
{
	namespace Win
	{
		namespace Description
		{
			/// <summary>
			/// Base (abstract) class for described objects {WebPage:BingMaps:BingMap}.
			/// </summary>
			[DontHide]
			[DontObfuscate]
			public class FilterDialogRenderCompletedEventArgsDescription : Description
			{
				#region Private Members

				#endregion Private Members

				#region Constructor
				/// <summary>
				/// Constructor.
				/// </summary>
				public FilterDialogRenderCompletedEventArgsDescription()
				{
				}
				#endregion //Constructor

				#region Public Properties

				#region Type

				/// <summary>
				/// Gets the type of this FilterDialogRenderCompletedEventArgs instance.
				/// </summary>
				public virtual string Type
				{
					// This string must match the key used in
					// FilterDialogRenderCompletedEventArgsDescriptionMetadata.Register.
					get { return "FilterDialogRenderCompletedEventArgs"; }
				}
				#endregion

				#region JavaScript Serialization

				#region JavaScript Serialization

				#endregion //JavaScript Serialization

				#endregion //JavaScript Serialization
				#endregion //Public Properties
			}
		}
	}
}
