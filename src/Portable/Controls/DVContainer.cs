/*
 * A single process-wide registry that maps a type's simple Name to a factory delegate.
 * RegisterFactory stores a factory, and CreateInstance looks one up by the same Name key and calls
 * it.
 */
namespace Infragistics.Portable.Controls
{
    using Infragistics.Collections;
    using Infragistics.Portable.Input;
    using Infragistics.Portable.Runtime;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Enables building of ComponentViews based on interfaces.
    /// </summary>
    
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [DontObfuscate]
    class DVContainer
    {
        static DVContainer _instance;
        /// <summary>
        /// Creates the one instance on first access; the private constructor prevents any other
        /// instance.
        /// </summary>
        public static DVContainer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DVContainer();
                }
                return _instance;
            }
        }

        private Dictionary<string, Func<object>> _factories = new Dictionary<string, Func<object>>();
        
        private DVContainer()
        {
        }

        /// <summary>
        /// Registers a creation delegate for a type.
        /// </summary>
        /// <param name="interfaceType">A type.</param>
        /// <param name="createInstance">A delegate that creates an instance of the type.</param>
        public void RegisterFactory(Type interfaceType, Func<object> createInstance)
        {
            lock (_factories)
            {
                // Keyed by Type.Name only, so two types that share a simple name in different
                // namespaces collide, and Dictionary.Add throws ArgumentException on the second
                // registration.
                _factories.Add(interfaceType.Name, createInstance);
            }
        }

        public object CreateInstance(Type interfaceType, Func<string> errorMessage)
        {
            lock (_factories)
            {
                if (_factories.ContainsKey(interfaceType.Name))
                {
                    // The factory runs while the lock is held.
                    return _factories[interfaceType.Name]();
                }
            }

            // The message delegate is evaluated only when no factory is registered under the
            // type's Name.
            throw new Exception(errorMessage());
        }
    }

}
