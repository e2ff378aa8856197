/*
 * Maps SQL result rows onto objects by reflection. ReadListAsync builds a property-to-column map
 * for TEntity once, then advances the reader asynchronously and lets Read create one entity per
 * row. ReadSingle takes the first mapped entity, and ColumnNameAttribute overrides the column a
 * property is read from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace Renrilix.Models.Universal.Extentions
{
    public class ColumnNameAttribute : Attribute
    {
        public string Name { get; set; }
    }

    public static class UniversalCatalogExtentions
    {
        public static async Task<TEntity> ReadSingle<TEntity>(this IDataReader reader) where TEntity : class, new()
        {
            // Returns the first entity, or null when the list is empty or null.
            return (await reader.ReadListAsync<TEntity>())?.FirstOrDefault();
        }

        public static async Task<IList<TEntity>> ReadListAsync<TEntity>(this IDataReader reader) where TEntity : class, new()
        {
            if (reader == null) return null;

            var list = new List<TEntity>();
            var properties = BuildProperties<TEntity>();

            // The reader must be a SqlDataReader; any other IDataReader makes this cast throw
            // InvalidCastException.
            var nativeReader = (SqlDataReader)reader;
            while (await nativeReader.ReadAsync())
            {
                list.Add(nativeReader.Read<TEntity>(properties));
            }

            return list;
        }

        private static UniversalPropertyInfo[] BuildProperties<TEntity>() where TEntity : class, new()
        {
            var properties = new List<UniversalPropertyInfo>();

            foreach (var propertyInfo in typeof(TEntity).GetProperties().Where(p => p.CanWrite))
            {
                // The column name is the attribute's Name when present, otherwise the property
                // name.
                var columnName = (propertyInfo.GetCustomAttributes<ColumnNameAttribute>().FirstOrDefault()?.Name ?? propertyInfo.Name);
                properties.Add(new UniversalPropertyInfo { Property = propertyInfo, ColumnName = columnName });
            }

            return properties.ToArray();
        }

        /// <summary>
        /// Every writable property needs a matching column, because reader[columnName] throws for
        /// unknown names. DBNull leaves the property at its default. Other values are assigned
        /// as-is, so an int column fits an int property but not a string one.
        /// </summary>
        private static TEntity Read<TEntity>(this IDataReader reader, UniversalPropertyInfo[] properties) where TEntity : class, new()
        {
            if (reader == null) return default(TEntity);

            var entity = new TEntity();
            foreach (var universalPropertyInfo in properties)
            {
                var columnName = universalPropertyInfo.ColumnName;
                if (reader[columnName] != DBNull.Value)
                {
                    universalPropertyInfo.Property.SetValue(entity, reader[columnName]);
                }
            }

            return entity;
        }
    }

    public class UniversalPropertyInfo
    {
        public PropertyInfo Property { get; set; }
        public string ColumnName { get; set; }
    }
}
