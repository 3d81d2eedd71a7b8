 /*
  * Turns a loaded JSON component description into generated source code for one target platform,
  * then merges that code into a folder of template files. The renderer first loads the JSON
  * through LoadCodeJson, which builds CodeGenerationContainer objects and keeps the modules,
  * strings, refs and init sections that base processing hands to the Process overrides. EmitCode
  * then fills one CodeGeneratingRendererResult: field names first, then each container, then the
  * module, data, handler and template emitters picked by the platform given to the constructor.
  * Last, it passes the result to a template. CodeGenerationFolderTemplate is one such template:
  * Execute rewrites each template file's marker blocks from the result, and SaveOutput writes the
  * finished files.
  */
 using System;
 using System.Windows.Forms;
 using System.Runtime.InteropServices;
 using System.Collections.Generic;
 using System.Linq;

 

 using System.Text;
 using Infragistics.Portable;
 using Infragistics.Win.Description;

 using System.Drawing.Text;
 using System.Drawing;
 using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
	{
		/// <summary>
		/// A code generating version of the ComponentRenderer which uses a CodeGenerationRendererAdapter.
		/// </summary>
		/// 
		[Infragistics.Portable.Runtime.DontHide]
		[Infragistics.Portable.Runtime.DontObfuscate]
		public class CodeGeneratingComponentRenderer : ComponentRenderer
		{
			/// <summary>
			/// Set by the constructor and shared by reference. It is stamped on the result, passed
			/// to every emitter, and its ResolvedSkipAlterDataCasing flag decides whether
			/// ToMemberPath changes casing.
			/// </summary>
			CodeGenerationRendererOptions _options;
			/// <summary>
			/// Chooses which emitter class every Get...Emitter method builds and which casing
			/// ToMemberPath applies.
			/// </summary>
			CodeGenerationTargetPlatforms _codePlatform;

			/// <summary>
			/// These five sections are captured by the Process overrides while JSON is loading, and
			/// EmitCode reads them later. They stay null when the JSON had no such section.
			/// </summary>
			JsonDictionaryItem _outputModules;
			JsonDictionaryItem _outputRefs;
			JsonDictionaryItem _outputStrings;
			JsonDictionaryItem _onViewInits;
			JsonDictionaryItem _onInits;

			public void LoadCodeJson(string json)
			{
				// EmitCode casts every key of States to CodeGenerationContainer, so the
				// description must be loaded through this factory, which gives each container its
				// id.
				LoadJson(json, (c) => new CodeGenerationContainer() { Id = c });
			}
			protected override void OnSkipAlterDataCasingAltered(bool value)
			{
				// Writes the flag onto the shared options object, which every emitter also
				// receives.
				_options.FileSkipAlterDataCasing = value;
			}

			protected override bool AllowEnumIntCoerce()
			{
				return false;
			}

			/// <summary>
			/// Lowercases only the first character, so "FooBar" becomes "fooBar" and "X" becomes
			/// "x". An empty string reaches Substring(0, 1), which throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			internal static string Camelify(string value)
			{
				if (null == value)
					return null;

				if (value.Length == 1)
					return value.ToLower();

				return value.Substring(0, 1).ToLower() + value.Substring(1);
			}

			/// <summary>
			/// Like Camelify, but a string equal to its own uppercase form is returned unchanged.
			/// So "ID" stays "ID" while "Id" becomes "id". A string with no letters, such as "42",
			/// also passes the check and is returned as is.
			/// </summary>
			internal static string SmartCamelify(string value)
			{
				if (null == value)
					return null;

				if (value.Length == 1)
					return value.ToLower();

				if (value.ToUpper().Equals(value))
					return value;

				return value.Substring(0, 1).ToLower() + value.Substring(1);
			}

			/// <summary>
			/// Uppercases only the first character: "fooBar" becomes "FooBar".
			/// </summary>
			internal static string Pascalify(string value)
			{
				if (null == value)
					return null;

				if (value.Length == 1)
					return value.ToUpper();

				return value.Substring(0, 1).ToUpper() + value.Substring(1);
			}

			/// <summary>
			/// Lowercases the text and puts '-' at word breaks. "FooBar" becomes "foo-bar". In an
			/// uppercase run, the last capital starts the next word, so "HTMLParser" becomes
			/// "html-parser" and "ABC" becomes "abc".
			/// </summary>
			internal static string Spinalify(string value)
			{
				if (null == value)
					return null;

				List<char> newChars = new List<char>();
				int upperCount = 0;
				for (int i = 0; i < value.Length; i++)
				{
					char ch = value[i];
					char upper = Char.ToUpper(ch);
					char lower = Char.ToLower(ch);

					// A break goes before a capital only when the previous character was not
					// uppercase and something has already been written. A leading capital
					// therefore gets no '-'.
					bool addSep = upperCount == 0 && newChars.Count > 0;
					// At least two capitals in a row mean the last one starts a new word if a
					// lowercase letter follows.
					bool belowSeq = upperCount > 1;

					// Characters with no case, such as digits, '-' or '_', equal their upper form
					// and take this branch. So "a1" becomes "a-1".
					if (upper == ch)
					{
						if (addSep)
							newChars.Add('-');

						upperCount++;
					}
					else if (lower == ch)
					{
						if (belowSeq)
						{
							// Puts the break before the last character written, which is the final
							// capital of the run. For "HTMLP" followed by 'a', this gives "html-p"
							// and then "html-pa".
							newChars.Insert(newChars.Count - 1, '-');
						}

						upperCount = 0;
					}
					else
						upperCount = 0;


					newChars.Add(lower);
				}

				StringBuilder sb = new StringBuilder();
				for(int i = 0;i < newChars.Count;i++)
				{
					sb.Append(newChars[i]);
				}
				return sb.ToString();
			}

			protected override bool ShouldForcePascal()
			{
				return true;
			}

			/// <summary>
			/// A null description gives a point with NaN coordinates, not null. A NewValue of any
			/// other type fails the cast.
			/// </summary>
			internal override object CoerceToPoint(DescriptionTreeAction action)
			{
				PointDescription pd = (PointDescription)action.NewValue;
				if (pd != null)
					return new Portable.Point(pd.X, pd.Y);

				return new Portable.Point(double.NaN, double.NaN);
			}

			/// <summary>
			/// A null description maps to Portable.Rect.Empty.
			/// </summary>
			internal override object CoerceToRect(DescriptionTreeAction action)
			{
				RectDescription rd = (RectDescription)action.NewValue;
				if (rd != null)
					return new Portable.Rect(rd.Left, rd.Top, rd.Width, rd.Height);

				return Portable.Rect.Empty;
			}

			internal override object CoerceToSize(DescriptionTreeAction action)
			{
				SizeDescription sd = (SizeDescription)action.NewValue;
				return null == sd ? new Portable.Size(double.NaN, double.NaN) : new Portable.Size(sd.Width, sd.Height);
			}

			/// <summary>
			/// Produces a double, not a TimeSpan. The int 5 becomes 5.0, a double passes through,
			/// and any other type gives NaN.
			/// </summary>
			internal override object CoerceToTimeSpan(DescriptionTreeAction action)
			{
				object val = action.NewValue;
				if (val is int)
					return (double)(int)val;

				if (val is double)
					return (double)val;

				// double.Parse uses the current culture and throws FormatException on text that is
				// not a number.
				if (val is string)
					return double.Parse((string)val);

				return double.NaN;
			}

			/// <summary>
			/// Null passes through, and CSSColorUtil does all parsing. ToColor below follows the
			/// same pattern.
			/// </summary>
			protected override object ToBrush(string v)
			{
				if (v == null)
					return null;

				return CSSColorUtil.StringToBrush(v);
			}

			protected override object ToColor(string v)
			{
				if (v == null)
					return null;

				return CSSColorUtil.StringToColor(v);
			}

			/// <summary>
			/// Each Process override runs the base handling, keeps the section for EmitCode and
			/// reports success whatever the base returned.
			/// </summary>
			internal override bool ProcessModules(JsonDictionaryItem modules)
			{
				base.ProcessModules(modules);
				_outputModules = modules;
				return true;
			}

			internal override bool ProcessStrings(JsonDictionaryItem strings)
			{
				base.ProcessStrings(strings);
				_outputStrings = strings;
				return true;
			}

			internal override bool ProcessOnInit(JsonDictionaryItem initializers)
			{
				base.ProcessOnInit(initializers);
				_onInits = initializers;
				return true;
			}

			internal override bool ProcessOnViewInit(JsonDictionaryItem initializers)
			{
				base.ProcessOnViewInit(initializers);
				_onViewInits = initializers;
				return true;
			}

			/// <summary>
			/// The refs kept here are the input that EmitCode gives to the data emitter.
			/// </summary>
			internal override bool ProcessRefs(JsonDictionaryItem refs)
			{
				base.ProcessRefs(refs);
				_outputRefs = refs;
				return true;
			}


			/// <summary>
			/// ForceCodeBehind chooses the code-behind emitter; otherwise the markup, template,
			/// XAML or Razor emitter for the platform is used. WindowsForms and any unlisted
			/// platform give null.
			/// </summary>
			internal CodeGeneratingComponentRendererCodeEmitter GetEmitter(CodeGenerationItemBuilder item, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			{
				switch (_codePlatform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						if (options.ForceCodeBehind)
							return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);

						return new AngularTemplateCodeGeneratingComponentRendererCodeEmitter(options, result);
					case CodeGenerationTargetPlatforms.React:
						if(options.ForceCodeBehind)
							return new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);

						return new ReactMarkupCodeGeneratingComponentRendererCodeEmitter(options, result);
					case CodeGenerationTargetPlatforms.WebComponents:
						if(options.ForceCodeBehind)
							return new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);

						return new WebComponentsMarkupCodeGeneratingComponentRendererCodeEmitter(options, result);
					case CodeGenerationTargetPlatforms.WPF:
						if(options.ForceCodeBehind)
							return new WPFCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);

						return new WPFXamlCodeGeneratingComponentRendererCodeEmitter(options, result);
					case CodeGenerationTargetPlatforms.Blazor:
						if (options.ForceCodeBehind)
							return new BlazorCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);

						return new BlazorRazorCodeGeneratingComponentRendererCodeEmitter(options, result);
				}

				return null;
			}

			/// <summary>
			/// Angular, React and Web Components share the TypeScript data emitter, while WPF and
			/// Blazor share the .NET one. Any other platform, WindowsForms included, gives null.
			/// </summary>
			internal CodeGeneratingComponentRendererDataEmitter GetDataEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			{
				switch (_codePlatform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return new TSCodeGeneratingComponentRendererDataEmitter(options, result);
					case CodeGenerationTargetPlatforms.React:
						return new TSCodeGeneratingComponentRendererDataEmitter(options, result);
					case CodeGenerationTargetPlatforms.WebComponents:
						return new TSCodeGeneratingComponentRendererDataEmitter(options, result);
					case CodeGenerationTargetPlatforms.WPF:
					case CodeGenerationTargetPlatforms.Blazor:
						return new DotNetCodeGeneratingComponentRendererDataEmitter(options, result);
				}

				return null;
			}

			/// <summary>
			/// The TypeScript handler emitter receives the platform so it can tell the three web
			/// targets apart, while the .NET emitter does not.
			/// </summary>
			internal CodeGeneratingComponentRendererHandlerEmitter GetHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			{
				switch (_codePlatform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return new TSCodeGeneratingComponentRendererHandlerEmitter(options, result, this._codePlatform);
					case CodeGenerationTargetPlatforms.React:
						return new TSCodeGeneratingComponentRendererHandlerEmitter(options, result, this._codePlatform);
					case CodeGenerationTargetPlatforms.WebComponents:
						return new TSCodeGeneratingComponentRendererHandlerEmitter(options, result, this._codePlatform);
					case CodeGenerationTargetPlatforms.WPF:
					case CodeGenerationTargetPlatforms.Blazor:
						return new DotNetCodeGeneratingComponentRendererHandlerEmitter(options, result);
				}

				return null;
			}

			internal CodeGeneratingComponentRendererTemplateEmitter GetTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			{
				switch (_codePlatform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return new TSCodeGeneratingComponentRendererTemplateEmitter(options, result, this._codePlatform);
					case CodeGenerationTargetPlatforms.React:
						return new TSCodeGeneratingComponentRendererTemplateEmitter(options, result, this._codePlatform);
					case CodeGenerationTargetPlatforms.WebComponents:
						return new TSCodeGeneratingComponentRendererTemplateEmitter(options, result, this._codePlatform);
					case CodeGenerationTargetPlatforms.WPF:
					case CodeGenerationTargetPlatforms.Blazor:
						return new DotNetCodeGeneratingComponentRendererTemplateEmitter(options, result);
				}

				return null;
			}

			/// <summary>
			/// Unlike the other factories, this one separates WPF from Blazor, and Blazor gets its
			/// own module emitter.
			/// </summary>
			internal CodeGeneratingComponentRendererModuleEmitter GetModuleEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			{
				switch (_codePlatform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return new TSCodeGeneratingComponentRendererModuleEmitter(_codePlatform, options, result);
					case CodeGenerationTargetPlatforms.React:
						return new TSCodeGeneratingComponentRendererModuleEmitter(_codePlatform, options, result);
					case CodeGenerationTargetPlatforms.WebComponents:
						return new TSCodeGeneratingComponentRendererModuleEmitter(_codePlatform, options, result);
					case CodeGenerationTargetPlatforms.WPF:
						return new DotNetCodeGeneratingComponentRendererModuleEmitter(_codePlatform, options, result);
					case CodeGenerationTargetPlatforms.Blazor:
						return new BlazorCodeGeneratingComponentRendererModuleEmitter(_codePlatform, options, result);
				}

				return null;
			}

			/// <summary>
			/// The steps run in a fixed order: track field names, emit the containers, emit
			/// modules, define strings, emit data, emit handlers, emit templates. The template runs
			/// last, so it sees the whole result.
			/// </summary>
			public CodeGeneratingRendererResult EmitCode(ICodeGenerationRendererTemplate template)
			{
				CodeGeneratingRendererResult result = new CodeGeneratingRendererResult();
				result.Platform = this._codePlatform;
				result.GenerationOptions = this._options;
				// Every field name is registered before the first container's Emit call, so each
				// container emits with the full set already tracked.
				foreach (CodeGenerationContainer container in this.States.Keys)
				{
					string baseID = container.Id;
					foreach (CodeGenerationItemBuilder builder in container.ChildItems)
					{
						// Both casings are checked, so an item with both "Name" and "name" tracks
						// two entries. A value that is not a string fails the cast.
						if (builder.GetPropertyValue("Name") != null)
						{
							result.TrackDescriptionField(baseID, (string)builder.GetPropertyValue("Name"));
						}
						if (builder.GetPropertyValue("name") != null)
						{
							result.TrackDescriptionField(baseID, (string)builder.GetPropertyValue("name"));
						}
					}
				}
				// The same keys are walked again, typed as Control, and each container emits in
				// States key order.
				foreach (Control ctl in this.States.Keys)
				{
					CodeGenerationContainer c = (CodeGenerationContainer)ctl;
					
					c.Emit(this.Context, result, this, _options);
				}

				if (_outputModules != null)
				{
					var emitter = GetModuleEmitter(_options, result);
					emitter.EmitModules(_outputModules, this.Context);
				}

				// Only an object-shaped strings section is used, and each member must be a plain
				// value. For example, {"title":"Hello"} defines "title", which the folder template
				// later puts in place of "$$title".
				if (_outputStrings != null && _outputStrings is JsonDictionaryObject)
				{
					JsonDictionaryObject val = (JsonDictionaryObject)_outputStrings;
					foreach (string prop in val.GetKeys())
					{
						result.DefineString(prop, (string)((JsonDictionaryValue)val[prop]).Value);
					}
				}


				// The data emitter runs even when no refs section was loaded, and then receives
				// null.
				var dataEmitter = GetDataEmitter(_options, result);
				dataEmitter.EmitData(_outputRefs);
				var handlerEmitter = GetHandlerEmitter(_options, result);
				// onInit entries become pre-inits and onViewInit entries become post-inits. Each
				// may be one value or an array of values: "a" gives ["a"] and ["a","b"] gives
				// ["a","b"]. An object-shaped section is ignored.
				List<string> preInits = new List<string>();
				List<string> postInits = new List<string>();
				if (this._onInits != null)
				{
					if (this._onInits is JsonDictionaryArray)
					{
						JsonDictionaryArray arr = (JsonDictionaryArray)this._onInits;
						if (arr.Items != null)
						{
							foreach (JsonDictionaryItem item in arr.Items)
							{
								preInits.Add(((JsonDictionaryValue)item).Value.ToString());
							}
						}
					}
					else if(this._onInits is JsonDictionaryValue)
					{
						JsonDictionaryValue val = (JsonDictionaryValue)this._onInits;
						preInits.Add(val.Value.ToString());
					}
				}
				if (this._onViewInits != null)
				{
					if (this._onViewInits is JsonDictionaryArray)
					{
						JsonDictionaryArray arr = (JsonDictionaryArray)this._onViewInits;
						if (arr.Items != null)
						{
							foreach (JsonDictionaryItem item in arr.Items)
							{
								postInits.Add(((JsonDictionaryValue)item).Value.ToString());
							}
						}
					}
					else if (this._onViewInits is JsonDictionaryValue)
					{
						JsonDictionaryValue val = (JsonDictionaryValue)this._onViewInits;
						postInits.Add(val.Value.ToString());
					}
				}
				handlerEmitter.EmitHandlers(preInits.ToArray(), postInits.ToArray());
				var templateEmitter = GetTemplateEmitter(_options, result);
				templateEmitter.EmitTemplates();

				this.ProcessResults(result, template);
				return result;
			}

			private void ProcessResults(CodeGeneratingRendererResult result, ICodeGenerationRendererTemplate template)
			{
				template.Execute(result);
			}

			protected override Func<string, string> ResolveCustomMemberPathTransformer()
			{
				return TransformMemberPath;
			}

			/// <summary>
			/// Hyphens turn into underscores before any casing. "first-name" gives "first_name" on
			/// every platform; "Price" becomes "price" for the web targets, and "price" becomes
			/// "Price" for WPF, WindowsForms and Blazor.
			/// </summary>
			private string ToMemberPath(string value)
			{
				value = value.Replace("-", "_");

				if (!_options.ResolvedSkipAlterDataCasing)
				{
					switch (_codePlatform)
					{
						case CodeGenerationTargetPlatforms.Angular:
						case CodeGenerationTargetPlatforms.React:
						case CodeGenerationTargetPlatforms.WebComponents:
							return Camelify(value);
						case CodeGenerationTargetPlatforms.WPF:
						case CodeGenerationTargetPlatforms.WindowsForms:
						case CodeGenerationTargetPlatforms.Blazor:
							return Pascalify(value);
					}
				}

				return value;
			}

			/// <summary>
			/// A braced path keeps its braces, and only the inside is transformed: "{Price}"
			/// becomes "{price}" on Angular. Paths starting with "{[" come back unchanged.
			/// </summary>
			private string TransformMemberPath(string value)
			{
				string result = value;

				if (value.StartsWith("{"))
				{
					if (!value.StartsWith("{["))
					{
						// Drops the first and last characters, assuming the last one is the
						// closing brace.
						value = value.Substring(1, value.Length - 2);
						value = "{" + ToMemberPath(value) + "}";
						result = value;
					}
				}
				else
					result = ToMemberPath(value);

				return result;
			}

			/// <summary>
			/// PreserveKeyOrder keeps JSON members in document order.
			/// </summary>
			public CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, Control threadOwner) : base()
			{
				this._options = options;
				this._codePlatform = platform;
				this.PreserveKeyOrder = true;
				this.Platform = ToPlatform(platform);
				// Wraps the adapter the base constructor created, so it must run after base() and
				// before the Context is built from this.Adapter.
				this.Adapter = new CodeGenerationRendererAdapter(platform, this.Adapter, threadOwner);

				this.Context = new TypeDescriptionContext(this.Adapter, this.Platform);
				this.Transformer = new CodeGenerationTransformer(platform);
			}

			protected override Type GetObjectTypeForArray(string specificType)
			{
				return typeof(object);
			}

			/// <summary>
			/// Unlisted platforms fall back to WPF.
			/// </summary>
			private static TypeDescriptionPlatform ToPlatform(CodeGenerationTargetPlatforms platform)
			{
				switch (platform)
				{
					case CodeGenerationTargetPlatforms.Angular:
						return TypeDescriptionPlatform.Angular;
					case CodeGenerationTargetPlatforms.React:
						return TypeDescriptionPlatform.React;
					case CodeGenerationTargetPlatforms.WebComponents:
						return TypeDescriptionPlatform.WebComponents;
					case CodeGenerationTargetPlatforms.WindowsForms:
						return TypeDescriptionPlatform.WindowsForms;
					case CodeGenerationTargetPlatforms.WPF:
						return TypeDescriptionPlatform.WPF;
					case CodeGenerationTargetPlatforms.Blazor:
						return TypeDescriptionPlatform.Blazor;
				}

				return TypeDescriptionPlatform.WPF;
			}
		}

		/// <summary>
		/// Holds template files by relative path and, on Execute, produces one output per file by
		/// resolving ifdef blocks, filling insert/end blocks from the result and replacing $$
		/// strings. Files may come from a folder (LoadTemplate), JSON (LoadTemplateFromJson) or
		/// AddFile.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscate]
	public class CodeGenerationFolderTemplate : ICodeGenerationRendererTemplate
	{
		/// <summary>
		/// _filePaths, _fileContents and _fileOutputs are parallel lists, and index i in each one
		/// refers to the same file; after a run _filePaths and _fileOutputs also hold the files it
		/// added, past the template's own, and a file added then goes before them. AddFile adds no
		/// output, so Execute must run before GetFileOuutput or SaveOutput.
		/// </summary>
		List<string> _filePaths = new List<string>();
		List<string> _fileContents = new List<string>();
		List<string> _fileOutputs = new List<string>();

		/// <summary>
		/// Suppose 2 template files and 1 path from a run. The new path goes in at index 2 and the
		/// generated one moves to 3, while the content is appended at index 2, so paths and
		/// contents stay aligned.
		/// </summary>
		public void AddFile(string relativePath, string templateFileContent)
		{
			this._filePaths.Insert(this._fileContents.Count, relativePath);
			this._fileContents.Add(templateFileContent);
		}
		public string[] GetFilePaths()
		{
			return this._filePaths.ToArray();
		}
		/// <summary>
		/// Returns the generated output, not the template text, for the first exact path match, or
		/// null if no path matches.
		/// </summary>
		public string GetFileOuutput(string relativePath)
		{
			for (int i = 0; i < this._filePaths.Count; i++)
			{
				if (this._filePaths[i] == relativePath)
					return this._fileOutputs[i];
			}

			return null;
		}

		public void LoadTemplate(string targetPath)
		{
			// A full path makes the StartsWith prefix checks in FindFiles work when the caller
			// passes a relative folder.
			targetPath = System.IO.Path.GetFullPath(targetPath);

			List<string> files = new List<string>();
			FindFiles(targetPath, targetPath, files);

			// Replaces the path list wholesale, so files added earlier by AddFile or JSON are
			// dropped and their contents reread from disk.
			this._filePaths = files;
			LoadFileContents(targetPath);
		}

		private void LoadFileContents(string targetPath)
		{
			this._fileContents.Clear();

			foreach (string filePath in _filePaths)
			{
				// When FindFiles stored an absolute path, Path.Combine returns that path
				// unchanged.
				string result = System.IO.File.ReadAllText(System.IO.Path.Combine(targetPath, filePath));
				this._fileContents.Add(result);
			}
		}

		/// <summary>
		/// Top-level files are added only on the first call, while the list is still empty. Every
		/// directory named .vs, bin, obj or node_modules is skipped together with its subtree.
		/// Paths under rootPath are stored relative to it, with the separator after the root
		/// removed.
		/// </summary>
		private void FindFiles(string rootPath, string targetPath, List<string> files)
		{
			if (files.Count == 0)
			{
				foreach (string file in System.IO.Directory.GetFiles(rootPath))
				{
					if (file.StartsWith(rootPath))
					{
						// The +1 drops the separator: with root "C:\t", "C:\t\src\a.ts" is stored
						// as "src\a.ts".
						string resultPath = file.Substring(rootPath.Length + 1);
						files.Add(resultPath);
					}
					else
					{
						files.Add(file);
					}

				}
			}

			// Ahora añadimos las subcarpetas, excluyendo carpetas no deseadas
			foreach (string dir in System.IO.Directory.GetDirectories(targetPath))
			{
				// Excluir archivos de Visual Studio, ejecutables o intermedios
				string name = System.IO.Path.GetFileName(dir);
				// Names are compared case-sensitively, so "Bin" or "OBJ" are not skipped.
				if (name != ".vs" && name != "bin" && name != "obj" && name != "node_modules")
				{
					// A directory's own files are added here, by its parent's loop; the recursive
					// call then handles only its subdirectories.
					foreach (string file in System.IO.Directory.GetFiles(dir))
					{
						if (file.StartsWith(rootPath))
						{
							string resultPath = file.Substring(rootPath.Length + 1);
							files.Add(resultPath);
						}
						else
						{
							files.Add(file);
						}
					}
					FindFiles(rootPath, dir, files);
				}
			}
		}

		/// <summary>
		/// Iterates every path, generated files included. A file is written, and its folder
		/// created, only when its trimmed output has a line other than blank or import lines.
		/// </summary>
		public void SaveOutput(string savePath, bool skipExtraEmptyLines = false)
		{
			for (int i = 0; i < this._filePaths.Count; i++)
			{
				string fPath = this._filePaths[i];
				string filePath = System.IO.Path.Combine(savePath, fPath);
				string path = System.IO.Path.GetDirectoryName(filePath);

				if (ContainsContent(_fileOutputs[i].Trim(), false))
				{
					System.IO.Directory.CreateDirectory(path);
					if (!skipExtraEmptyLines)
					{
						System.IO.File.WriteAllText(filePath, _fileOutputs[i]);
					}
					else
					{
						// Trailing whitespace and any '\r' come off each line, and the lines are
						// rejoined with CRLF.
						var lines = _fileOutputs[i].Split('\n');
						for (int j = 0; j < lines.Length; j++)
						{
							lines[j] = lines[j].TrimEnd();
						}

						var result = string.Join("\r\n", lines);
						// Each Replace collapses three CRLFs into two without overlap. A run of
						// five line breaks becomes four after the first pass and three after the
						// second.
						result = result.Replace("\r\n\r\n\r\n", "\r\n\r\n");
						result = result.Replace("\r\n\r\n\r\n", "\r\n\r\n");

						System.IO.File.WriteAllText(filePath, result);
					}
				}
			}
		}

		private bool ContainsContent(string v, bool areImportsContent)
		{
			if(v == null)
				return false;

			var split = v.Replace("\r\n", "\n").Split('\n');
			foreach (var line in split)
			{
				bool contentImports = !line.Trim().StartsWith("import") 
					&& !line.Trim().StartsWith("@using") 
					&& !line.Trim().StartsWith("@inject")
					&& !line.Trim().StartsWith("using");
				if (line.Trim().Length > 0 && (areImportsContent | contentImports))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Writes {"files":[{"path":...,"content":...}]} for the template files only. The loop is
		/// bounded by the contents, so generated outputs and their paths are left out.
		/// </summary>
		public string SaveTemplateToJson()
		{
			JsonDictionaryObject resultJson = new JsonDictionaryObject();

			JsonDictionaryArray files = new JsonDictionaryArray();
			List<JsonDictionaryItem> items = new List<JsonDictionaryItem>();
			for (int i = 0; i < this._fileContents.Count; i++)
			{
				JsonDictionaryObject file = new JsonDictionaryObject();
				JsonDictionaryValue pathValue = new JsonDictionaryValue()
				{ 
					Type = JsonDictionaryValueType.StringValue,
					Value = this._filePaths[i]
				};
				JsonDictionaryValue contentValue = new JsonDictionaryValue()
				{ 
					Type = JsonDictionaryValueType.StringValue, 
					Value = this._fileContents[i]
				};

				file["path"] = pathValue;
				file["content"] = contentValue;
				items.Add(file);
			}

			files.Items = items.ToArray();
			resultJson["files"] = files;
			
			return resultJson.ToJson();
		}

		/// <summary>
		/// Appends through AddFile without clearing, so it adds to what is already loaded. Entries
		/// that are not objects or lack "path" or "content" are skipped.
		/// </summary>
		public void LoadTemplateFromJson(string jsonTemplate)
		{
			JsonDictionaryParser parser = new JsonDictionaryParser();
			JsonDictionaryItem root = parser.Parse(jsonTemplate);

			if (root is JsonDictionaryObject)
			{
				JsonDictionaryObject obj = (JsonDictionaryObject)root;
				if (obj.ContainsKey("files"))
				{
					JsonDictionaryItem item = obj["files"];
					if (item is JsonDictionaryArray)
					{
						JsonDictionaryArray filesArr = (JsonDictionaryArray)item;
						for (int i = 0; i < filesArr.Items.Length; i++)
						{
							JsonDictionaryItem fileItem = filesArr.Items[i];
							if(fileItem is JsonDictionaryObject)
							{
								JsonDictionaryObject fileObj = (JsonDictionaryObject)fileItem;
								if (fileObj.ContainsKey("path") && fileObj.ContainsKey("content"))
								{
									this.AddFile(((JsonDictionaryValue)fileObj["path"]).Value.ToString(), ((JsonDictionaryValue)fileObj["content"]).Value.ToString());
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Order matters: ifdef blocks are resolved first, so markers inside dropped blocks are
		/// never filled. Imports and content go in next, then $$ strings, so names inside inserted
		/// content are substituted too. Generated files are appended last and get none of these
		/// passes.
		/// </summary>
		public void Execute(CodeGeneratingRendererResult result)
		{
			// The files the last run added are dropped, so each run adds its own once.
			this._filePaths.RemoveRange(this._fileContents.Count, this._filePaths.Count - this._fileContents.Count);
			// Each run starts again from the template text, so running Execute twice with the same
			// result gives the same outputs.
			this._fileOutputs.Clear();
			for (int i = 0; i < this._fileContents.Count; i++)
			{
				this._fileOutputs.Add(this._fileContents[i]);
			}

			// An ifdef block is kept when any of its keys is here. A content key counts only if
			// its content has a non-blank line. Import keys, string names and package names count
			// as they are.
			var keys = result.GetKeys();
			HashSet<string> keyHash = new HashSet<string>();
			for (int i = 0; i < keys.Length; i++)
			{
				// only add the key if it has content
				if (ContainsContent(result.GetContentForKey(keys[i]), true))
					keyHash.Add(keys[i]);
			}

			var imports = result.GetImportsKeys();
			for (int i = 0; i < imports.Length; i++)
			{
				keyHash.Add(imports[i]);
			}

			var stringNames = result.GetStringNames();
			for (int i = 0; i < stringNames.Length; i++)
			{
				keyHash.Add(stringNames[i]);
			}

			var pkgNames = result.GetPackages();
			for (int i = 0; i < pkgNames.Length; i++)
			{
				keyHash.Add(pkgNames[i]);
			}

			// Only template files are processed; indexes past _fileContents.Count belong to
			// generated files.
			for (int i = 0; i < this._fileContents.Count; i++)
			{
				string currOutput = this._fileOutputs[i];

				// Eliminamos primero outputs que contienen undefined
				currOutput = RemoveUndefinedSections(currOutput, keyHash);
					
				this._fileOutputs[i] = currOutput;
			}

			for(int i = 0;i < this._fileContents.Count; i++)
			{
				List<string> importKeys = new List<string>();
				foreach (string key in result.GetImportsKeys())
				{
					importKeys.Add(key);
				}

				// Ya es en 2do pass, aca se reemplazan los imports
				string currOutput = this._fileOutputs[i];
				string filePath = this._filePaths[i];
				currOutput = ReplaceImports(filePath, currOutput, importKeys.ToArray(), result);

				this._fileOutputs[i] = currOutput;
			}

			// Each key's content is fetched again for every file and fills that key's insert/end
			// blocks.
			foreach (string key in result.GetKeys())
			{
				for (int i = 0; i < this._fileContents.Count; i++)
				{
					string currOutput = this._fileOutputs[i];
					string content = result.GetContentForKey(key);
					// Aca reemplazamos el contenido dentro de los bloques <- insert nombre -> <- end nombre ->
					currOutput = ReplaceContent(currOutput, key, content, result);

					this._fileOutputs[i] = currOutput;
				}
			}

			foreach (string key in result.GetStringNames())
			{
				for (int i = 0; i < this._fileContents.Count; i++)
				{
					string currOutput = this._fileOutputs[i];
					// A plain text replace: if "title" is handled before "titleColor",
					// "$$titleColor" becomes the title's value followed by "Color".
					currOutput = currOutput.Replace("$$" + key, result.GetString(key));

					this._fileOutputs[i] = currOutput;
				}
			}

			// Generated files get a "src/" prefix when any template path starts with "src". For
			// example, "charts.ts" becomes "src/charts.ts". They go into paths and outputs but not
			// contents, so the next Execute removes them.
			foreach(string newFile in result.GetNewFiles())
			{
				string newFileContent = result.GetNewFileContent(newFile);
				string path = "";
				foreach(var filePath in this._filePaths)
				{
					if(filePath.StartsWith("src"))
					{
						path = "src/";
					}
				}

				this._filePaths.Add(path + newFile);
				this._fileOutputs.Add(newFileContent);
			}
		}

		/// <summary>
		/// Handles blocks opened by "// ifdef a, b" or "&lt;!-- ifdef a, b --&gt;" and closed by an
		/// endifdef line with exactly the same key text, ending in a line break. With keys
		/// {"grid"}, "// ifdef grid, chart\nX\n// endifdef grid, chart\n" becomes "X\n"; with no
		/// matching key, the whole block is removed.
		/// </summary>
		private string RemoveUndefinedSections(string currOutput, HashSet<string> keyHash)
		{
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?:(<!--)|(\/\/))\s*ifdef ([\w ,]+?)(?:(\s*-->)?)\r?\n((?!(?:(<!--)|(\/\/))\s*(?:endifdef \3))[\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*(?:endifdef \3)+?(?:(\s*-->)?)((\r\n)|(\n))");
			var matches = re.Matches(currOutput);
			if (matches != null && matches.Count > 0)
			{
				List<System.Text.RegularExpressions.Match> inverseMatch = new List<System.Text.RegularExpressions.Match>();
				foreach (System.Text.RegularExpressions.Match cmatch in matches)
				{
					inverseMatch.Add(cmatch);
				}
				// Splicing from the last match back keeps the Index of each earlier match valid.
				inverseMatch.Reverse();
				foreach (System.Text.RegularExpressions.Match cmatch in inverseMatch)
				{
					// cmatch.Index marca el inicio del match
					// cmatch.Length marca la longitud del match
					// cmatch.Groups[grupo] marca el nombre del grupo
					var g = cmatch.Groups[3];
					List<string> ifdefKeys = new List<string>();
					if (g.Value.Contains(","))
					{
						string[] ifDefsAsArr = g.Value.Split(',');
						for (int i = 0; i < ifDefsAsArr.Length; i++)
						{
							ifdefKeys.Add(ifDefsAsArr[i].Trim());
						}
					}
					else
					{
						ifdefKeys.Add(g.Value.Trim());
					}

					// One matching key is enough to keep the block.
					bool containsAny = false;
					foreach (var ifdefKey in ifdefKeys)
					{
						if (keyHash.Contains(ifdefKey))
						{
							containsAny = true;
						}
					}

					if (!containsAny)
					{
						// elimina esta parte del current output si no tiene key en el keyHash
						int start = cmatch.Index;
						int length = cmatch.Length;
						currOutput = currOutput.Substring(0, start) + currOutput.Substring(start + length, currOutput.Length - (start + length));
					}
					else
					{
						// Group 5 is the body between the markers. The markers are dropped and the
						// body is kept, minus any leading line breaks.
						string content = cmatch.Groups[5].ToString();
						content = content.TrimStart('\r', '\n');
						int start = cmatch.Index;
						int length = cmatch.Length;
						currOutput = currOutput.Substring(0, start) + content + currOutput.Substring(start + length, currOutput.Length - (start + length));
					}
				}
			}

			return currOutput;
		}

		/// <summary>
		/// Fills each "// insert key … // end key" block (or its &lt;!-- --&gt; form) with the
		/// imports of that key. The first pass only records where each key's block starts and the
		/// imports merged for it. Blocks are then handled top to bottom.
		/// </summary>
		private string ReplaceImports(string filePath, string currOutput, string[] importKeys, CodeGeneratingRendererResult result)
		{
			var importsList = new List<Tuple<int, string, CodeGeneratingImportManager>>();
            
			foreach(var key in importKeys)
			{
				var helper = new CodeGeneratingRegexHelper(@"(?:(<!--)|(\/\/))\s*insert " + key + @"(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end " + key + @"(?:(\s*-->)?)((\r\n)|(\n))");
                currOutput = helper.Execute(currOutput, (Func<int, string> getGroups, int start, int length) => 
				{
					var managers = result.GetImportsForKey(key);
					CodeGeneratingImportManager manager = new CodeGeneratingImportManager();

					foreach(var man in managers)
					{
						manager = CodeGeneratingImportManager.Merge(manager, man);
					}

					importsList.Add(new Tuple<int, string, CodeGeneratingImportManager>(start, key, manager));
					return null;
				});
			}

			// Sorting by start position means a block higher in the file claims a shared import,
			// and later blocks leave it out.
			importsList.Sort((m, m2) => { return m.Item1.CompareTo(m2.Item1); });

			var previous = new CodeGeneratingImportManager();
			foreach(var tuple in importsList)
			{
				var key = tuple.Item2;
				var manager = tuple.Item3;

				// If blocks A and B both import X, A writes X and B writes only what A did not.
				var toWrite = manager.RemoveDuplicates(previous);
				previous = CodeGeneratingImportManager.Merge(previous, manager);

				var helper = new CodeGeneratingRegexHelper(@"(?:(<!--)|(\/\/))\s*insert " + key + @"(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end " + key + @"(?:(\s*-->)?)((\r\n)|(\n))");
                currOutput = helper.Execute(currOutput, (Func<int, string> getGroups, int start, int length) => 
				{
					// The text comes from GetImportsContent, and non-empty text is indented to the
					// block's column.
					var toReplace = GetImportsContent(filePath, toWrite, result);
					if (toReplace != null && toReplace.Length > 0)
						toReplace = AdjustContentTabbing(toReplace, currOutput, start, result);

					return toReplace;
				});
			}


			return currOutput;
		}

		/// <summary>
		/// Scans back from the marker to the previous newline, collecting every space and tab on
		/// that line in reverse order. Only mixed spaces and tabs are affected by that order. The
		/// first content line stays unprefixed because it replaces the marker in place; later lines
		/// get the prefix. Content "a\nb\n" at a marker indented four spaces gives "a", newline, "
		/// b", newline.
		/// </summary>
		private string AdjustContentTabbing(string content, string currOutput, int start, CodeGeneratingRendererResult result)
		{
			int i = start;
			string tabbing = "";
			// The loop stops before index 0, so the first character of the output is never
			// examined.
			for (; i > 0; i--)
			{
				if (currOutput[i] == ' ')
				{
					tabbing = tabbing + " ";
				}

				if (currOutput[i] == '\t')
				{
					tabbing = tabbing + "\t";
				}

				if (currOutput[i] == '\n')
					break;
			}

			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			string[] contentLines = content.Replace("\r\n", "\n").Split('\n');
			for (int j = 0; j < contentLines.Length; j++)
			{
				// A trailing empty piece from a final line break is skipped, since AppendLine
				// already ends every line.
				if (j == contentLines.Length - 1 && contentLines[j].Length == 0)
					continue;

				var currLine = contentLines[j];
				if (j > 0)
				{
					builder.Append(tabbing);
				}

				builder.AppendLine(currLine);
			}

			return builder.ToString();
		}

		/// <summary>
		/// Package imports win when present. Otherwise usings are written, in Razor form for paths
		/// ending in ".razor".
		/// </summary>
		private string GetImportsContent(string filePath, CodeGeneratingImportManager toWrite, CodeGeneratingRendererResult result)
		{
			if(toWrite.HasPackageImports)
			{
				return toWrite.PackageImportsToString();
			}

			bool razor = false;
			if(filePath.EndsWith(".razor"))
			{
				razor = true;
			}

			return toWrite.UsingsToString(razor);
		}

		/// <summary>
		/// Every insert/end block for the key is replaced with its content, indented to the block's
		/// column, and both markers go with it.
		/// </summary>
		private string ReplaceContent(string currOutput, string key, string content, CodeGeneratingRendererResult result)
		{
			var helper = new CodeGeneratingRegexHelper(@"(?:(<!--)|(\/\/))\s*insert " + key + @"(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end " + key + @"(?:(\s*-->)?)((\r\n)|(\n))");
            currOutput = helper.Execute(currOutput, (Func<int, string> getGroups, int start, int length) => 
			{
				if (content != null && content.Length > 0)
					content = AdjustContentTabbing(content, currOutput, start, result);

				return content;
			});

			return currOutput;
		}
	}
}
