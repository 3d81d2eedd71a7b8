using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Description;

namespace Fensarix.Example
{
	/// <summary>
	/// Loads a description JSON into a form through the ComponentRenderer, applies a second JSON
	/// as a delta when one is given, and prints the renderer's state after each step.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static int Main(string[] args)
		{
			if (args.Length < 1 || args.Length > 2)
			{
				Console.Error.WriteLine("usage: DescriptionExample.exe description.json [delta.json]");
				return 2;
			}

			using (Form form = new Form())
			{
				form.Text = "Description example";
				ComponentRenderer renderer = new ComponentRenderer();
				// The host registers the description modules of the components its JSON names.
				CategoryChartDescriptionModule.Register(renderer.Context);

				renderer.LoadJson(File.ReadAllText(args[0]), containerName => form);
				Console.WriteLine("Loaded " + args[0] + " into " + form.Controls[0].GetType().Name + ":");
				Console.WriteLine(renderer.ToJson(container => "root"));

				if (args.Length == 2)
				{
					renderer.LoadJsonDelta(File.ReadAllText(args[1]), containerName => form, false);
					Console.WriteLine("After the delta " + args[1] + ":");
					Console.WriteLine(renderer.ToJson(container => "root"));
				}
			}
			return 0;
		}
	}
}
