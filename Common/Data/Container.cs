/*
 * Static registry keyed by Type. Set stores an object under its compile-time type, and As adds the
 * same object under an interface or base type. Get casts back whatever is stored for the requested
 * type. A later Set or As for the same type replaces the earlier entry.
 */
using System;
using System.Collections.Generic;

namespace Common.Data
{

    public static class Container
    {
        private static readonly Dictionary<Type, object> source = new Dictionary<Type, object>();

        public static T Get<T>()
        {
            // Throws KeyNotFoundException when nothing is registered for T, and
            // InvalidCastException if the stored object is not a T.
            return (T)source[typeof(T)];
        }
        
        public static ContainerBuilder<TObject> Set<TObject>(TObject obj) where TObject : class
        {
            source[typeof(TObject)] = obj;
            return new ContainerBuilder<TObject>(obj);
        }

        private static void SetInterface<TInterface, TObject>(TObject obj)
        {
            source[typeof(TInterface)] = obj;
        }

        public class ContainerBuilder<TObject>
        {
            private readonly TObject obj;
            
            public ContainerBuilder(TObject obj)
            {
                this.obj = obj;
            }
            
            public void As<TInterface>()
            {
                // Interfaces are matched by simple name only. Otherwise TInterface must be a base
                // class of TObject, or ArgumentException is thrown.
                var interfaceFromTObject = typeof(TObject).GetInterface(typeof(TInterface).Name);
                
                if (interfaceFromTObject == null && !typeof(TObject).IsSubclassOf(typeof(TInterface)))
                {
                    throw new ArgumentException("Неверное разрешение типов\n" +
                                                $"Попытка разрешить тип {typeof(TObject).FullName} как тип {typeof(TInterface)}");
                }

                Container.SetInterface<TInterface, TObject>(obj);
            }
        }
    }
}
