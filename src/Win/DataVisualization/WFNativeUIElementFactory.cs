using System;
using System.Windows.Forms;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Creates the native UI elements of <see cref="NativeUIComponent"/> as Windows Forms controls.
	/// </summary>
	/// <remarks>
	/// A button is a <see cref="Button"/>, a check box a <see cref="CheckBox"/>, a drop-down a <see cref="ComboBox"/>,
	/// an icon a <see cref="PictureBox"/>, an icon button a flat <see cref="Button"/>, a content a <see cref="Panel"/>
	/// and a renderer a <see cref="RenderingControl"/>. When the creation context is a <see cref="Control"/>, the new
	/// control is added to it.
	/// </remarks>
	internal class WFNativeUIElementFactory : INativeUIElementFactory
	{
		private static WFNativeUIElementFactory _instance;

		private readonly WFNativeUIElementBridge _elementBridge = new WFNativeUIElementBridge();
		private readonly WFNativeUIContentBridge _contentBridge = new WFNativeUIContentBridge();
		private readonly WFNativeUIRendererBridge _rendererBridge = new WFNativeUIRendererBridge();

		/// <summary>
		/// Registers the Windows Forms factory with <see cref="NativeUIComponent"/> and the Windows Forms property
		/// accessors with <see cref="UIElementPropertyAccessorFactory"/>. Later calls do nothing.
		/// </summary>
		public static void Register()
		{
			if (_instance != null)
			{
				return;
			}
			_instance = new WFNativeUIElementFactory();
			UIElementPropertyAccessorFactory.Instance = new WFUIElementPropertyAccessorFactory();
			NativeUIComponent.AddFactory(_instance);
		}

		/// <summary>Gets the flavor of the elements, <see cref="NativeUIElementFactoryFlavor.None"/>.</summary>
		public NativeUIElementFactoryFlavor Flavor
		{
			get { return NativeUIElementFactoryFlavor.None; }
		}

		/// <summary>Returns true for every built-in type except <see cref="NativeUIComponentBuiltInType.External"/>.</summary>
		public bool SupportsComponent(NativeUIComponentBuiltInType type)
		{
			return type != NativeUIComponentBuiltInType.External;
		}

		/// <summary>Creates the element; Windows Forms controls are created at once, so this is the same as <see cref="CreateComponentSync"/>.</summary>
		public void CreateComponent(object context, NativeUIComponentBuiltInType type, Action<object> onCreated)
		{
			CreateComponentSync(context, type, onCreated);
		}

		/// <summary>Creates the control and its wrapper and passes the wrapper to <paramref name="onCreated"/>.</summary>
		public void CreateComponentSync(object context, NativeUIComponentBuiltInType type, Action<object> onCreated)
		{
			Control control;
			NativeUIComponent wrapper;
			INativeUIElementBridge bridge = _elementBridge;
			switch (type)
			{
				case NativeUIComponentBuiltInType.Button:
					control = new Button { AutoSize = true };
					wrapper = new NativeUIButton();
					break;
				case NativeUIComponentBuiltInType.IconButton:
					control = new Button { FlatStyle = FlatStyle.Flat };
					((Button)control).FlatAppearance.BorderSize = 0;
					wrapper = new NativeUIIconButton();
					break;
				case NativeUIComponentBuiltInType.Checkbox:
					control = new CheckBox { AutoSize = true };
					wrapper = new NativeUICheckbox();
					break;
				case NativeUIComponentBuiltInType.DropDown:
					control = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
					wrapper = new NativeUIDropDown();
					break;
				case NativeUIComponentBuiltInType.Icon:
					control = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
					wrapper = new NativeUIIcon();
					break;
				case NativeUIComponentBuiltInType.Content:
					control = new Panel();
					wrapper = new NativeUIContent();
					bridge = _contentBridge;
					break;
				case NativeUIComponentBuiltInType.Renderer:
					control = new RenderingControl();
					wrapper = new NativeUIRenderer();
					bridge = _rendererBridge;
					break;
				default:
					throw new NotSupportedException("Native UI elements of type " + type + " are not created by this factory.");
			}

			if (type == NativeUIComponentBuiltInType.Icon || type == NativeUIComponentBuiltInType.IconButton)
			{
				Control iconControl = control;
				INativeUIElementBridge iconBridge = bridge;
				iconControl.Paint += (sender, e) => WFNativeUIIconPainter.Paint(iconControl, iconBridge, e.Graphics);
			}

			wrapper.Bridge = bridge;
			wrapper.NativeElement = control;
			WFNativeUIElementBridge.SetWrapper(control, wrapper);

			Control container = context as Control;
			if (container != null)
			{
				container.Controls.Add(control);
			}

			if (onCreated != null)
			{
				onCreated(wrapper);
			}
		}
	}
}
