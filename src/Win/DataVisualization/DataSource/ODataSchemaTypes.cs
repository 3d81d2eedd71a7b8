/*
 * Builds an in-memory model of OData service metadata from XML elements. Schema takes the entity
 * type and entity set element lists and fills two dictionaries keyed by name. Each Entity reads
 * its Property children into EntityProperty objects, which map the Edm type name to a .NET Type,
 * and reads its Key element into the primary key list. Each EntitySet splits its qualified
 * EntityType name into a namespace and an entity name. All loading happens in the constructors,
 * and the collection getters create their collections on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Infragistics.Win.DataVisualization.DataSource
{
    class Schema
    {
        /// <summary>
        /// Entities and entity sets, keyed by their Name attribute.
        /// </summary>
        Dictionary<string, Entity> _entities;
        Dictionary<string, EntitySet> _entitySets;
        
        internal Schema(string @namespace, XmlNodeList entityTypeElements,
                        XmlNodeList entitySetElements)
        {
            this.Namespace = @namespace;

            // Entities are loaded before entity sets; an EntitySet keeps its type name only as
            // text and is not linked to the Entity objects here.
            LoadEntities(entityTypeElements);
            LoadEntitySets(entitySetElements);
        }

        internal Dictionary<string, Entity> Entities
        {
            get
            {
                // Created on first access, so the property never returns null, even before
                // anything is loaded.
                if (_entities == null)
                    _entities = new Dictionary<string, Entity>();
                return _entities;
            }
        }

        internal Dictionary<string, EntitySet> EntitySets
        {
            get
            {
                if (_entitySets == null)
                    _entitySets = new Dictionary<string, EntitySet>();
                return _entitySets;
            }
        }

        internal string Namespace { get; private set; }

        void LoadEntities(XmlNodeList entityTypeElements)
        {
            foreach (XmlNode node in entityTypeElements)
            {
                // A node without a Name attribute makes this throw NullReferenceException, and a
                // repeated name makes Dictionary.Add throw ArgumentException.
                var entityName = node.Attributes["Name"].Value;
                var entity = new Entity(entityName, node);
                this.Entities.Add(entity.Name, entity);
            }
        }

        void LoadEntitySets(XmlNodeList entitySetElements)
        {
            foreach (XmlNode node in entitySetElements)
            {
                var entityName = node.Attributes["Name"].Value;
                // EntityType holds the qualified type name, which EntitySet splits.
                var entityType = node.Attributes["EntityType"].Value;
                var entity = new EntitySet(entityName, entityType);
                this.EntitySets.Add(entity.Name, entity);
            }
        }
    }

    class Entity
    {
        Dictionary<string, EntityProperty> _properties;
        List<string> _primaryKey;

        internal Entity(string name, XmlNode entityNode)
        {
            this.Name = name;

            // Properties are loaded before the primary key; the key lists only names from
            // PropertyRef elements, which are not checked against Properties.
            LoadProperties(entityNode);
            LoadPrimaryKey(entityNode);
        }

        internal string Name { get; private set; }
        internal Dictionary<string, EntityProperty> Properties
        {
            get
            {
                if (_properties == null)
                    _properties = new Dictionary<string, EntityProperty>();
                return _properties;
            }
        }
        internal List<string> PrimaryKey
        {
            get
            {
                if (_primaryKey == null)
                    _primaryKey = new List<string>();
                return _primaryKey;
            }
        }

        void LoadProperties(XmlNode entityNode)
        {
            foreach (XmlNode propNode in entityNode.ChildNodes)
            {
                // Only direct children whose Name is exactly "Property" count; other child
                // elements, such as Key, are skipped.
                if (propNode.Name == "Property")
                {
                    string propName = (string)propNode.Attributes["Name"].Value;
                    string schemaType = (string)propNode.Attributes["Type"].Value;
                    // A repeated property name throws ArgumentException.
                    this.Properties.Add(propName,
                        new EntityProperty(propName, schemaType));
                }
            }
        }
        void LoadPrimaryKey(XmlNode entityNode)
        {
            foreach (XmlNode node in entityNode.ChildNodes)
            {
                // Every Key element is read, and its PropertyRef names are added in document
                // order, so multi-column keys keep their column order.
                if (node.Name == "Key")
                {
                    foreach (XmlNode keyNode in node.ChildNodes)
                    {
                        if (keyNode.Name == "PropertyRef")
                        {
                            this.PrimaryKey.Add(keyNode.Attributes["Name"].Value);
                        }
                    }
                }
            }
        }
    }

    class EntityProperty
    {
        internal EntityProperty(string name, string schemaType)
        {
            this.Name = name;
            // Type is derived from the Edm name once, at construction.
            this.Type = GetTypeFromSchemaType(schemaType);
        }
        internal string Name { get; private set; }
        internal bool IsNullable { get; private set; }
        internal Type Type { get; private set; }

        /// <summary>
        /// Maps an Edm primitive type name to a .NET type: Edm.Binary becomes Object, Edm.Float and
        /// Edm.Single both become Single, Edm.Time becomes DateTime, and any unlisted name,
        /// including null, becomes String.
        /// </summary>
        Type GetTypeFromSchemaType(string schemaType)
        {
            switch (schemaType)
            {
                case "Edm.Binary": return typeof(System.Object);
                case "Edm.Boolean": return typeof(System.Boolean);
                case "Edm.Byte": return typeof(System.Byte);
                case "Edm.DateTime": return typeof(System.DateTime);
                case "Edm.DateTimeOffset": return typeof(System.DateTimeOffset);
                case "Edm.Decimal": return typeof(System.Decimal);
                case "Edm.Double": return typeof(System.Double);
                case "Edm.Float": case "Edm.Single": return typeof(System.Single);
                case "Edm.Guid": return typeof(System.Guid);
                case "Edm.Int16": return typeof(System.Int16);
                case "Edm.Int32": return typeof(System.Int32);
                case "Edm.Int64": return typeof(System.Int64);
                case "Edm.SByte": return typeof(System.SByte);
                case "Edm.String": return typeof(System.String);
                case "Edm.Time": return typeof(System.DateTime);
                default: return typeof(System.String);
            }
        }
    }

    class EntitySet
    {
        internal EntitySet(string name, string entityType)
        {
            this.Name = name;
            this.EntityType = entityType;

            // Splits a qualified name into namespace and entity name; e.g. "Shop.Order" gives
            // "Shop" and "Order".
            if (entityType.Contains("."))
            {
                var split = entityType.Split(new char[] { '.' });
                if (split.Length == 2)
                {
                    this.EntityNamespace = split[0];
                    this.EntityName = split[1];
                }
                else
                {
                    // With more than one dot, the last dot separates them, so "A.B.Order" gives
                    // the namespace "A.B" and the name "Order".
                    int indexOfLast = entityType.LastIndexOf(".");
                    this.EntityNamespace = entityType.Substring(0, indexOfLast);
                    this.EntityName = entityType.Substring(indexOfLast + 1);
                }
            }
            else
            {
                // With no dot, the whole name is used as both the namespace and the entity name.
                this.EntityNamespace = entityType;
                this.EntityName = entityType;
            }
        }

        internal string EntityName { get; private set; }
        internal string EntityNamespace { get; private set; }
        internal string EntityType { get; private set; }
        internal string Name { get; private set; }
    }
}
