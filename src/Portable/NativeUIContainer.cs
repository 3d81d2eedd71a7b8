namespace Infragistics.Portable
{
	/// <summary>
	/// Represents a native UI element that holds other elements.
	/// </summary>
	/// <remarks>
	/// This class is not intended for external use.
	/// </remarks>
	internal class NativeUIContainer : NativeUIComponent
	{
		/// <summary>Removes a child element from this container.</summary>
		/// <param name="child">The child to remove; an element this container does not hold is left as is.</param>
		public virtual void RemoveChild(NativeUIComponent child)
		{
			if (child == null || child.Parent != this)
			{
				return;
			}

			INativeUIContentBridge contentBridge = this.Bridge as INativeUIContentBridge;
			if (contentBridge != null && contentBridge.GetContent(this.MethodTarget) == child)
			{
				contentBridge.SetContent(this.MethodTarget, null);
			}
			child.Parent = null;
		}
	}
}
