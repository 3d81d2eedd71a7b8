using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace Infragistics.Portable
{
	/// <summary>
	/// Reads and writes the value at a property path of an object. The path is a dotted list of steps; a
	/// step is the name of a public property or field, or a key in brackets, such as "Address.City" or
	/// "[Name]". A key step reads an <see cref="IDictionary"/> entry, or calls a string indexer such as the
	/// column indexer of a DataRowView. The accessors of each step are looked up once per item type.
	/// </summary>
	public class FastReflectionHelper
	{
		private string _propertyName;
		private PathStep[] _steps;
		private readonly bool _useTraditionalReflection;

		/// <summary>
		/// Creates a helper with no path; set <see cref="PropertyName"/> before use.
		/// </summary>
		public FastReflectionHelper()
			: this(false, null)
		{
		}

		/// <summary>
		/// Creates a helper for a path.
		/// </summary>
		/// <param name="useTraditionalReflection">True to read members through plain reflection on each call; false to compile an accessor once per item type.</param>
		/// <param name="propertyPath">The property path to read and write.</param>
		public FastReflectionHelper(bool useTraditionalReflection, string propertyPath)
		{
			this._useTraditionalReflection = useTraditionalReflection;
			this.PropertyName = propertyPath;
		}

		/// <summary>
		/// Gets or sets the property path read and written by this helper.
		/// </summary>
		public string PropertyName
		{
			get { return this._propertyName; }
			set
			{
				this._propertyName = value;
				this._steps = ParsePath(value);
			}
		}

		/// <summary>
		/// Returns the value at the path of the item, or null when the item or a value on the way is null,
		/// or a step names no member of the value it is applied to.
		/// </summary>
		/// <param name="item">The object to read from.</param>
		public object GetPropertyValue(object item)
		{
			object current = item;
			for (int i = 0; i < this._steps.Length; i++)
			{
				if (current == null)
				{
					return null;
				}
				current = this._steps[i].GetValue(current, this._useTraditionalReflection);
			}
			return current;
		}

		/// <summary>
		/// Sets the value at the path of the item. Nothing is set when a value on the way to the last step is null.
		/// </summary>
		/// <param name="item">The object to write to.</param>
		/// <param name="value">The value to store.</param>
		public void SetPropertyValue(object item, object value)
		{
			if (this._steps.Length == 0)
			{
				return;
			}
			object current = item;
			for (int i = 0; i < this._steps.Length - 1; i++)
			{
				if (current == null)
				{
					return;
				}
				current = this._steps[i].GetValue(current, this._useTraditionalReflection);
			}
			if (current == null)
			{
				return;
			}
			this._steps[this._steps.Length - 1].SetValue(current, value);
		}

		/// <summary>
		/// Splits a path into its steps: "a.b[c].d" gives a, b, [c] and d. A dot inside brackets belongs
		/// to the key.
		/// </summary>
		private static PathStep[] ParsePath(string path)
		{
			List<PathStep> steps = new List<PathStep>();
			if (string.IsNullOrEmpty(path))
			{
				return steps.ToArray();
			}

			int i = 0;
			while (i < path.Length)
			{
				char c = path[i];
				if (c == '.')
				{
					i++;
				}
				else if (c == '[')
				{
					int end = path.IndexOf(']', i + 1);
					if (end < 0)
					{
						end = path.Length;
					}
					steps.Add(new PathStep(path.Substring(i + 1, end - i - 1), true));
					i = end + 1;
				}
				else
				{
					int end = i;
					while (end < path.Length && path[end] != '.' && path[end] != '[')
					{
						end++;
					}
					steps.Add(new PathStep(path.Substring(i, end - i).Trim(), false));
					i = end;
				}
			}
			return steps.ToArray();
		}

		/// <summary>
		/// One step of a path, with its accessors cached by the type of the value it is applied to.
		/// </summary>
		private class PathStep
		{
			private readonly string _name;
			private readonly bool _isKey;
			private Type _lastType;
			private StepAccessor _lastAccessor;
			private readonly Dictionary<Type, StepAccessor> _accessors = new Dictionary<Type, StepAccessor>();

			public PathStep(string name, bool isKey)
			{
				this._name = name;
				this._isKey = isKey;
			}

			public object GetValue(object target, bool useTraditionalReflection)
			{
				if (this._isKey)
				{
					IDictionary dict = target as IDictionary;
					if (dict != null)
					{
						return dict[FindKey(dict)];
					}
				}
				StepAccessor accessor = this.GetAccessor(target.GetType());
				if (accessor.Getter == null)
				{
					return null;
				}
				if (!useTraditionalReflection)
				{
					if (accessor.CompiledGetter == null)
					{
						accessor.CompiledGetter = accessor.Compile();
					}
					return accessor.CompiledGetter(target);
				}
				return accessor.Getter(target);
			}

			public void SetValue(object target, object value)
			{
				if (this._isKey)
				{
					IDictionary dict = target as IDictionary;
					if (dict != null)
					{
						dict[FindKey(dict)] = value;
						return;
					}
				}
				StepAccessor accessor = this.GetAccessor(target.GetType());
				if (accessor.Setter != null)
				{
					accessor.Setter(target, value);
				}
			}

			/// <summary>
			/// The dictionary key matching the step: the step text itself, or else the first key whose
			/// text is the step text (as when the keys are numbers).
			/// </summary>
			private object FindKey(IDictionary dict)
			{
				if (dict.Contains(this._name))
				{
					return this._name;
				}
				foreach (object key in dict.Keys)
				{
					if (key != null && key.ToString() == this._name)
					{
						return key;
					}
				}
				return this._name;
			}

			private StepAccessor GetAccessor(Type type)
			{
				if (type == this._lastType)
				{
					return this._lastAccessor;
				}
				StepAccessor accessor;
				if (!this._accessors.TryGetValue(type, out accessor))
				{
					accessor = this._isKey ? StepAccessor.ForIndexer(type, this._name) : StepAccessor.ForMember(type, this._name);
					this._accessors.Add(type, accessor);
				}
				this._lastType = type;
				this._lastAccessor = accessor;
				return accessor;
			}
		}

		/// <summary>
		/// The getter and setter of one member, or of one indexer entry, of a type.
		/// </summary>
		private class StepAccessor
		{
			public Func<object, object> Getter;
			public Action<object, object> Setter;
			public Func<object, object> CompiledGetter;
			private MemberInfo _member;
			private object _indexArgument;

			public static StepAccessor ForMember(Type type, string name)
			{
				StepAccessor accessor = new StepAccessor();
				PropertyInfo property = FindProperty(type, name);
				if (property != null)
				{
					accessor._member = property;
					if (property.CanRead)
					{
						accessor.Getter = target => property.GetValue(target, null);
					}
					if (property.CanWrite && property.GetSetMethod() != null)
					{
						accessor.Setter = (target, value) => property.SetValue(target, value, null);
					}
					return accessor;
				}
				FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
				if (field != null)
				{
					accessor._member = field;
					accessor.Getter = target => field.GetValue(target);
					if (!field.IsInitOnly)
					{
						accessor.Setter = (target, value) => field.SetValue(target, value);
					}
				}
				return accessor;
			}

			public static StepAccessor ForIndexer(Type type, string key)
			{
				StepAccessor accessor = new StepAccessor();
				PropertyInfo indexer = FindIndexer(type, typeof(string));
				object argument = key;
				if (indexer == null)
				{
					int index;
					if (int.TryParse(key, out index))
					{
						indexer = FindIndexer(type, typeof(int));
						argument = index;
					}
				}
				if (indexer == null)
				{
					return accessor;
				}
				accessor._member = indexer;
				accessor._indexArgument = argument;
				object[] args = new object[] { argument };
				if (indexer.CanRead)
				{
					accessor.Getter = target => indexer.GetValue(target, args);
				}
				if (indexer.CanWrite && indexer.GetSetMethod() != null)
				{
					accessor.Setter = (target, value) => indexer.SetValue(target, value, args);
				}
				return accessor;
			}

			/// <summary>
			/// Compiles the getter into a delegate that reads the member without reflection.
			/// </summary>
			public Func<object, object> Compile()
			{
				ParameterExpression target = Expression.Parameter(typeof(object), "target");
				Expression instance = Expression.Convert(target, this._member.DeclaringType);
				Expression read;
				PropertyInfo property = this._member as PropertyInfo;
				if (property != null && this._indexArgument != null)
				{
					read = Expression.Property(instance, property, Expression.Constant(this._indexArgument));
				}
				else if (property != null)
				{
					read = Expression.Property(instance, property);
				}
				else
				{
					read = Expression.Field(instance, (FieldInfo)this._member);
				}
				return Expression.Lambda<Func<object, object>>(Expression.Convert(read, typeof(object)), target).Compile();
			}

			/// <summary>
			/// The public instance property of that name without index parameters, taking the most derived
			/// one when a derived type hides a base property.
			/// </summary>
			private static PropertyInfo FindProperty(Type type, string name)
			{
				for (Type t = type; t != null; t = t.BaseType)
				{
					PropertyInfo property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
					if (property != null && property.GetIndexParameters().Length == 0)
					{
						return property;
					}
				}
				if (type.IsInterface)
				{
					foreach (Type parent in type.GetInterfaces())
					{
						PropertyInfo property = parent.GetProperty(name);
						if (property != null && property.GetIndexParameters().Length == 0)
						{
							return property;
						}
					}
				}
				return null;
			}

			private static PropertyInfo FindIndexer(Type type, Type parameterType)
			{
				foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					ParameterInfo[] parameters = property.GetIndexParameters();
					if (parameters.Length == 1 && parameters[0].ParameterType == parameterType)
					{
						return property;
					}
				}
				return null;
			}
		}
	}
}
