/*
 * Registers the property editor's description types on one context: it calls the Register method
 * of eleven other description modules, then PropertyEditorDescriptionMetadata.Register.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers the descriptions of the property editor
    /// </summary>
    [DontObfuscate]
    public class PropertyEditorDescriptionModule
    {
        /// <summary>
        /// Registers description types
        /// </summary>
        /// <param name="context">Type context</param>
        public static void Register(TypeDescriptionContext context)
        {
            InputGroupDescriptionModule.Register(context);
            CheckboxDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
            MultiColumnComboBoxDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            // This module's name matches the element type of the Properties and ActualDataSource
            // arrays, and it runs before the editor's own metadata is registered.
            PropertyEditorPropertyDescriptionDescriptionModule.Register(context);
            PropertyEditorDescriptionMetadata.Register(context);
        }
    }
}
