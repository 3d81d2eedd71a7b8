/*
 * Base for the per-platform emitters that turn a tree of described component properties into
 * source text. Callers drive BeginType and EndType, EmitProperty and the name-stack methods in
 * nesting order, and subclasses override the virtual hooks to write into the main writer and the
 * three binding writers. GetValueAsString maps each property to literal text by its well-known
 * type. Values the platform needs set in code are converted by a separate code-behind emitter,
 * whose output and imported type names are folded back into this one. After emission, the Collect
 * methods copy the binding text and imported types into builders and an import manager owned by
 * the caller.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Keeps a stack of open type names and a parallel pair of stacks for the current instance name
    /// and whether that name was generated, so types must be begun and ended, and names pushed and
    /// popped, in strict nesting order.
    /// </summary>
    internal abstract class CodeGeneratingComponentRendererCodeEmitter
    {
        #region Class Definition/vars

        private CodeGenerationRendererOptions
            _options;

        /// <summary>
        /// Shared with every code-behind emitter made by GetCodeBehindEmitter, so the platform,
        /// auto-name allocation and tracked bindings are common to the whole generation run.
        /// </summary>
        private CodeGeneratingRendererResult
            _result;

        private List<CodeGenerationItemBuilderPropertyInfo>
            _bindings = new List<CodeGenerationItemBuilderPropertyInfo>();

        /// <summary>
        /// Type names gathered through AddTypeImport and copied from nested emitters in
        /// ConvertItem; repeats are kept, and the list is handed out only through CollectImports.
        /// </summary>
        private List<string>
            _importedTypes = new List<string>();

        /// <summary>
        /// Main output; ToString returns its text, which is how ConvertItem reads a nested
        /// emitter's result.
        /// </summary>
        private CodeGeneratingCodeWriter
            _writer;

        /// <summary>
        /// This writer and the next two hold binding output kept apart from the main text; the
        /// Collect methods copy each one into a caller's builder.
        /// </summary>
        private CodeGeneratingCodeWriter
            _bindingCodeWriter;

        private CodeGeneratingCodeWriter
            _bindingInitCodeWriter;

        private CodeGeneratingCodeWriter
            _bindingFieldsWriter;

        /// <summary>
        /// When true, MustSetInCode always answers false, so values are never passed on to a
        /// further code-behind emitter, and AlwaysNeedsAutoName becomes true.
        /// </summary>
        protected abstract bool IsCodeBehind { get; }
        #endregion //Class Definition/vars

        #region Protected

        /// <summary>
        /// Platform-specific component name prefix, for example Igx for Angular; a platform without
        /// a case yields an empty string.
        /// </summary>
        protected virtual string ComponentPrefix
        {
            get
            {
                switch (_result.Platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "Igx";
                    case CodeGenerationTargetPlatforms.React:
                        return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "Igc";
                    case CodeGenerationTargetPlatforms.WindowsForms:
                        return "Ultra";
                    case CodeGenerationTargetPlatforms.WPF:
                        return "Xam";
                    case CodeGenerationTargetPlatforms.Blazor:
                        return "Igb";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Only Angular and WebComponents get a suffix; every other platform, including Blazor,
        /// which has no case here, gets an empty string.
        /// </summary>
        protected virtual string ComponentSuffix
        {
            get
            {
                switch (_result.Platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "Component";
                    case CodeGenerationTargetPlatforms.React:
                        return "";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "Component";
                    case CodeGenerationTargetPlatforms.WindowsForms:
                        return "";
                    case CodeGenerationTargetPlatforms.WPF:
                        return "";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Lower-case platform key for the three web platforms only; all other platforms map to an
        /// empty string.
        /// </summary>
        protected string PlatformLower
        {
            get
            {
                switch (_result.Platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "angular";
                    case CodeGenerationTargetPlatforms.React:
                        return "react";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "webcomponents";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Supplies a fresh emitter for one nested item during ConvertToCodeBinding. It receives
        /// this emitter's options and shared result, and a new one is requested for each item, so
        /// writers and name stacks are not shared between items.
        /// </summary>
        protected abstract CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result);

        #endregion // Protected

        #region Properties

        protected CodeGenerationRendererOptions Options
        {
            get { return _options; }
        }

        /// <summary>
        /// Records the binding on the shared result rather than on this emitter, so bindings from
        /// nested code-behind emitters reach the same place.
        /// </summary>
        protected void TrackBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            _result.TrackBinding(val);
        }

        protected CodeGeneratingRendererResult Result
        {
            get { return _result; }
        }

        protected CodeGeneratingCodeWriter Writer
        {
            get { return _writer; }
        }

        protected CodeGeneratingCodeWriter BindingCodeWriter
        {
            get { return _bindingCodeWriter; }
        }

        protected CodeGeneratingCodeWriter BindingInitCodeWriter
        {
            get { return _bindingInitCodeWriter; }
        }

        protected CodeGeneratingCodeWriter BindingFieldsWriter
        {
            get { return _bindingFieldsWriter; }
        }

        #endregion //Properties

        #region Public

        /// <summary>
        /// All four writers are built from the same options, so they share the same formatting
        /// settings.
        /// </summary>
        public CodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;
            _writer = new CodeGeneratingCodeWriter(_options);
            _bindingCodeWriter = new CodeGeneratingCodeWriter(_options);
            _bindingInitCodeWriter = new CodeGeneratingCodeWriter(_options);
            _bindingFieldsWriter = new CodeGeneratingCodeWriter(_options);
        }

        /// <summary>
        /// Null and the placeholder type any are skipped; a repeated name is added again.
        /// </summary>
        protected void AddTypeImport(string typeName)
        {
            if (typeName == null || typeName == "any")
                return;

            _importedTypes.Add(typeName);
        }

        /// <summary>
        /// Returns true when the property's metadata lists this emitter's platform among the
        /// platforms whose value must be set in code. Entries are parsed case-insensitively and
        /// unparseable ones are skipped; for example, a list of react and angular on a React run
        /// gives true. A code-behind emitter always gives false, which stops nested conversion from
        /// recursing.
        /// </summary>
        protected internal virtual bool MustSetInCode(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (IsCodeBehind)
                return false;

            if (context.HasMustSetInCodePlatforms(val.MetaData.OwningType, val.MetaData.PropertyName))
            {
                string[] platforms = context.GetMustSetInCodePlatforms(val.MetaData.OwningType, val.MetaData.PropertyName);

                foreach (string item in platforms)
                {
                    CodeGenerationTargetPlatforms cgPlatform;
                    if(Enum.TryParse(item, true, out cgPlatform))
                    {
                        if (cgPlatform == this._result.Platform)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A property counts as a binding in two cases: it is a data, event, template or method
        /// reference that has a source reference, or it is an exported type, collection or array
        /// that MustSetInCode says must be set in code.
        /// </summary>
        protected internal bool IsBinding(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.MetaData != null)
            {
                // bindings
                if (val.MetaData.KnownType == TypeDescriptionWellKnownType.DataRef ||
                    val.MetaData.KnownType == TypeDescriptionWellKnownType.EventRef ||
                    val.MetaData.KnownType == TypeDescriptionWellKnownType.TemplateRef ||
                    val.MetaData.KnownType == TypeDescriptionWellKnownType.MethodRef
                    )
                {
                    if (val.SourceRef != null)
                        return true;
                }
            }


            if (val.MetaData != null)
            {
                // settings...
                if (val.MetaData.KnownType == TypeDescriptionWellKnownType.ExportedType ||
                    val.MetaData.KnownType == TypeDescriptionWellKnownType.Collection ||
                    val.MetaData.KnownType == TypeDescriptionWellKnownType.Array)
                {
                    if (MustSetInCode(context, val))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Narrower test than IsBinding: it accepts only event references that carry a source
        /// reference.
        /// </summary>
        protected internal bool IsEventBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.MetaData != null &&
                    val.MetaData.KnownType == TypeDescriptionWellKnownType.EventRef &&
                    val.SourceRef != null)
                return true;

            return false;
        }

        /// <summary>
        /// Name of the innermost open type; Stack.Peek throws when the stack is empty, so this
        /// needs a BeginType whose matching EndType has not yet run.
        /// </summary>
        protected string CurrentTypeName
        {
            get { return _typeNames.Peek(); }
        }

        Stack<String>
            _typeNames = new Stack<string>();

        Stack<String>
            _currentName = new Stack<string>();

        /// <summary>
        /// Kept in step with _currentName: PushName and PushAutoName push one entry on each stack,
        /// and PopAutoName pops both.
        /// </summary>
        Stack<Boolean>
            _hasAutoName = new Stack<bool>();

        /// <summary>
        /// Overrides need to call this base so that CurrentTypeName, CurrentName and IsRoot see the
        /// type; EndType pops it again.
        /// </summary>
        public virtual void BeginType(string typeName, string originalType, TypeDescriptionContext context)
        {
            _typeNames.Push(typeName);
        }

        public virtual void StartSubProperties()
        {

        }

        public virtual void EndSubProperties(int subPropCount)
        {
        }
        
        public virtual void EndType(string typeName)
        {
            _typeNames.Pop();
        }

        public virtual void EmitProperty(int simplePropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {

        }

        /// <summary>
        /// Sub-properties take the same path as simple properties, with subPropCount passed as the
        /// count argument.
        /// </summary>
        public virtual void EmitSubProperty(int subPropCount, string prop, CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context)
        {
            this.EmitProperty(subPropCount, prop, val, context);
        }

        public override string ToString()
        {
            return _writer.ToString();
        }

        #endregion // Public Methods

        #region Virtual

        protected virtual string GetNullString()
        {
            return "null";
        }

        /// <summary>
        /// Maps a property value to its literal text for the target platform. Without metadata the
        /// value is cast straight to string, so it must already be a string or null. A special
        /// value is resolved first and written back into val.Value, so the property keeps the
        /// resolved value after this call. Each well-known type then picks its conversion. Types
        /// that must be set in code return the name of a generated code binding instead of a
        /// literal.
        /// </summary>
        protected virtual string GetValueAsString(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val, bool isPascal)
        {
            if (val.MetaData == null)
                return (string)val.Value;

            // here we have a chance to resolve special values.
            if (val.Value is CodeGenerationSpecialValue)
            {
                val.Value = ResolveSpecialValue(val);
            }

            var knownType = val.MetaData.KnownType;
            switch (knownType)
            {
                // Arrays and double collections that must be set in code become code bindings;
                // otherwise the subclass's array literal is used.
                case TypeDescriptionWellKnownType.Array:
                    // Arrays != Collections
                    if (MustSetInCode(context, val))
                        return ConvertToCodeBinding(context, val);

                    return GetArrayLiteral(context, val);
                case TypeDescriptionWellKnownType.DoubleCollection:
                    // Arrays != Collections
                    if (MustSetInCode(context, val))
                        return ConvertToCodeBinding(context, val);

                    return GetArrayLiteral(context, val);
                case TypeDescriptionWellKnownType.Boolean:
                    {
                        // Always writes lower-case true or false, whatever the culture.
                        if (((Boolean)val.Value))
                            return "true";
                        else
                            return "false";
                    }
                case TypeDescriptionWellKnownType.Brush:
                    return BrushToString(val);
                // Brushes are converted one by one and joined with single spaces. Two brushes give
                // their two color strings separated by one space, and an empty list gives an empty
                // string.
                case TypeDescriptionWellKnownType.BrushCollection:
                    {
                        string collectionValue = "";
                        System.Collections.IList lstBrushes = (System.Collections.IList)val.Value;
                        for (int i = 0; i < lstBrushes.Count; i++)
                        {
                            if (i >= 1)
                            {
                                collectionValue += " ";
                            }

                            collectionValue += BrushObjectToString(lstBrushes[i]);
                        }

                        return collectionValue;
                    }
                // A collection has no literal form here, so its only outcome is a code binding.
                case TypeDescriptionWellKnownType.Collection:
                    // Collection != Array
                    if (MustSetInCode(context, val))
                        return ConvertToCodeBinding(context, val);

                    throw new NotSupportedException("shouldn't get here");

                case TypeDescriptionWellKnownType.Color:
                    return ColorToString(val);
                case TypeDescriptionWellKnownType.ColorCollection:
                    {
                        string collectionValue = "";
                        System.Collections.IList lstColors = (System.Collections.IList)val.Value;
                        for (int i = 0; i < lstColors.Count; i++)
                        {
                            if (i >= 1)
                            {
                                collectionValue += " ";
                            }

                            collectionValue += ColorObjectToString(lstColors[i]);
                        }

                        return collectionValue;
                    }
                // A source reference wins. A null value without one gives the null text, and a
                // non-null value without one breaks out of the switch and yields an empty string.
                case TypeDescriptionWellKnownType.DataRef:
                    if (val.SourceRef != null)
                        return GetSourceRef(val);
                    else if (val.Value == null)
                    {
                        return GetNullString();
                    }
                    break;
                case TypeDescriptionWellKnownType.TemplateRef:
                    if (val.SourceRef != null)
                        return GetSourceRef(val);
                    else if (val.Value == null)
                    {
                        return GetNullString();
                    }
                    break;
                case TypeDescriptionWellKnownType.DataTemplate:
                    throw new NotSupportedException("need to figure this out");
                case TypeDescriptionWellKnownType.Date:
                    throw new NotSupportedException("need to figure this out");
                // Without a source reference the null text is returned, even when a value is set.
                case TypeDescriptionWellKnownType.EventRef:
                    if (val.SourceRef != null)
                        return GetEventReference(val);
                    return GetNullString();
                // Checked in order: a string external type is written as an enum value, then a
                // source reference as its name, and otherwise the value is emitted as code when
                // the platform requires it.
                case TypeDescriptionWellKnownType.ExportedType:
                    // NOTE - Nothing in TS should be an exported type other than enums (and maybe strings?) - native type - should be something else
                    if (val.MetaData.SpecificExternalType == "string")
                        return GetEnumValue(val);

                    if (val.SourceRef != null)
                        return GetExportedTypeReference(val);

                    if (MustSetInCode(context, val))
                        return ConvertToCodeBinding(context, val);

                    throw new NotSupportedException("shouldn't get here");

                case TypeDescriptionWellKnownType.IList:
                    throw new NotSupportedException("shouldn't get here");

                case TypeDescriptionWellKnownType.MethodRef:
                    if (val.SourceRef != null)
                        return GetMethodReference(val);
                    return GetNullString();
                // Invariant culture keeps the decimal point fixed, so 1.5 is written as 1.5 and
                // not 1,5 under a comma-decimal culture.
                case TypeDescriptionWellKnownType.Number:
                    {
                        return Convert.ToString(val.Value, CultureInfo.InvariantCulture);
                    }
                // Written as X then Y with a comma and a space, so a point at 3 and 4 becomes 3,
                // 4.
                case TypeDescriptionWellKnownType.Point:
                    {
                        var pnt = (Infragistics.Portable.Point)val.Value;
                        return pnt.X.ToString(CultureInfo.InvariantCulture) + ", " + pnt.Y.ToString(CultureInfo.InvariantCulture);
                    }
                // Order is left, top, width, height; a rect at 0,0 sized 10 by 20 becomes 0, 0,
                // 10, 20.
                case TypeDescriptionWellKnownType.Rect:
                    {
                        var rect = (Infragistics.Portable.Rect)val.Value;
                        return rect.Left.ToString(CultureInfo.InvariantCulture) + ", " + rect.Top.ToString(CultureInfo.InvariantCulture) + ", " + rect.Width.ToString(CultureInfo.InvariantCulture) + ", " + rect.Height.ToString(CultureInfo.InvariantCulture);
                    }
                case TypeDescriptionWellKnownType.Size:
                    {
                        var size = (Infragistics.Portable.Size)val.Value;
                        return size.Width.ToString(CultureInfo.InvariantCulture) + ", " + size.Height.ToString(CultureInfo.InvariantCulture);
                    }
                // The string is returned as is, with no quoting or escaping added.
                case TypeDescriptionWellKnownType.String:
                    {
                        if (val.Value == null)
                            return GetNullString();

                        return val.Value.ToString();
                    }
                case TypeDescriptionWellKnownType.TimeSpan:
                    return TimespanToString(val.Value);
                // Unlike the String case, this writes the literal null rather than calling
                // GetNullString, so overriding GetNullString does not change it.
                case TypeDescriptionWellKnownType.Unknown:
                    {
                        if (val.Value == null)
                            return "null";

                        return val.Value.ToString();
                    }
                case TypeDescriptionWellKnownType.Void:
                    throw new NotSupportedException("shouldn't get here");
            }

            // Reached by the reference cases that break out of the switch and by known types that
            // have no case here; both give an empty string.
            return "";
        }

        protected virtual string TimespanToString(object value)
        {
            if (value == null)
                return "";

            return value.ToString();
        }

        /// <summary>
        /// Produces the name under which a value is set in code and has subclasses emit the code
        /// for it. The name is resolved before anything is converted. A single item builder is
        /// emitted by its own code-behind emitter, then passed with its code to
        /// EmitConvertedCodeField, which may return a different name. For an array, each
        /// item-builder element is emitted separately, and the collected items and code blocks go
        /// to EmitConvertedCodeFieldFromArray. Any other value only has its name resolved.
        /// </summary>
        protected virtual string ConvertToCodeBinding(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            // Resolve  binding (this should resolve CodeGenerationItemBuilder
            var resolvedValName = ResolveConvertedBindingName(context, val);

            if (val.Value != null && val.Value is CodeGenerationItemBuilder) // CodeGenerationItemBuilders...
            {

                // Need to setup a new CodeGenerationItemBuilder
                var item = (CodeGenerationItemBuilder)val.Value;

                var itemEmitter = GetCodeBehindEmitter(_options, _result);

                var converted = ConvertItem(resolvedValName, item, itemEmitter);

                resolvedValName = EmitConvertedCodeField(context, item, converted, resolvedValName);

            }
            else
            if (val.Value != null && val.Value is Array) // arrays
            {
                // Elements are copied into an object array, so arrays of value types such as
                // double[] are boxed element by element.
                object[] arr = new object[((Array)val.Value).Length];
                ((Array)val.Value).CopyTo(arr, 0);

                var items = new List<CodeGenerationItemBuilder>();
                var converteds = new List<string>();

                // Elements that are not item builders are skipped, so the items and code lists
                // line up with each other but not with the array's indexes.
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i] is CodeGenerationItemBuilder)
                    {
                        var itemEmitter = GetCodeBehindEmitter(_options, _result);

                        // Each element is named after its own name, or failing that an auto name
                        // from its type. If that equals the array's resolved name, the index is
                        // appended, so element 2 named axis under an array named axis becomes
                        // axis_2.
                        var valName = resolvedValName;

                        var itemName = ((CodeGenerationItemBuilder)arr[i]).GetNameIfPresent();
                        if (itemName == null)
                        {
                            itemName = ((CodeGenerationItemBuilder)arr[i]).GetItemType();
                            itemName = GetAutoName(itemName);
                        }

                        if (itemName != null)
                        {
                            if (itemName != valName)
                            {
                                valName = itemName;
                            }
                            else
                            {
                                valName = resolvedValName + "_" + i;
                            }
                        }

                        var converted = ConvertItem(valName, (CodeGenerationItemBuilder)arr[i], itemEmitter);
                        
                        items.Add((CodeGenerationItemBuilder)arr[i]);
                        converteds.Add(converted);
                    }
                }

                resolvedValName = EmitConvertedCodeFieldFromArray(val, context, items, converteds, resolvedValName);
            }

            return resolvedValName;
        }

        /// <summary>
        /// The suggested root name must be set before Emit so the nested emitter can use it.
        /// Imports collected by the nested emitter are copied into this one, so CollectImports on
        /// this emitter also reports them.
        /// </summary>
        private string ConvertItem(string name, CodeGenerationItemBuilder item, CodeGeneratingComponentRendererCodeEmitter emitter)
        {
            item.SuggestedRootName = name;
            item.Emit(emitter, true);
            var result = emitter.ToString();
            foreach (var exp in emitter._importedTypes)
            {
                this._importedTypes.Add(exp);
            }

            return result;
        }

        /// <summary>
        /// Hook for writing the field that holds a converted item; the returned name replaces the
        /// resolved one, and the base returns it unchanged.
        /// </summary>
        protected virtual string EmitConvertedCodeField(TypeDescriptionContext context, CodeGenerationItemBuilder item, string codeBlock, string name)
        {
            return name;
        }

        protected virtual string EmitConvertedCodeFieldFromArray(CodeGenerationItemBuilderPropertyInfo val, TypeDescriptionContext context, List<CodeGenerationItemBuilder> items, List<string> codeBlocks, string name)
        {
            return name;
        }

        /// <summary>
        /// Chooses a field name for a value set in code. Null gives the null text. An item builder
        /// gives its own name, or an auto name from its type. A list is named the same way from its
        /// first element when that element is an item builder, and otherwise gets an auto name from
        /// the property name.
        /// </summary>
        protected virtual string ResolveConvertedBindingName(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
            {
                return GetNullString();
            }

            // Fields
            if (val.Value is CodeGenerationItemBuilder)
            {
                var itemName = ((CodeGenerationItemBuilder)val.Value).GetNameIfPresent();
                if (itemName != null)
                {
                    return itemName;
                }

                var itemType = ((CodeGenerationItemBuilder)val.Value).GetItemType();

                return GetAutoName(itemType);
            }
            else if (val.Value is System.Collections.IList)
            {
                // System.Array implements IList, so arrays are handled here too; an empty list
                // falls back to the property name.
                System.Collections.IList lstColors = (System.Collections.IList)val.Value;

                if (lstColors.Count > 0 && lstColors[0] is CodeGenerationItemBuilder)
                {
                    var cgb = lstColors[0];
                    var itemName = ((CodeGenerationItemBuilder)cgb).GetNameIfPresent();
                    if (itemName != null)
                    {
                        return itemName;
                    }

                    var itemType = ((CodeGenerationItemBuilder)cgb).GetItemType();

                    return GetAutoName(itemType);
                }
                else
                {
                    return GetAutoName(val.MetaData.PropertyName);
                }
            }
            else if (val.Value is System.Array)
            {
                object[] arrColors = (object[])val.Value;
                if (arrColors.Length > 0 && arrColors[0] is CodeGenerationItemBuilder)
                {
                    var itemName = ((CodeGenerationItemBuilder)val.Value).GetNameIfPresent();
                    if (itemName != null)
                    {
                        return itemName;
                    }

                    var itemType = ((CodeGenerationItemBuilder)val.Value).GetItemType();

                    return GetAutoName(itemType);
                }
                else
                {
                    return GetAutoName(val.MetaData.PropertyName);
                }
            }

            return GetNullString();
        }

        protected virtual string GetArrayLiteral(TypeDescriptionContext context, CodeGenerationItemBuilderPropertyInfo val)
        {
            return "";
        }

        protected virtual object ResolveSpecialValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            return val.Value;
        }

        /// <summary>
        /// A named source with a system value becomes an element binding, and any other named
        /// source becomes a ref binding; an empty name gives the null text.
        /// </summary>
        string GetSourceRef(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (String.IsNullOrEmpty(val.SourceRef.Name) == false)
            {
                if (val.SourceRef.HasSystemValue)
                {
                    return GetElementBinding(val);
                }
                else
                {
                    return GetRefBinding(val);
                }
            }

            return GetNullString();
        }

        /// <summary>
        /// Same test that GetSourceRef uses to choose GetElementBinding.
        /// </summary>
        protected bool IsElementRef(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.SourceRef != null &&
                    String.IsNullOrEmpty(val.SourceRef.Name) == false &&
                    val.SourceRef.HasSystemValue)
                return true;

            return false;
        }

        protected virtual string GetRefBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "";
        }

        protected virtual string GetElementBinding(CodeGenerationItemBuilderPropertyInfo val)
        {
            return "";
        }

        /// <summary>
        /// Returns the referenced name verbatim, or the null text when the name is empty.
        /// </summary>
        string GetExportedTypeReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (String.IsNullOrEmpty(val.SourceRef.Name) == false)
            {
                return val.SourceRef.Name;
            }

            return GetNullString();
        }

        protected virtual string GetEnumValue(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
                return "";

            return val.Value.ToString();
        }

        /// <summary>
        /// Method references follow the event path, so they are also tracked as bindings.
        /// </summary>
        protected virtual string GetMethodReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            return GetEventReference(val);
        }

        /// <summary>
        /// The binding is tracked only when the source name is non-empty; an empty name returns the
        /// null text without tracking anything.
        /// </summary>
        protected virtual string GetEventReference(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (String.IsNullOrEmpty(val.SourceRef.Name) == false)
            {
                TrackBinding(val);
                return val.SourceRef.Name;
            }

            return GetNullString();
        }

        protected virtual bool UseRgba
        {
            get { return false; }
        }

        /// <summary>
        /// The value must be a Color, or the cast throws.
        /// </summary>
        protected virtual string ColorToString(CodeGenerationItemBuilderPropertyInfo val)
        {
            return ColorUtil.ColorToString(((Color)val.Value), UseRgba);
        }

        protected virtual string ColorObjectToString(Object val)
        {
            return ColorUtil.ColorToString(((Color)val), UseRgba);
        }

        /// <summary>
        /// Only the brush's Color is written; a null brush gives an empty string.
        /// </summary>
        protected virtual string BrushToString(CodeGenerationItemBuilderPropertyInfo val)
        {
            if (val.Value == null)
                return "";

            return ColorUtil.ColorToString(((Brush)val.Value).Color, UseRgba);
        }

        protected virtual string BrushObjectToString(Object val)
        {
            if (val == null)
                return "";

            return ColorUtil.ColorToString(((Brush)val).Color, UseRgba);
        }

        #endregion //Virtual

        #region Name Management

        /// <summary>
        /// A name pushed here is marked as not generated, so HasAutoName stays false until it is
        /// popped.
        /// </summary>
        public void PushName(string value)
        {
            _currentName.Push(value);
            _hasAutoName.Push(false);
        }

        /// <summary>
        /// Passes in a typename that is keys into the auto name generator
        /// </summary>
        /// <param name="typeName"></param>
        public void PushAutoName(string typeName)
        {
            // The generated name comes from the shared result through GetAutoName before it is
            // pushed.
            var name = GetAutoName(typeName);
            _currentName.Push(name);
            _hasAutoName.Push(true);
        }

        /// <summary>
        /// Removes every occurrence of Prefix and of Component from the type name, camelifies the
        /// rest and asks the shared result for the final name. With a prefix of Igx, for example,
        /// IgxCategoryChartComponent is reduced to CategoryChart before camelifying.
        /// </summary>
        private string GetAutoName(string typeName)
        {
            var autoName = typeName.Replace(this.Prefix, "").Replace("Component", "");

            autoName = CodeGeneratingComponentRenderer.Camelify(autoName);
            return _result.GetAutoName(autoName);
        }

        /// <summary>
        /// Pops both stacks and keeps the removed name in LastPoppedName.
        /// </summary>
        public void PopAutoName()
        {
            LastPoppedName = _currentName.Pop();
            _hasAutoName.Pop();
        }

        /// <summary>
        /// Stripped from type names by GetAutoName and CurrentName; subclasses supply the
        /// platform's prefix.
        /// </summary>
        protected virtual string Prefix
        {
            get { return ""; }
        }

        /// <summary>
        /// Top of the name stack when a name has been pushed. Otherwise it is derived from the
        /// current type the same way as in GetAutoName, but without consulting the shared result.
        /// </summary>
        protected internal string CurrentName
        {
            get
            {
                if (_currentName.Count > 0)
                    return _currentName.Peek();

                return CodeGeneratingComponentRenderer.Camelify((CurrentTypeName).Replace(this.Prefix, "").Replace("Component", ""));
            }
        }

        /// <summary>
        /// True only while exactly one type is open, that is, for the outermost component.
        /// </summary>
        protected bool IsRoot
        {
            get { return _typeNames.Count == 1; }
        }

        /// <summary>
        /// False when no name has been pushed; otherwise tells whether the innermost name was
        /// generated.
        /// </summary>
        protected bool HasAutoName
        {
            get
            {
                if (_hasAutoName.Count == 0)
                    return false;

                return _hasAutoName.Peek();
            }
        }

        protected bool HasCurrentName
        {
            get
            {
                if (_currentName.Count > 0)
                    return true;

                return false;
            }
        }

        public string PackageName { get; internal set; }


        public virtual bool UsesCamelProperties
        {
            get { return true; }
        }

        /// <summary>
        /// Set by PopAutoName and PopName.
        /// </summary>
        public string LastPoppedName { get; set; }

        /// <summary>
        /// Determines if elements like aria-properties should have a name sent to them.
        /// </summary>
        public virtual bool AlwaysNeedsAutoName
        {
            // Code-behind emitters always ask for generated names.
            get { return this.IsCodeBehind; }
        }

        /// <summary>
        /// Pops the name stack and records the removed name in LastPoppedName.
        /// </summary>
        public void PopName()
        {
            LastPoppedName = _currentName.Pop();
        }
        #endregion //Name Management

        #region Output

        /// <summary>
        /// Appends the binding field text only when there is some; the next two methods do the same
        /// for binding initialisation and binding code.
        /// </summary>
        public void CollectFields(StringBuilder fields)
        {
            var result = BindingFieldsWriter.ToString();

            if (result.Length > 0)
                fields.Append(result);
        }

        public void CollectInitBindings(StringBuilder bindings)
        {
            var result = BindingInitCodeWriter.ToString();

            if (result.Length > 0)
                bindings.Append(result);
        }

        public void CollectBindings(StringBuilder bindings)
        {
            var result = BindingCodeWriter.ToString();

            if (result.Length > 0)
                bindings.Append(result);
        }

        /// <summary>
        /// The override is called only when at least one type name has been recorded, including
        /// names copied from nested emitters.
        /// </summary>
        public virtual void CollectImports(TypeDescriptionContext context, CodeGeneratingImportManager imports)
        {
            if (_importedTypes.Count > 0)
            {
                CollectImportsOverride(context, this._importedTypes, imports);
            }
        }

        protected virtual void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {

        }

        #endregion //Output
    }
}
