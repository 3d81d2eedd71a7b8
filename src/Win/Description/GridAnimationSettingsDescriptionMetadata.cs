/*
 * Registers GridAnimationSettings with a TypeDescriptionContext, using a factory and a metadata
 * dictionary that stays empty because FillMetadata adds no entries.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridAnimationSettingsDescriptionMetadata
    {
        #region Members
		static GridAnimationSettingsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The empty dictionary is still created and cached, so Register never passes null to
			// the context.
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			// When the context already reports this dictionary, MarkSeen is skipped, but Register
			// still registers the constructor and metadata again.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("GridAnimationSettings", () => { return new GridAnimationSettingsDescription(); });
            context.Register("GridAnimationSettings", _metadata);
		}
		
		#endregion
    }
}
