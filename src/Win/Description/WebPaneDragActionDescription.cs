/*
 * Describes the pane drag action as a type with no instance properties and registers its metadata.
 * The metadata class fills a three-entry dictionary once and marks it seen per context. It then
 * registers a constructor and the dictionary under WebPaneDragAction; there are no dependent
 * types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaneDragActionDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPaneDragAction"; }
        }
        #endregion
		#region Members
        /// <summary>
        /// These two static fields are the description's only members besides Type, so no setter
        /// here ever calls MarkDirty.
        /// </summary>
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PaneDragAction";
		#endregion

    }

    public class WebPaneDragActionDescriptionMetadata
    {
        #region Private Members
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata) == true)
                return;

            // With no dependents, marking is the only work done on a context's first visit.
            context.MarkSeen(_metadata);
        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Unlike the event argument types in these files, this type writes no __skipSuffix
            // entry.
            metadata["__qualifiedNameTS"] = "String:PaneDragAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory returns a new instance on each call; the type has no state to set up.
            context.RegisterDescriptionConstructor("WebPaneDragAction", () => { return new WebPaneDragActionDescription(); });

            context.Register("WebPaneDragAction", _metadata);
        }
        #endregion // Public Methods
    }
}
