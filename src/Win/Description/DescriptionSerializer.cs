using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// a serializer/deserializer for description object by convention
	/// </summary>
	public class DescriptionSerializer
	{
		private bool _transformMemberPaths;
		private Func<string, string> _customMemberPathTransformer;
		private bool _skipProperties;

		/// <summary>
		/// constructor
		/// </summary>
		public DescriptionSerializer()
		{
			
		}

		/// <summary>
		/// gets or sets an indication whether or not to throw an exception when a missing description is encountered.
		/// </summary>
		public bool ThrowOnMissingDescription { get; set; }

		/// <summary>
		/// serializes a description object with a given context.
		/// </summary>
		/// <param name="context">a type description context</param>
		/// <param name="desc">the description object</param>
		/// <returns>serialized json</returns>
		public string Serialize(TypeDescriptionContext context, Description desc)
		{
			/* Build Description Tree */
			DescriptionTreeNode tree = DescriptionTreeBuilder.CreateTree(context, desc);

			/* Create Serializer Builder to serialize the Description */
			DescriptionSerializerBuilder builder = new DescriptionSerializerBuilder();

			/* Serialize the Tree with the Serializer Builder */
			SerializeHelper(context, tree, builder);

			/* Return serialized json in a string*/
			return builder.ToString();
		}

		internal void SerializeTree(TypeDescriptionContext context, DescriptionTreeNode tree, DescriptionSerializerBuilder builder)
		{
			SerializeHelper(context, tree, builder);
		}


		/// <summary>
		/// deserializes a json string to a description
		/// </summary>
		/// <param name="context">a type description context</param>
		/// <param name="json">the json to deserialize</param>
		/// <returns>a description result</returns>
		public DescriptionResult Deserialize(TypeDescriptionContext context, string json)
		{
			/* parse out primitives and wrappers */
			JsonDictionaryParser p = new JsonDictionaryParser();
			JsonDictionaryItem root = p.Parse(json);

			/* build a description from the primitives and wrappers */
			return DeserializeItem(context, root, false, null, false);
		}

		internal bool ForcePascal
		{
			get;
			set;
		}

		internal DescriptionResult DeserializeItem(TypeDescriptionContext context, JsonDictionaryItem item, bool transformMemberPaths, Func<string, string> customMemberPathTransformer, bool skipProperties)
		{
			if (!(item is JsonDictionaryObject))
				throw new NotSupportedException("expected an object at the root of the json");

			/* build a description from the primitives and wrappers */
			JsonDictionaryObject root = (JsonDictionaryObject)item;

			// The transform and skip flags live in fields for the whole recursive conversion, and
			// they are reset after it returns. An exception thrown during conversion leaves them
			// set for the next call on this instance.
			if (transformMemberPaths)
			{
				this._transformMemberPaths = true;
				this._customMemberPathTransformer = customMemberPathTransformer;
			}

			if (skipProperties)
			{
				this._skipProperties = true;
			}

			DescriptionResult res = this.ConvertObjToDescription(context, root, TypeDescriptionWellKnownType.ExportedType);

			// Clearing the flags here keeps a later plain Deserialize call from inheriting the
			// options of this one.
			this._transformMemberPaths = false;
			this._customMemberPathTransformer = null;
			this._skipProperties = false;
			
			return res;
		}

		internal void SetDescriptionProperty(TypeDescriptionContext context, Description desc, string key, TypeDescriptionMetadata propertyMetaData, object value)
		{
			if (this.ForcePascal)
			{
				context.SetDescriptionPropertyPascal(desc, key, propertyMetaData, value);
				return;
			}

			context.SetDescriptionProperty(desc, key, propertyMetaData, value);
		}

		private DescriptionResult ConvertObjToDescription(TypeDescriptionContext context, JsonDictionaryObject obj, TypeDescriptionWellKnownType wellKnownType = TypeDescriptionWellKnownType.ExportedType)
		{
			// An object without "type" is only accepted as an embedded reference holding "refType"
			// and "id"; anything else is rejected.
			if (!obj.ContainsKey("type"))
			{
				// in embedded case we might pass in an object who is wrapped with refType/refId
				if (obj.ContainsKey("refType"))
				{
					var refDesc = new EmbeddedRefDescription();
					refDesc.RefType = (string)((JsonDictionaryValue)obj["refType"]).Value;
					refDesc.Value = (string)((JsonDictionaryValue)obj["id"]).Value;

					return new DescriptionResult() { Result = refDesc };
				}
				throw new NotSupportedException("expected type to be defined for the json object");
			}

			DescriptionResult result = new DescriptionResult();

			string type = (string)((JsonDictionaryValue)obj["type"]).Value;
			Description desc = (Description)context.CreateDescriptionForType(type);

			result.Result = desc;

			// An unregistered type either throws or yields a result whose Result is null, with a
			// warning. Its properties are not read.
			if (desc == null)
			{				
				if (this.ThrowOnMissingDescription)
				{
					throw new NotSupportedException("missing description for type: " + type);
				}
				result.AddWarning("couldn't find registered description for type: " + type);
				
				return result;
			}

			foreach (string keys in ((JsonDictionaryObject)obj).GetKeys())
			{
				// JSON keys are camel case and metadata is looked up by their Pascal form,
				// mirroring Camelize on the serializing side.
				TypeDescriptionMetadata metaData = context.GetMetadata(type, TypeDescriptionContext.ToPascal(keys));

				if (metaData == null)
				{
					/* handle the "Name" property, which is really a property on any desc */
					if (TypeDescriptionContext.ToPascal(keys) == "Name")
					{
						string valT1 = "string";
						JsonDictionaryValue value1 = (JsonDictionaryValue)(obj[keys]);
						object val1Conv1 = ConvertDescriptionValue(result, context, value1, valT1);
						desc.Name = (string)val1Conv1;
					}
					continue;
				}


				JsonDictionaryItem jitem = obj[keys];

				// Rect, point and size are matched by metadata before the JSON shape is checked,
				// so their value must be a JSON object or the cast fails.
				if (metaData.KnownType == TypeDescriptionWellKnownType.Rect || metaData.KnownType == TypeDescriptionWellKnownType.Point || metaData.KnownType == TypeDescriptionWellKnownType.Size)
				{
					object convJItem = jitem;
					switch (metaData.KnownType)
					{
						case TypeDescriptionWellKnownType.Rect:
							convJItem = this.ConvertObjToRect(context, (JsonDictionaryObject)jitem);
							break;
						case TypeDescriptionWellKnownType.Size:
							convJItem = this.ConvertObjToSize(context, (JsonDictionaryObject)jitem);
							break;
						case TypeDescriptionWellKnownType.Point:
							convJItem = this.ConvertObjToPoint(context, (JsonDictionaryObject)jitem);
							break;
					}
					if (!this._skipProperties)
					{
						this.SetDescriptionProperty(context, desc, keys, metaData, convJItem);
					}
					continue;
				}
				else if (jitem is JsonDictionaryObject)
				{
					// Nested objects are assigned whether or not _skipProperties is set; only
					// rect, size, point, array and primitive values honour the skip flag.
					JsonDictionaryObject val = (JsonDictionaryObject)jitem;
					DescriptionResult val1 = this.ConvertObjToDescription(context, val, metaData.KnownType);

					result.AddWarnings(val1);
					this.SetDescriptionProperty(context, desc, keys, metaData, val1.Result);

					continue;
				}
				else if (jitem is JsonDictionaryArray)
				{
					JsonDictionaryArray val = (JsonDictionaryArray)jitem;

					string valT = "string";
					bool isCollection = false;

					// Array elements take their type from SpecificExternalType and collection
					// elements from CollectionElementType. Untyped arrays fall back to "string".
					if (metaData.KnownType == TypeDescriptionWellKnownType.Array)
					{
						valT = metaData.SpecificExternalType;
					}

					if (metaData.KnownType == TypeDescriptionWellKnownType.Collection)
					{
						isCollection = true;
						valT = metaData.CollectionElementType;
					}

					var val1 = this.ConvertArrayToDescriptionArray(result, context, val, valT);

					if (this._transformMemberPaths)
					{
						// Only the property lists of included and excluded properties are treated
						// as member paths among array values.
						if (metaData.PropertyName.ToLower() == "includedproperties" || metaData.PropertyName.ToLower() == "excludedproperties")
						{
							// need to wrap each item with [] or replace { in member path
							object[] buffV1 = val1;
							object[] buffVA = new object[buffV1.Length];
							for (int i = 0; i < buffV1.Length; i++)
							{
								buffVA[i] = TransformMemberPathValue(buffV1[i]);
							}
							val1 = buffVA;
						}
					}

					// Collections are always assigned, even when plain properties are skipped,
					// because the non-short-circuit OR lets isCollection override _skipProperties.
					if (!this._skipProperties | isCollection)
					{
						this.SetDescriptionProperty(context, desc, keys, metaData, val1);
					}
					continue;
				}
				else
				{
					string valT = metaData.SpecificExternalType;
					// Without an external type, dates are parsed as DateTime, time spans as their int
					// count and everything else stays a string.
					if (valT == null && metaData.KnownType == TypeDescriptionWellKnownType.Date)
					{
						valT = "DateTime";
					}
					if (valT == null && metaData.KnownType == TypeDescriptionWellKnownType.TimeSpan)
					{
						valT = "TimeSpan";
					}
					if (valT == null)
					{
						valT = "String";
					}

					JsonDictionaryValue value = (JsonDictionaryValue)(jitem);

					var val1 = this.ConvertDescriptionValue(result, context, value, valT);

					if (this._transformMemberPaths)
					{
						// The "MemberPath" suffix is matched case-sensitively, while "field",
						// "member" and "membername" are compared in lower case.
						if (metaData.PropertyName.EndsWith("MemberPath") || metaData.PropertyName.ToLower().EndsWith("field") || 
							metaData.PropertyName.ToLower() == "member" || metaData.PropertyName.ToLower() == "membername")
						{
							// need to wrap with [] or replace { in member path
							val1 = TransformMemberPathValue(val1);
						}
						else if (type != null && type.EndsWith("Axis") && metaData.PropertyName.ToLower() == "label")
						{
							// need to wrap with [] or replace { in member path
							val1 = TransformMemberPathValue(val1);
						}
					}

					if (!this._skipProperties)
						this.SetDescriptionProperty(context, desc, keys, metaData, val1);
					continue;
				}
			}

			return result;
		}

		private object TransformMemberPathValue(object val)
		{
			var u = val.ToString();
			// A custom transformer, when one is set, replaces the built-in bracket wrapping
			// entirely and gets the value's string form.
			if (this._customMemberPathTransformer != null)
			{
				val =  this._customMemberPathTransformer(u);
				return val;
			}
			else
			{
				if (u.StartsWith("{"))
				{
					if (!u.StartsWith("{["))
					{
						// Wraps a brace-delimited path inside the braces by dropping its first and
						// last characters, so "{Sales}" becomes "{[Sales]}". Values that already
						// start with "{[" are returned as they are.
						u = u.Substring(1, u.Length - 2);
						u = "{[" + u + "]}";
						val =  u;
						return val;
					}
					
					return val;
				}

				// A plain path is wrapped in square brackets, so "Sales" becomes "[Sales]". Values
				// already starting with "[" are returned unchanged, which keeps the transform
				// idempotent.
				if (!u.StartsWith("["))
				{
					u = "[" + u + "]";
					val = u;
					return val;
				}

				return val;
			}
		}

		/// <summary>
		/// Missing coordinates stay NaN, so a caller can tell "absent" from zero. Values are cast
		/// straight to double, so the parser must supply numbers as double.
		/// </summary>
		private object ConvertObjToPoint(TypeDescriptionContext context, JsonDictionaryObject obj)
		{
			if (obj == null)
				return null;


			double x = double.NaN;
			double y = double.NaN;

			if (obj.ContainsKey("x"))
			{
				x = (double)((JsonDictionaryValue)obj["x"]).Value;
			}

			if (obj.ContainsKey("y"))
			{
				y = (double)((JsonDictionaryValue)obj["y"]).Value;
			}


			return new PointDescription() { X = x, Y = y };
		}


		private object ConvertObjToSize(TypeDescriptionContext context, JsonDictionaryObject obj)
		{
			if (obj == null)
				return null;


			double w = double.NaN;
			double h = double.NaN;

			if (obj.ContainsKey("width"))
			{
				w = (double)((JsonDictionaryValue)obj["width"]).Value;
			}

			if (obj.ContainsKey("height"))
			{
				h = (double)((JsonDictionaryValue)obj["height"]).Value;
			}


			return new SizeDescription() { Width = w, Height = h };
		}

		private object ConvertObjToRect(TypeDescriptionContext context, JsonDictionaryObject obj)
		{
			if (obj == null)
				return null;


			double l = double.NaN;
			double t = double.NaN;
			double w = double.NaN;
			double h = double.NaN;

			if (obj.ContainsKey("left"))
			{
				l = (double)((JsonDictionaryValue)obj["left"]).Value;
			}

			if (obj.ContainsKey("top"))
			{
				t = (double)((JsonDictionaryValue)obj["top"]).Value;
			}

			if (obj.ContainsKey("width"))
			{
				w = (double)((JsonDictionaryValue)obj["width"]).Value;
			}

			if (obj.ContainsKey("height"))
			{
				h = (double)((JsonDictionaryValue)obj["height"]).Value;
			}


			return new RectDescription() { Left = l, Top = t, Width = w, Height = h };
		}
		
		private object[] ConvertArrayToDescriptionArray(DescriptionResult res, TypeDescriptionContext context, JsonDictionaryArray a, string eleType)
		{
			Type t = context.GetDescriptionObjectType(eleType);

			
			// its possible this is an array of primitive values so we check that
			object[] descArr = null;
			// When no description type is registered for the element type, the elements are kept
			// in a plain object array. Otherwise a typed array is created, and a mismatched
			// element would fail on assignment.
			if (t == null)
			{
				t = context.GetObjectType(eleType);
				descArr = new object[a.Items.Length];
			}
			else
			{
				descArr = (object[])Array.CreateInstance(t, a.Items.Length);
			}

			for (int i = 0; i < a.Items.Length; i++)
			{
				var jitem = a.Items[i];
				if (jitem is JsonDictionaryObject)
				{
					JsonDictionaryObject itemO = (JsonDictionaryObject)jitem;
					DescriptionResult val = this.ConvertObjToDescription(context, itemO, TypeDescriptionWellKnownType.ExportedType);

					res.AddWarnings(val);

					descArr[i] = val.Result;
				}
				else if (jitem is JsonDictionaryArray)
				{
					JsonDictionaryArray itemA = (JsonDictionaryArray)jitem;
					// Nested arrays recurse with the same element type, producing jagged object
					// arrays.
					var convRes = ConvertArrayToDescriptionArray(res, context, itemA, eleType);

					descArr[i] = convRes;
				}
				else
				{
					JsonDictionaryValue itemV = (JsonDictionaryValue)jitem;
					var convV = ConvertDescriptionValue(res, context, itemV, eleType);
					descArr[i] = convV;
				}
			}

			return descArr;

		}

		private object ConvertDescriptionValue(DescriptionResult res, TypeDescriptionContext context, JsonDictionaryValue v, string targetType)
		{
			switch (v.Type)
			{
				case JsonDictionaryValueType.BooleanValue:
					return v.Value;
				case JsonDictionaryValueType.NullValue:
					return v.Value;
				case JsonDictionaryValueType.NumberValue:
					// JSON numbers arrive as double and are narrowed by unchecked casts that
					// truncate, so 3.9 becomes int 3. Time spans are int, as their properties are.
					switch (targetType.ToLower())
					{
						case "int":
							return (int)((double)v.Value);
						case "double":
							return (double)v.Value;
                        case "timespan":
                            return (int)((double)v.Value);
                        case "short":
							return (short)((double)v.Value);
						case "long":
							return (long)((double)v.Value);
						case "float":
							return (float)((double)v.Value);
						case "byte":
                            return (byte)((double)v.Value);
						default:
							// An unknown numeric target keeps the raw double and records a warning
							// instead of failing.
							res.AddWarning("unexpected target type for number: " + targetType);
							return v.Value;
					}
				case JsonDictionaryValueType.StringValue:
					if (targetType.ToLower() == "datetime" || targetType.ToLower() == "date")
					{
						// RoundtripKind keeps the offset or UTC kind written by the "o" format
						// during serialization.
						return DateTime.Parse((string)v.Value, null, System.Globalization.DateTimeStyles.RoundtripKind);
					}
					return v.Value;	
				default:
					res.AddWarning("unexpected value type");
					return v.Value;
			}
		}

		private void SerializeHelper(TypeDescriptionContext context, DescriptionTreeNode tree, DescriptionSerializerBuilder builder)
		{
			// at least we can make some json that is null.
			if (tree == null)
			{
				builder.Append("null");
				return;
			}

			// hit tracks whether any property was written, so the closing brace goes on its own
			// line only after properties.
			bool hit = false;

			builder.AppendLine("{");
			builder.IncreaseTabLevel();

			builder.Append("\"type\": \"" + tree.Type + "\"");

			List<DescriptionPropertyValue> items = tree.Items();
			for (int i = 0; i < items.Count; i++)
			{
				DescriptionPropertyValue item = items[i];

				//ignore type, since already included
				if (item.PropertyName.ToLower() == "type")
					continue;

				// This is always true, so every written property gets a line break, including the
				// first one after "type". That is why "type" has to be written before the loop.
				if (i >= 0)
					builder.AppendLine(",");

				this.SerializeItem(context, tree, item, builder);

				hit = true;
			}

			if (hit)
				builder.AppendLine("");

			builder.DecreaseTabLevel();
			builder.AppendLine("}");
		}

		private String Camelize(string val)
		{
			if (val == null)
				return null;
			// Lower-cases only the first character, so "MemberPath" becomes "memberPath". An empty
			// name would throw here.
			return val.Substring(0, 1).ToLower() + val.Substring(1);
		}

		private void SerializeItem(TypeDescriptionContext context, DescriptionTreeNode owner, DescriptionPropertyValue item, DescriptionSerializerBuilder builder)
		{
			if (item.PropertyName.ToLower() == "type")
				return;

			builder.Append("\"" + this.Camelize(item.PropertyName) + "\": ");

			this.SerializeValue(context, owner, item, item.Value, builder);
		}

		private void SerializeValue(TypeDescriptionContext context, DescriptionTreeNode owner, DescriptionPropertyValue item, object value, DescriptionSerializerBuilder builder)
		{
			TypeDescriptionWellKnownType iKnownType = TypeDescriptionWellKnownType.String;

			if (item.Metadata != null)
			{
				iKnownType = item.Metadata.KnownType;
			}

			switch (iKnownType)
			{
				case TypeDescriptionWellKnownType.Array:
				case TypeDescriptionWellKnownType.DoubleCollection:
				case TypeDescriptionWellKnownType.ColorCollection:
				case TypeDescriptionWellKnownType.BrushCollection:
					builder.Append("[");
					var items = (object[])item.Value;
					// Elements are written as the second part's type, so "Array:string:Color" writes strings.
					string specificType = item.Metadata.SpecificExternalType;
					// Brushes and colors are written as strings regardless of the element type in
					// the metadata.
					if (item.Metadata.KnownType == TypeDescriptionWellKnownType.BrushCollection)
					{
						specificType = "String";
					}
					if (item.Metadata.KnownType == TypeDescriptionWellKnownType.ColorCollection)
					{
						specificType = "String";
					}

					for (int i = 0; i < items.Length; i++)
					{
						if (i > 0)
						{
							builder.Append(", ");
						}
						if (items[i] is DescriptionTreeNode)
						{
							this.SerializeHelper(context, (DescriptionTreeNode)items[i], builder);
						}
                        else
                        {
                            this.SerializePrimitiveValue(context, specificType, items[i], builder);
                        }
					}
					builder.Append("]");
					break;
				case TypeDescriptionWellKnownType.Boolean:
					this.SerializePrimitiveValue(context, "Boolean", value, builder);
					break;
				case TypeDescriptionWellKnownType.Collection:
					{
						builder.Append("[");
						var items1 = (object[])item.Value;
						string specificType1 = item.Metadata.SpecificExternalType;
						for (int i = 0; i < items1.Length; i++)
						{
							if (i > 0)
							{
								builder.Append(", ");
							}
							if (items1[i] is DescriptionTreeNode)
							{
								this.SerializeHelper(context, (DescriptionTreeNode)items1[i], builder);
							}
							else
							{
								this.SerializePrimitiveValue(context, specificType1, items1[i], builder);
							}
						}
						builder.Append("]");
						break;
					}
				case TypeDescriptionWellKnownType.Brush:
				case TypeDescriptionWellKnownType.Color:
				case TypeDescriptionWellKnownType.DataRef:
				case TypeDescriptionWellKnownType.EventRef:
				case TypeDescriptionWellKnownType.MethodRef:
				case TypeDescriptionWellKnownType.String:
				case TypeDescriptionWellKnownType.TemplateRef:
					this.SerializePrimitiveValue(context, "String", value, builder);
					break;
				case TypeDescriptionWellKnownType.Date:
					this.SerializePrimitiveValue(context, "DateTime", value, builder);
					break;
				// An exported type whose external type is "string" is written as a plain string;
				// other exported types are written as nested objects.
				case TypeDescriptionWellKnownType.ExportedType:
					if (item.Metadata.SpecificExternalType.ToLower() == "string")
					{
						this.SerializePrimitiveValue(context, "String", value, builder);
						break;
					}

					this.SerializeHelper(context, (DescriptionTreeNode)value, builder);

					break;
				case TypeDescriptionWellKnownType.Number:
					this.SerializePrimitiveValue(context, "Double", value, builder);
					break;
				case TypeDescriptionWellKnownType.Size:
					var size = (SizeDescription)value;
					builder.Append(string.Format(CultureInfo.InvariantCulture, "{{\"width\": {0}, \"height\": {1}}}", size.Width, size.Height));
					break;
				case TypeDescriptionWellKnownType.Point:
					var point = (PointDescription)value;
					builder.Append(string.Format(CultureInfo.InvariantCulture, "{{\"x\": {0}, \"y\": {1}}}", point.X, point.Y));
					break;
				case TypeDescriptionWellKnownType.Rect:
					var rect = (RectDescription)value;
					builder.Append(string.Format(CultureInfo.InvariantCulture, "{{\"left\": {0}, \"top\": {1}, \"width\": {2}, \"height\": {3}}}", rect.Left, rect.Top, rect.Width, rect.Height));
					break;
				case TypeDescriptionWellKnownType.TimeSpan:
					this.SerializePrimitiveValue(context, "TimeSpan", value, builder);
					break;
				case TypeDescriptionWellKnownType.Unknown:
					if (value is String)
					{
						this.SerializePrimitiveValue(context, "String", value, builder);
						break;
					}
					if (value is Double ||
						value is int ||
						value is decimal)
					{
						this.SerializePrimitiveValue(context, "Number", value, builder);
						break;
					}
					if (value is DateTime)
					{
						this.SerializePrimitiveValue(context, "DateTime", value, builder);
						break;
					}
					// An untyped value that is not a string, a number or a date cannot be written
					// and throws.
					throw new NotImplementedException();
				case TypeDescriptionWellKnownType.DataTemplate:
				case TypeDescriptionWellKnownType.IList:
				case TypeDescriptionWellKnownType.Void:
					throw new NotImplementedException();
				// Unlisted kinds write nothing after the key, so the output is left with a
				// dangling property.
				default:
					return;
			}
		}

		private void SerializePrimitiveValue(TypeDescriptionContext context, string t, object v, DescriptionSerializerBuilder builder)
		{
			switch (t.ToLower())
			{
				case "int":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((int)v).ToString(CultureInfo.InvariantCulture));
                    break;
				case "timespan":
					if (v == null)
					{
						builder.Append("null");
						break;
					}

                    // A time span value is expected to be a boxed int here, although reading it
                    // back produces a double.
                    builder.Append(((int)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "float":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((float)v).ToString(CultureInfo.InvariantCulture));
                    break;
				case "decimal":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((decimal)v).ToString(CultureInfo.InvariantCulture));
                    break;
				case "double":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    // Values such as float or int are widened to double before invariant-culture
                    // formatting, so the JSON decimal point is always ".".
                    if (v is double == false)
                    {
                        v = Convert.ToDouble(v);
                    }
                    // Convert Doubles or Floats to Double
                    builder.Append(((double)v).ToString(CultureInfo.InvariantCulture));
                    break;
				case "number":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }
                    if (v is double == false)
                    {
                        v = Convert.ToDouble(v);
                    }
                    // Convert a Number to Double
                    builder.Append(((double)v).ToString(CultureInfo.InvariantCulture));
                    break;
				case "long":
					if (v == null)
					{
						builder.Append("null");
						break;
					}

                    builder.Append(((long)v).ToString(CultureInfo.InvariantCulture));
					break;
				case "boolean":
					// A null boolean is written as false, and bool's "True" or "False" is
					// lower-cased to form a JSON literal.
					builder.Append(v == null ? "false" : v.ToString().ToLower());
					break;
				case "date":
				case "datetime":
					if (v == null)
					{
						builder.Append("null");
						break;
					}

                    builder.Append("\"" + ((DateTime)v).ToString("o") + "\"");
					break;
				case "string":
					if (v == null)
					{
						builder.Append("null");
						break;
					}

					builder.Append(JsonDictionaryItem.Quote((string)v));
					break;
				case "object":
					// A plain value is written as the JSON value of what it holds.
					if (v is bool)
						goto case "boolean";
					if (v == null || v is string)
						goto case "string";
					goto case "double";
			}
		}
	}

	/// <summary>
	/// class to retain description results and warnings
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class DescriptionResult
	{
		private List<string> _warnings = new List<string>();

		/// <summary>
		/// constructor
		/// </summary>
		public DescriptionResult()
		{

		}

		internal void AddWarning(string warning)
		{
			this._warnings.Add(warning);
		}

		/// <summary>
		/// Copies the warnings of a nested result so that the root result gathers every warning
		/// from the whole tree.
		/// </summary>
		internal void AddWarnings(DescriptionResult other)
		{
			for (int i = 0; i < other._warnings.Count; i++)
			{
				this._warnings.Add(other._warnings[i]);
			}
		}

		/// <summary>
		/// gets the root description object
		/// </summary>
		public Description Result { get; internal set; }

		/// <summary>
		/// gets the list of warnings
		/// </summary>
		public string[] Warnings { get { return this._warnings.ToArray(); } }
	}


	/// <summary>
	/// Indents lazily: tabs are only emitted before the first write after a line break, using the
	/// tab level current at that write.
	/// </summary>
	internal class DescriptionSerializerBuilder
	{
		private StringBuilder _sb;
		private int _tabLevel;
		private bool _newLine;

		public override string ToString()
		{
			return this._sb.ToString();
		}

		public DescriptionSerializerBuilder()
		{
			this._sb = new StringBuilder();
		}

		public void Append(string val)
		{
			this.AppendTabs();

			this._sb.Append(val);
		}

		public void AppendLine(string val)
		{
			this.AppendTabs();

			this._sb.AppendLine(val);

			_newLine = true;
		}

		/// <summary>
		/// The tab level takes effect when text is appended, so DecreaseTabLevel before the closing
		/// brace outdents that brace.
		/// </summary>
		private void AppendTabs()
		{
			if (this._newLine)
			{
				for (int i = 0; i < this._tabLevel; i++)
				{
					this._sb.Append("\t");
				}
				this._newLine = false;
			}
		}

		public void IncreaseTabLevel()
		{
			this._tabLevel++;
		}

		public void DecreaseTabLevel()
		{
			this._tabLevel--;
		}
	}


	/// <summary>
	/// client ChildContentDescriptionModule
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ChildContentDescriptionModule
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client ChildContentExtendedDescriptionModule
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ChildContentExtendedDescriptionModule
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no translaters
		}
	}

	/// <summary>
	/// client DataChartDefaultTooltipsDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class DataChartDefaultTooltipsDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client DataChartDefaultTooltipsExtendedDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class DataChartDefaultTooltipsExtendedDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client DoughnutChartDefaultTooltipsDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class DoughnutChartDefaultTooltipsDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client DoughnutChartDefaultTooltipsExtendedDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class DoughnutChartDefaultTooltipsExtendedDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client TooltipContainerDescriptionModule
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class TooltipContainerDescriptionModule
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client TooltipContainerExtendedDescriptionModule
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class TooltipContainerExtendedDescriptionModule
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client SimpleDefaultTooltipDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class SimpleDefaultTooltipDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client SimpleDefaultTooltipExtendedDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class SimpleDefaultTooltipExtendedDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client FinancialChartDefaultTemplatesDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class FinancialChartDefaultTemplatesDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client FinancialChartDefaultTemplatesExtendedDescriptionMetadata class is used for registering description MetaData
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class FinancialChartDefaultTemplatesExtendedDescriptionMetadata
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client TemplateContentDescriptionModule
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class TemplateContentDescriptionModule
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no custom translaters
		}
	}

	/// <summary>
	/// client TemplateContentExtendedDescriptionModule
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class TemplateContentExtendedDescriptionModule
	{
		/// <summary>
		/// client module Register
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// no translaters
		}
	}



	/// <summary>
	/// client synthetic class to facilitate size values compatibility with server shared (not same as actual server shared POCO so no partial)
	/// </summary>
	public class SizeDescription
	{
		/// <summary>
		/// width of this size instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("width")]
		public double Width
		{
			get; 
			set;
		}

		/// <summary>
		/// height of this size instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("height")]
		public double Height
		{
			get;
			set;
		}
	}


	/// <summary>
	/// client synthetic class to facilitate rect values compatibility with server shared (not same as actual server shared POCO so no partial)
	/// </summary>
	public class RectDescription
	{
		/// <summary>
		/// left of this rect instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("left")]
		public double Left
		{
			get;
			set;
		}

		/// <summary>
		/// top of this rect instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("top")]
		public double Top
		{
			get;
			set;
		}

		/// <summary>
		/// width of this rect instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("width")]
		public double Width
		{
			get;
			set;
		}

		/// <summary>
		/// height of this rect instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("height")]
		public double Height
		{
			get;
			set;
		}
	}

	/// <summary>
	/// client synthetic class to facilitate point values compatibility with server shared (not same as actual server shared POCO so no partial)
	/// </summary>
	public class PointDescription
	{
		/// <summary>
		/// x of this point instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("x")]
		public double X
		{
			get;
			set;
		}

		/// <summary>
		/// y of this point instance
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute]
		[Infragistics.Portable.Runtime.ClientNameAttribute("y")]
		public double Y
		{
			get;
			set;
		}
	}



}
