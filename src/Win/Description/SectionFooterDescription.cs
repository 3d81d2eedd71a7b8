using System;
using System.Collections.Generic;
#if !SILVERLIGHT
using System.ComponentModel;
#endif

#if SILVERLIGHT
using Infragistics.Controls.Charts;
#else
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
#endif

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class SectionFooterDescription : DefinitionBaseDescription
    {
        

        #region Overrides

        #region Type
        public override string Type
        {
            get { return "SectionFooter"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public SectionFooterDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public
		


		#endregion // Public
		


		#endregion Properties
    }

    public class SectionFooterDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionFooter", () => new SectionFooterDescription());
            context.Register("SectionFooter", _metadata);
        }
    }

    [DontObfuscate]
    public class SectionFooterDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SectionFooterDescriptionMetadata.Register(context);
        }
    }
}
