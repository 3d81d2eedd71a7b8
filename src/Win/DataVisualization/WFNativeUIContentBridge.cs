using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Bridges a <see cref="NativeUIContent"/> to a Windows Forms <see cref="Panel"/> that hosts the
	/// control of its content.
	/// </summary>
	internal class WFNativeUIContentBridge : WFNativeUIElementBridge, INativeUIContentBridge
	{
		private static readonly ConditionalWeakTable<Control, NativeUIComponent> _contents = new ConditionalWeakTable<Control, NativeUIComponent>();

		/// <summary>Gets the content set on the panel, or null.</summary>
		public NativeUIComponent GetContent(object element)
		{
			NativeUIComponent content;
			return _contents.TryGetValue((Control)element, out content) ? content : null;
		}

		/// <summary>Replaces the control in the panel with the control of <paramref name="content"/>.</summary>
		public void SetContent(object element, NativeUIComponent content)
		{
			Control panel = (Control)element;
			NativeUIComponent old = GetContent(panel);
			if (old == content)
			{
				return;
			}

			if (old != null)
			{
				_contents.Remove(panel);
				Control oldControl = old.NativeElement as Control;
				if (oldControl != null)
				{
					panel.Controls.Remove(oldControl);
				}
				old.Parent = null;
			}

			if (content != null)
			{
				// A component can sit in one container at a time.
				content.Remove();
				_contents.Add(panel, content);
				Control newControl = content.NativeElement as Control;
				if (newControl != null)
				{
					panel.Controls.Add(newControl);
				}
				content.Parent = GetWrapper(panel) as NativeUIContainer;
			}
		}
	}
}
