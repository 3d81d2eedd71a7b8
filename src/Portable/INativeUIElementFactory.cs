using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Creates the native UI elements of one platform, wrapped in their <see cref="NativeUIComponent"/> classes.
	/// </summary>
	/// <remarks>
	/// A factory is registered with <see cref="NativeUIComponent.AddFactory"/>.
	/// </remarks>
	internal interface INativeUIElementFactory
	{
		/// <summary>Gets the flavor of the elements this factory creates.</summary>
		NativeUIElementFactoryFlavor Flavor { get; }

		/// <summary>Returns whether this factory can create elements of the supplied type.</summary>
		/// <param name="type">The type of element.</param>
		bool SupportsComponent(NativeUIComponentBuiltInType type);

		/// <summary>Creates an element of the supplied type and passes its wrapper to <paramref name="onCreated"/>, possibly later.</summary>
		/// <param name="context">The platform context, such as the container to add the element to.</param>
		/// <param name="type">The type of element.</param>
		/// <param name="onCreated">Receives the <see cref="NativeUIComponent"/> that wraps the new element.</param>
		void CreateComponent(object context, NativeUIComponentBuiltInType type, Action<object> onCreated);

		/// <summary>Creates an element of the supplied type and passes its wrapper to <paramref name="onCreated"/> before returning.</summary>
		/// <param name="context">The platform context, such as the container to add the element to.</param>
		/// <param name="type">The type of element.</param>
		/// <param name="onCreated">Receives the <see cref="NativeUIComponent"/> that wraps the new element.</param>
		void CreateComponentSync(object context, NativeUIComponentBuiltInType type, Action<object> onCreated);
	}
}
