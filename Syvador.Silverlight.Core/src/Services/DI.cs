/*
 * Keeps one service instance per type in a process-wide static map; callers register with Set and
 * fetch with Get using the same generic type argument.
 */
using System;
using System.Collections.Generic;

namespace Syvador.Silverlight.Core.Services
{
    public static class DI
    {
        /// <summary>
        /// The key is the type argument T, not the runtime type of the object, so
        /// Set&lt;IFoo&gt;(x) is found only by Get&lt;IFoo&gt;().
        /// </summary>
        private static readonly IDictionary<Type, object> Instances = new Dictionary<Type, object>();

        public static void Set<T>(T service)
        {
            if (Instances.ContainsKey(typeof(T)))
                 Instances.Remove(typeof(T));

            Instances[typeof(T)] = service;
        }

        public static T Get<T>()
        {
            if(!Instances.ContainsKey(typeof(T)))
                throw new InvalidOperationException("Экземпляр службы типа '" + typeof(T).Name + "' не зарегистрирован.");

            return (T)Instances[typeof(T)];
        }
        public static bool Contains<T>()
        {
            return Instances.ContainsKey(typeof(T));
        }
    }
}
