/*
 * A list of primitives that can be filtered by tag and serialized as one object holding an items
 * array.
 */
using System.Collections.Generic;
using System.Text;
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PrimitiveVisualDataList : List<PrimitiveVisualData>, IVisualData
	{
		public PrimitiveVisualDataList ContainingTag(string tag)
		{
			var retVal = new PrimitiveVisualDataList();
			for (var i = 0; i < this.Count; i++)
			{
				var datum = this[i];
				for (var j = 0; j < datum.Tags.Count; j++)
				{
					// Tags are compared with ordinal string equality, and break keeps an item with
					// a repeated tag from being added twice. Matching items are added by
					// reference, in list order.
					if (datum.Tags[j] == tag)
					{
						retVal.Add(datum);
						break;
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Joins each item's text with ", " between an opening "{ items: [" and a closing "]}".
		/// </summary>
		public string Serialize()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("{ items: [");
			for (var i = 0; i < this.Count; i++)
			{
				if (i != 0) { retVal.Append(", "); }
				retVal.Append(this[i].Serialize());
			}
			retVal.Append("]}");
            return retVal.ToString();
		}
	}
}
