using System;
using System.Collections.Generic;
using System.Reflection;

namespace Syvetix.Sync
{
    /// <summary>
    /// A small class to cache PropertyInfos for classes to speed up
    /// the visitor pattern in the SyncDataSet *just a little bit*.
    /// </summary>
    public class ReflectionCache
    {
        static Dictionary<Type, PropertyInfo[]> _propertyCache;

        public static PropertyInfo[] GetProperties(Type t)
        {
            if (_propertyCache == null)
            {
                _propertyCache = new Dictionary<Type, PropertyInfo[]>();
            }

            if (!_propertyCache.ContainsKey(t))
            {
                _propertyCache.Add(t, t.GetProperties());
            }

            return _propertyCache[t];
        }
    }
}
