namespace SyreVan.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Model;
    using NSCommon;

    /// <summary>
    /// LINQ to SQL ( Data Layer )
    /// </summary>
    public static class Repository
    {
        /// <summary>
        /// بازگشت اولین رکورد براساس نوع و کلید اصلی
        /// </summary>
        /// <typeparam name="T">نوع</typeparam>
        /// <param name="id">کلید اصلی</param>
        /// <returns>اولین رکورد باز گردانده شده</returns>
        public static T SelectByPK<T>(string id) where T : class
        {
            try
            {
                DataModelDataContext context = new DataModelDataContext();
                Table<T> table = context.GetTable<T>();
                MetaModel meta = table.Context.Mapping;
				ReadOnlyCollection<MetaDataMember> dataMembers = meta.GetMetaType(typeof(T)).DataMembers;
				// Single throws when the mapped type has no primary key or has a composite one;
				// the catch below then returns null rather than failing.
				string pk = dataMembers.Single(m => m.IsPrimaryKey).Name;
                // The primary key is compared as text after the whole table is loaded, so every
                // row is read from the database, and a key whose ToString differs from id, such as
                // a decimal 1.0 against "1", never matches.
                return table.AsEnumerable().FirstOrDefault(t =>
                    {
                        string value = t.GetType().GetProperty(pk).GetValue(t, null).ToString();
                        return value == id;
                    });
            }
            catch (Exception)
            {
                // Any failure, including a null key value on some row, is reported the same as
                // "not found".
                return default(T);
            }
        }

        /// <summary>
        /// بررسی وجود رکورد در جدول
        /// </summary>
        /// <typeparam name="T">نوع رکورد</typeparam>
        /// <param name="id">کلید جدول</param>
        /// <returns>درصورت وجود رکورد مقدار صحیح و در صورت عدم مقدار نادرست باز گردانده می شود</returns>
        public static bool IsExist<T>(string id) where T : class
        {
            try
            {
                // This is true only when SelectByPK finds a row, so a lookup error also reads as
                // "does not exist".
                return SelectByPK<T>(id) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// بازگشت اولین رکورد براساس نوع و عبارت جستجو
        /// </summary>
        /// <typeparam name="T">نوع</typeparam>
        /// <param name="query">عبارت جستجو</param>
        /// <returns>اولین رکورد باز گردانده شده</returns>
        public static T SelectFirst<T>(Expression<Func<T, bool>> query) where T : class
        {
            try
            {
                DataModelDataContext context = new DataModelDataContext();
                // Compiling the expression turns the filter into a delegate, so it runs in memory
                // on every row rather than being translated to SQL.
                T result = query != null ? context.GetTable<T>().Where(query.Compile()).FirstOrDefault() : context.GetTable<T>().FirstOrDefault();
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// بازسازی فضای خالی بانک اطلاعاتی
        /// </summary>
        /// <returns>موفقیت یا عدم موفقیت</returns>
        public static bool ShrinkDatabase()
        {
            try
            {
                string dbName = new SqlConnection(AccountantSettings.ConnectionString).Database;
                // Doubling the closing bracket keeps a name containing "]" inside the
                // bracket-quoted identifier; for example, "a]b" becomes "[a]]b]".
                string quotedName = "[" + dbName.Replace("]", "]]") + "]";
                // Single quotes are doubled because the name is also used as a string literal in
                // DBCC; for example, "o'k" becomes "o''k".
                string literalName = dbName.Replace("'", "''");

                // Simple recovery is set first so the log can be truncated; the 1 asks DBCC to
                // leave 1 percent free space in each file.
                string query = "ALTER DATABASE " + quotedName +
                               " SET RECOVERY SIMPLE" +
                               " DBCC SHRINKDATABASE ('" + literalName + "', 1)";

                DataSet dataSet = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, query);
                // Success means only that RunSqlQuery returned a DataSet, and any exception maps
                // to false.
                return dataSet != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// بازگشت لیست با استفاده از نوع جدول
        /// </summary>
        /// <typeparam name="T">نام جدول</typeparam>
        /// <returns>لیست بازگردانده شده از جدول</returns>
        public static IList<T> SelectAll<T>() where T : class
        {
            try
            {
                DataModelDataContext context = new DataModelDataContext();
                return context.GetTable<T>().ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// بازگشت لیست با استفاده از عبارت جستجو
        /// </summary>
        /// <typeparam name="T">نام جدول</typeparam>
        /// <param name="query">عبارت جستجو</param>
        /// <returns>لیست بازگردانده شده از جدول</returns>
        /// <example>Repository.FilterBy&lt;Moshakhasat&gt;(m => m.IsJaryb == false);</example>
        public static IList<T> FilterBy<T>(Expression<Func<T, bool>> query) where T : class
        {
            try
            {
                DataModelDataContext context = new DataModelDataContext();
                // The same in-memory filtering applies here: the whole table is fetched before the
                // predicate runs, and a null query throws.
                return context.GetTable<T>().Where(query.Compile()).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// بازگشت نوع کلید اصلی در یک جدول
        /// </summary>
        /// <typeparam name="T">نام جدول</typeparam>
        /// <returns>نوع کلید جدول</returns>
        public static Type GetPrimaryKeyType<T>() where T : class
        {
            try
            {
                DataModelDataContext context = new DataModelDataContext();
                Table<T> table = context.GetTable<T>();
                MetaModel meta = table.Context.Mapping;
				ReadOnlyCollection<MetaDataMember> dataMembers = meta.GetMetaType(typeof(T)).DataMembers;
				// A composite or missing key makes Single throw, and the exception is rethrown to
				// the caller.
				return dataMembers.Single(m => m.IsPrimaryKey).Type;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// بازگشت نام کلید اصلی در یک جدول
        /// </summary>
        /// <typeparam name="T">نام جدول</typeparam>
        /// <returns>نام کلید جدول</returns>
        public static string GetPrimaryKeyName<T>() where T : class
        {
            try
            {
                DataModelDataContext context = new DataModelDataContext();
                Table<T> table = context.GetTable<T>();
                MetaModel meta = table.Context.Mapping;
				ReadOnlyCollection<MetaDataMember> dataMembers = meta.GetMetaType(typeof(T)).DataMembers;
				return dataMembers.Single(m => m.IsPrimaryKey).Name;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// افزودن یک رکورد به جدول
        /// </summary>
        /// <typeparam name="T">نوع جدول</typeparam>
        /// <param name="item">رکورد مورد نظر</param>
        /// <returns>موفقیت یا عدم موفقیت در افزودن</returns>
        public static bool Insert<T>(T item) where T : class
        {
            DataModelDataContext context = new DataModelDataContext();
            try
            {
                Table<T> table = context.GetTable<T>();
                table.InsertOnSubmit(item);
                context.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
            }
            // This is reached only after a failure, so false is returned.
            return false;
        }

        /// <summary>
        /// اصلاح یک رکورد در جدول
        /// </summary>
        /// <typeparam name="T">نوع جدول</typeparam>
        /// <param name="item">رکورد مورد نظر</param>
        /// <param name="id">کلید رکورد مورد نظر که باید اصلاح شود</param>
        /// <returns>موفقیت یا عدم موفقیت در اصلاح</returns>
        public static bool Update<T>(T item, string id) where T : class
        {
            DataModelDataContext context = new DataModelDataContext();
            try
            {
                // A fresh instance receives only the mapped column values, so the context never
                // tracks the caller's object or its associations.
                object newRow = Activator.CreateInstance(typeof(T));
                PropertyDescriptorCollection collection = TypeDescriptor.GetProperties(item);
                foreach (PropertyDescriptor p in collection)
                {
                    if (p.Attributes[typeof(ColumnAttribute)] != null)
                    {
                        object value = p.GetValue(item);
                        p.SetValue(newRow, value);
                    }
                }
                Table<T> table = context.GetTable<T>();
                // The row fetched by id serves as the original values for change detection; if id
                // matches nothing, the original is null and the catch swallows the resulting
                // error.
                table.Attach(newRow as T, SelectByPK<T>(id));
                context.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
            }
            // As with Insert, a failed submit returns false.
            return false;
        }

        /// <summary>
        /// حذف یک رکورد از جدول
        /// </summary>
        /// <typeparam name="T">نوع جدول</typeparam>
        /// <param name="item">رکورد مورد نظر</param>
        /// <returns>موفقیت یا عدم موفقیت در حذف</returns>
        public static bool Remove<T>(T item) where T : class
        {
            DataModelDataContext context = new DataModelDataContext();
            try
            {
                Type type = item.GetType();
                // A detached copy built from the column values is deleted, because the caller's
                // object may belong to another context.
                object newRow = Activator.CreateInstance(type);
                PropertyDescriptorCollection collection = TypeDescriptor.GetProperties(item);
                foreach (PropertyDescriptor p in collection)
                {
                    if (p.Attributes[typeof(ColumnAttribute)] != null)
                    {
                        object value = p.GetValue(item);
                        p.SetValue(newRow, value);
                    }
                }
                Table<T> table = context.GetTable<T>();
                table.Attach(newRow as T);
                table.DeleteOnSubmit(newRow as T);
                context.SubmitChanges();
                return true;
            }
            catch (Exception)
            {  
            }
            return false;
        }


        /// <summary>
        /// حذف یک رکورد از جدول با استفاده از کلید
        /// </summary>
        /// <typeparam name="T">نوع جدول</typeparam>
        /// <param name="id">کلید رکورد مورد نظر</param>
        /// <returns>موفقیت یا عدم موفقیت در حذف</returns>
        public static bool RemoveByPK<T>(string id) where T : class
        {
            DataModelDataContext context = new DataModelDataContext();
            try
            {
                Table<T> table = context.GetTable<T>();
                MetaModel meta = table.Context.Mapping;
	            ReadOnlyCollection<MetaDataMember> dataMembers = meta.GetMetaType(typeof(T)).DataMembers;
	            string pk = dataMembers.Single(m => m.IsPrimaryKey).Name;
                T deleteRow = table.AsEnumerable().FirstOrDefault(t =>
                    {
                        string value = t.GetType().GetProperty(pk).GetValue(t, null).ToString();
                        return value == id;
                    });
                // A null deleteRow throws here when id matches no row, and the method then
                // returns false.
                table.DeleteOnSubmit(deleteRow);
                context.SubmitChanges();

                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
