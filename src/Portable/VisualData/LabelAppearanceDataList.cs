/*
 * A list of label appearances that serializes as one object whose items array holds each label's
 * full serialized object, separated by commas.
 */
using System.Collections.Generic;
using System.Text;
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class LabelAppearanceDataList : List<LabelAppearanceData>, IVisualData
	{
		/// <summary>
		/// Joins each label's text with ", " between "{ items: [" and "]}".
		/// </summary>
		public string Serialize()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("{ items: [");
			for (var i = 0; i < this.Count; i++)
			{
				// The separator goes before every item except the first, so an empty list gives "{
				// items: []}".
				if (i != 0) { retVal.Append(", "); }
				retVal.Append(this[i].Serialize());
			}
			retVal.Append("]}");
			return retVal.ToString();
		}
	}
}
