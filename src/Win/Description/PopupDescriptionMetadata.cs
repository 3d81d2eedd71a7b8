/*
 * Builds one shared name-to-type dictionary for the Popup description and registers it, together
 * with a factory that creates PopupDescription, under the key "Popup". Register first calls
 * EnsureMetadata, which fills the dictionary once. For a context that does not yet report the
 * dictionary, EnsureMetadata also marks it seen and registers three event-args metadata classes.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers metadata for the type
    /// </summary>    
	public class PopupDescriptionMetadata
	{
		/// <summary>
		/// The dictionary is static, so it is filled on first use and then shared by every context
		/// passed to Register.
		/// </summary>
		static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context) 
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// When the context already reports this dictionary, MarkSeen and the nested
			// registrations below are skipped; Register still registers the constructor and the
			// metadata afterward.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			OnClosedEventArgsDescriptionMetadata.Register(context);
			OnPopupEventArgsDescriptionMetadata.Register(context);
			FocusEventArgsDescriptionMetadata.Register(context);
		} 

		/// <summary>
        /// Adds information about the type description to the dictionary
        /// </summary>
        /// <param name="metadata">Dictionary of information</param>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["IsFocusable"] = "Boolean";
			metadata["AnimationDuration"] = "Number:int";
			metadata["AnimationEnabled"] = "Boolean";
			metadata["AnimationType"] = "ExportedType:string:PopupAnimationType";
			// An "@names" key sits beside its ExportedType entry and lists the allowed names
			// separated by semicolons, two in this case.
			metadata["AnimationType@names"] = "GrowShrink;FadeInOutSlide";
			metadata["Elevation"] = "Number:int";
			metadata["ActualElevation"] = "Number:int";
			metadata["ActualUmbraShadowColor"] = "Brush";
			metadata["ActualPenumbraShadowColor"] = "Brush";
			metadata["ActualAmbientShadowColor"] = "Brush";
			metadata["Background"] = "Brush";
			metadata["CornerRadius"] = "Number:double";
			metadata["IsHitTestVisible"] = "Boolean";
			metadata["DisableHitTestDuringAnimation"] = "Boolean";
			metadata["IsPointerEnabled"] = "Boolean";
			metadata["PointerPosition"] = "ExportedType:string:PopupPointerPosition";
			metadata["PointerPosition@names"] = "Top;Bottom";
			metadata["PointerBackground"] = "Brush";
			// Each EventRef entry leaves its middle part empty and ends with the event name, which
			// drops the Ref suffix of the property: OnClosedRef maps to onClosed.
			metadata["OnClosedRef"] = "EventRef::onClosed";
			metadata["OnPopupRef"] = "EventRef::onPopup";
			metadata["PopupGotFocusRef"] = "EventRef::popupGotFocus";
			metadata["PopupLostFocusRef"] = "EventRef::popupLostFocus";
		} 

		/// <summary>
        /// Registers a description type
        /// </summary>
        /// <param name="context">Type description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Popup", () =>
            {
                return new PopupDescription();
            });

            context.Register("Popup", _metadata);
        }

	}
}

#pragma warning restore 1591
