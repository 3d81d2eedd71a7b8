/*
 * Holds the two properties a linear progress adds to the progress base description: whether the
 * bar is striped and where its label sits. Each setter stores the value and calls MarkDirty with
 * the property name.
 */
using Infragistics.Portable.Runtime;
using System;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Description*/
	[DontHide]
	[DontObfuscate]
    public class WebLinearProgressDescription : WebProgressBaseDescription
	{
        private bool _striped;
        /// <summary>
        /// Takes one of the six label positions listed in the metadata, from Top through BottomEnd.
        /// </summary>
        private string _labelAlign;

		public override string Type
		{
			get
			{
				return "WebLinearProgress";
			}
		}

		public WebLinearProgressDescription()
		{
		}

		[ClientName("striped")]
        public bool Striped
        {
		    get
		    {
                return _striped;
		    }

		    set
		    {
                _striped = value;
                MarkDirty("Striped");
			}
		}

		[ClientName("labelAlign")]
        public string LabelAlign
        {
		    get
		    {
                return _labelAlign;
		    }

		    set
		    {
                _labelAlign = value;
                MarkDirty("LabelAlign");
			}
		}
    }
}
