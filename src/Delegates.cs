using System.Collections.Generic;

namespace Infragistics
{
	#region CollisionManagerLabelsMovedEventHandler

	/// <summary>
	/// Defines a delegate used with <see cref="CollisionManagerLabelsMovedEventHandler"/>.
	/// </summary>
	internal delegate void CollisionManagerLabelsMovedEventHandler( List<LabelCollisionInfo> movedLabels );

	#endregion CollisionManagerLabelsMovedEventHandler
}
