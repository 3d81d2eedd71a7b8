using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
	/// <summary>
	/// Hands out the <see cref="UIElementPropertyAccessor"/> for a property and a kind of target.
	/// </summary>
	/// <remarks>
	/// Accessors for <see cref="AnimationKeyFrameEffectTargetType.NativeUIComponent"/> targets go through the
	/// component's bridge to <see cref="NativeUI"/>. Platform elements are known only to the platform side,
	/// which registers a subclass as <see cref="Instance"/> that overrides <see cref="CreateNativeElementAccessor"/>.
	/// </remarks>
	internal class UIElementPropertyAccessorFactory
	{
		private static UIElementPropertyAccessorFactory _instance;

		/// <summary>
		/// Gets or sets the factory in use. Until the platform registers one, a factory that handles only
		/// <see cref="NativeUIComponent"/> targets is used.
		/// </summary>
		public static UIElementPropertyAccessorFactory Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new UIElementPropertyAccessorFactory();
				}
				return _instance;
			}
			set { _instance = value; }
		}

		private Dictionary<UIElementPropertyId, UIElementPropertyAccessor> _componentAccessors = new Dictionary<UIElementPropertyId, UIElementPropertyAccessor>();
		private Dictionary<UIElementPropertyId, UIElementPropertyAccessor> _nativeAccessors = new Dictionary<UIElementPropertyId, UIElementPropertyAccessor>();

		/// <summary>Gets the accessor for a property on targets of the supplied kind.</summary>
		/// <param name="propertyId">The property.</param>
		/// <param name="targetType">The kind of target.</param>
		public UIElementPropertyAccessor GetPropertyAccessor(UIElementPropertyId propertyId, AnimationKeyFrameEffectTargetType targetType)
		{
			Dictionary<UIElementPropertyId, UIElementPropertyAccessor> cache =
				targetType == AnimationKeyFrameEffectTargetType.NativeUIComponent ? _componentAccessors : _nativeAccessors;

			UIElementPropertyAccessor accessor;
			if (!cache.TryGetValue(propertyId, out accessor))
			{
				accessor = targetType == AnimationKeyFrameEffectTargetType.NativeUIComponent ?
					CreateComponentAccessor(propertyId) :
					CreateNativeElementAccessor(propertyId);
				cache.Add(propertyId, accessor);
			}
			return accessor;
		}

		/// <summary>Creates the accessor for a property of a <see cref="NativeUIComponent"/>.</summary>
		/// <param name="propertyId">The property.</param>
		protected virtual UIElementPropertyAccessor CreateComponentAccessor(UIElementPropertyId propertyId)
		{
			return new UIElementPropertyAccessor(
				(target) =>
				{
					NativeUIComponent component = (NativeUIComponent)target;
					return NativeUI.GetValue(propertyId, component.Bridge.GetTargetForProperty(propertyId, component.NativeElement));
				},
				(target, value) =>
				{
					NativeUIComponent component = (NativeUIComponent)target;
					NativeUI.SetValue(propertyId, component.Bridge.GetTargetForProperty(propertyId, component.NativeElement), value);
				});
		}

		/// <summary>Creates the accessor for a property of a platform element.</summary>
		/// <param name="propertyId">The property.</param>
		/// <exception cref="NotSupportedException">No platform factory has been registered.</exception>
		protected virtual UIElementPropertyAccessor CreateNativeElementAccessor(UIElementPropertyId propertyId)
		{
			throw new NotSupportedException("No platform accessor factory is registered for property " + propertyId + ".");
		}
	}
}
