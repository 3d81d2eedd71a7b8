/*
 * Abstracts the platform-specific operations a component renderer needs: resolving type names to
 * runtime types, creating objects and typed collections, reading and writing properties, editing
 * collections by index, and clearing or replacing the root content of a container. Most members
 * take an untyped container or target plus TypeDescriptionContext or TypeDescriptionMetadata, so
 * callers never touch platform types directly. The container-level methods ClearContainer,
 * ReplaceRootItem and RemoveRootItem report their outcome through a bool continueAction instead of
 * a return value, so the work may finish after the call returns. OnUIThread gives callers a way to
 * run an action on the container's UI thread.
 */
using Infragistics.Portable.Runtime;
using System;
namespace Infragistics.Win.Description
{
    internal interface IComponentRendererAdapter
    {
        #region GetObjectType
        System.Type GetObjectType(string type, TypeDescriptionContext context);
        #endregion

        #region GetDescriptionObjectType
        System.Type GetDescriptionObjectType(string type, TypeDescriptionContext context);
        #endregion
        #region CreateObject
        object CreateObject(string type, object container, TypeDescriptionContext context);
        #endregion
        #region CreateColorCollection
        /// <summary>
        /// Collection factories take untyped arrays and return an untyped platform collection
        /// object.
        /// </summary>
        object CreateColorCollection(object[] colors);
        #endregion
        #region CreateBrushCollection
        object CreateBrushCollection(object[] brushes);
        #endregion
        #region CreateDoubleCollection
        object CreateDoubleCollection(object[] lengths);
        #endregion

        #region CoerceToEnum
        /// <summary>
        /// Converts a string value into a value of the enum named by type, resolved within the
        /// given context.
        /// </summary>
        object CoerceToEnum(string type, TypeDescriptionContext context, string value);
        #endregion
        #region OnUIThread
        void OnUIThread(object container, System.Action action);
        #endregion
        #region SetOrUpdateCollectionOnTarget
        void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value);
        #endregion

        #region OnPendingRef
        void OnPendingRef(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef);
        #endregion
        #region SetPropertyValue
        /// <summary>
        /// Receives the old value alongside the new one, together with the DescriptionRef the value
        /// came from.
        /// </summary>
        void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object oldValue, DescriptionRef sourceRef);
        #endregion
        #region GetPropertyValue
        object GetPropertyValue(object target, string propertyName);
        #endregion

        #region ForPropertyValueItem
        void ForPropertyValueItem(object target, string propertyName, System.Action<object> forItem);
        #endregion

        #region ClearContainer
        /// <summary>
        /// continueAction receives a bool outcome once clearing is done; callers that chain work
        /// should continue inside it.
        /// </summary>
        void ClearContainer(object container, TypeDescriptionContext context, System.Action<bool> continueAction);
        #endregion
        #region GetRootObject
        object GetRootObject(object container);
        #endregion
        #region ClearCollection
        void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata);
        #endregion
        #region AddItemToCollection
        /// <summary>
        /// Insert and replace take the target position as newIndex; removal below takes the
        /// existing position as oldIndex.
        /// </summary>
        void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);
        #endregion
        #region ResetPropertyOnTarget
        void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target);
        #endregion
        #region ReplaceItemInCollection
        void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);
        #endregion
        #region RemoveItemFromCollection
        void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex);
        #endregion
        #region ReplaceRootItem
        void ReplaceRootItem(object container, string type, TypeDescriptionContext context, System.Action<bool> continueAction);
        #endregion
        #region RemoveRootItem
        void RemoveRootItem(object container, TypeDescriptionContext context, System.Action<bool> continueAction);
        #endregion
        #region FlushChanges
        void FlushChanges(object container);
        #endregion
    }
}
