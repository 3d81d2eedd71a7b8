/*
 * Loads localized strings and objects from this assembly's embedded resources. A single lazily
 * created instance holds one ResourceManager per non-empty base name. The public static overloads
 * get that instance and ask each manager in turn, returning the first non-null hit. String
 * requests may then be formatted with arguments.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace Infragistics.Win.DataVisualization
{
	internal sealed class SR
	{
		/// <summary>
		/// Created on first use by GetLoader and shared by every static call afterwards.
		/// </summary>
		private static SR loader;
		private ResourceManager[] resources;

		private SR()
		{
			// With no semicolon in the list, Split yields one base name; the first loop counts
			// non-empty names so the array has no null slots.
			string[] baseNames = "Infragistics.WindowsForms.WindowsForms.Strings".Split(';');
			int count = 0;
			foreach (string str in baseNames)
			{
				if (str != null && str.Length > 0)
					++count;
			}
			this.resources = new ResourceManager[count];
			Assembly assembly = this.GetType().Assembly;
			int index = 0;
			foreach (string baseName in baseNames)
			{
				if (baseName != null && baseName.Length > 0)
					this.resources[index++] = new ResourceManager(baseName, assembly);
			}
		}

		/// <summary>
		/// Double-checked locking on the SR type: the check inside the lock stops a thread that
		/// waited from building a second instance.
		/// </summary>
		private static SR GetLoader()
		{
			if (SR.loader == null)
			{
				Type type = typeof (SR);
				Monitor.Enter((object) type);
				try
				{
					if (SR.loader == null)
						SR.loader = new SR();
				}
				finally
				{
					Monitor.Exit((object) type);
				}
			}
			return SR.loader;
		}

		public static string GetString(string name)
		{
			return SR.GetString((CultureInfo) null, name);
		}

		public static string GetString(string name, params object[] args)
		{
			return SR.GetString((CultureInfo) null, name, args);
		}

		public static string GetString(CultureInfo culture, string name)
		{
			return SR.GetString(culture, name, (object[]) null);
		}

		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			return SR.GetStringHelper(true, culture, name, args);
		}

		/// <summary>
		/// Asks the managers in array order and returns the first non-null string, or null when
		/// none has the key.
		/// </summary>
		private string GetString(string name, CultureInfo culture)
		{
			foreach (ResourceManager resource in this.resources)
			{
				string str = resource.GetString(name, culture);
				if (str != null)
					return str;
			}
			return (string) null;
		}

		private static string GetStringHelper(
			bool allowCustomizedStrings,
			CultureInfo culture,
			string name,
			params object[] args)
		{
			string format = (string) null;
			if (format == null)
			{
				SR loader = SR.GetLoader();
				if (loader == null)
					return string.Empty;
				format = loader.GetString(name, culture);
				if (format == null)
					format = string.Empty;
			}
			// Formatting only runs with arguments and a format longer than two characters, so
			// "{0}" with args ("x") gives "x", while a missing key stays an empty string.
			if (args != null && args.Length != 0 && format.Length > 2)
			{
				try
				{
					// If formatting throws, the catch keeps the unformatted resource string as the
					// result.
					format = string.Format((IFormatProvider) null, format, args);
				}
				catch
				{
				}
			}
			return format;
		}

		/// <summary>
		/// The cast throws if the named resource exists but is not a Bitmap.
		/// </summary>
		public static Bitmap GetBitmap(string name)
		{
			if (SR.GetLoader() == null)
				return (Bitmap) null;
			return (Bitmap) SR.GetObject(name);
		}

		public static object GetObject(string name)
		{
			return SR.GetObject((CultureInfo) null, name);
		}

		public static object GetObject(CultureInfo culture, string name)
		{
			return SR.GetLoader()?.GetObject(name, culture);
		}

		/// <summary>
		/// Same first-hit search as the string lookup, returning null when no manager holds the
		/// name.
		/// </summary>
		private object GetObject(string name, CultureInfo culture)
		{
			foreach (ResourceManager resource in this.resources)
			{
				object obj = resource.GetObject(name, culture);
				if (obj != null)
					return obj;
			}
			return (object) null;
		}
	}
}
