/*
 * Builds the property metadata for GridAnimationPhaseSettings descriptions and registers it, with
 * a factory, in a TypeDescriptionContext. No base FillMetadata is called, so the dictionary holds
 * exactly the eight entries set below. Five are Number:int durations, one is Boolean, and the last
 * two are the EasingFunctionType exported string type and its @names list.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridAnimationPhaseSettingsDescriptionMetadata
    {
        #region Members
		static GridAnimationPhaseSettingsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is filled once and reused; the HasMetadata check below only decides
			// whether MarkSeen runs for this context.
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["DurationMilliseconds"] = "Number:int";
			metadata["HoldInitialMilliseconds"] = "Number:int";
			metadata["PerItemDelayMilliseconds"] = "Number:int";
			metadata["SubItemDurationMilliseconds"] = "Number:int";
			metadata["DesiredSubItemDurationMilliseconds"] = "Number:int";
			metadata["ShouldItemsFinishSimultaneously"] = "Boolean";
			metadata["EasingFunctionType"] = "ExportedType:string:GridEasingFunctionType";
			metadata["EasingFunctionType@names"] = "Linear;CubicInOut;ExponentialInOut;CircleInOut";
        }

        public static void Register(TypeDescriptionContext context)
        {
			// This call must come first, because on the very first call _metadata stays null until
			// EnsureMetadata fills it.
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridAnimationPhaseSettings", () => { return new GridAnimationPhaseSettingsDescription(); });
            context.Register("GridAnimationPhaseSettings", _metadata);
		}
		
		#endregion
    }
}
