/*
 * Builds a new T and fills each public property of T from the record field with the same name,
 * read through get_Field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter
{
    public static class AXBusinessConnectorExtensions
    {
        private static Dictionary<Type, Dictionary<string, PropertyInfo>> MapperPropertyInfoCache =
            new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        public static T MapToObject<T>(this AxaptaRecord reader)
        {
            Type t = typeof(T);
            // T needs a public parameterless constructor. A field value that can't be assigned to
            // its property's type ends the mapping with an exception, so no partly filled object
            // is returned.
            T obj = Activator.CreateInstance<T>();


            var props = t.GetProperties();

            foreach (var prop in props)
            {
                try
                {
                    prop.SetValue(obj, reader.get_Field(prop.Name));
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return obj;
        }
    }
}
