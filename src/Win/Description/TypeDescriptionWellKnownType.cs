/*
 * Internal categories that type descriptions use for values, covering primitives, dates, geometry,
 * brushes and colors, collections, templates, and references to methods, events, data and
 * templates.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    internal enum TypeDescriptionWellKnownType
    {
        Void,
        Number,
        String,
        Date,
        Brush,
        Color,
        BrushCollection,
        Boolean,
        ExportedType,
        Collection,
        Array,
        Point,
        Size,
        IList,
        Rect,
        DataTemplate,
        ColorCollection,
        Unknown,
        MethodRef,
        EventRef,
        DataRef,
        TimeSpan,
        TemplateRef,
        DoubleCollection
    }
}
