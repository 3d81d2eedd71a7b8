/*
 * Registers GridColumnAnimationSettings with a TypeDescriptionContext through a factory and an
 * empty metadata dictionary, since FillMetadata adds nothing.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class GridColumnAnimationSettingsDescriptionMetadata
    {
        #region Members
		static GridColumnAnimationSettingsDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The empty dictionary is still created and cached on first use, so the value passed
			// to context.Register is not null.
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
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    // Each call registers a factory lambda that returns a new description instance every
		    // time the context invokes it.
		    context.RegisterDescriptionConstructor("GridColumnAnimationSettings", () => { return new GridColumnAnimationSettingsDescription(); });
            context.Register("GridColumnAnimationSettings", _metadata);
		}
		
		#endregion
    }
}
