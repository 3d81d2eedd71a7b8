using System;
using System.Globalization;
using System.Text;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// A single JSON value. Numbers are held as a boxed double, booleans as bool, strings as
	/// string, and null as a null <see cref="Value"/> with the <see cref="JsonDictionaryValueType.NullValue"/> type.
	/// </summary>
	internal class JsonDictionaryValue : JsonDictionaryItem
	{
		/// <summary>
		/// Gets or sets the kind of value.
		/// </summary>
		public JsonDictionaryValueType Type { get; set; }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public object Value { get; set; }

		internal override void WriteJson(StringBuilder sb)
		{
			switch (this.Type)
			{
				case JsonDictionaryValueType.NumberValue:
					if (this.Value == null)
					{
						sb.Append("null");
						break;
					}
					double d = Convert.ToDouble(this.Value, CultureInfo.InvariantCulture);
					// JSON has no literal for NaN or the infinities.
					if (double.IsNaN(d) || double.IsInfinity(d))
						sb.Append("null");
					else
						sb.Append(d.ToString("R", CultureInfo.InvariantCulture));
					break;
				case JsonDictionaryValueType.BooleanValue:
					sb.Append(this.Value != null && (bool)this.Value ? "true" : "false");
					break;
				case JsonDictionaryValueType.StringValue:
					if (this.Value == null)
						sb.Append("null");
					else
						WriteString(sb, this.Value.ToString());
					break;
				default:
					sb.Append("null");
					break;
			}
		}
	}
}
