/*
 * Reads and writes Profile rows by reflection over entity attributes, opening a new SQLite
 * connection for each statement. Profiles returned by the query methods or added through
 * AddProfile are recorded in the instance. Save writes every recorded one back by its key, so
 * changes made to them persist only when Save is called on the same Repository.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;
using SolviRel.Models.DBObject;

namespace SolviRel.Models
{
    /// <summary>
    /// The student profiles of the PSTUDBModel, stored in the SQLite database of connection string
    /// PSTUDB (SQLite stands in for SQL Server). The entities are used detached, as rows: a table's
    /// columns are the entity's EdmScalarProperty properties, the EntityKeyProperty one its key.
    /// </summary>
    public class Repository
    {
        /// <summary>
        /// Only grows and is never cleared; a row read twice yields two objects, and the one
        /// recorded later is written last by Save.
        /// </summary>
        private List<Profile> handedOutProfiles = new List<Profile>();

        public List<Profile> GetProfileList()
        {
            return HandOut(Select<Profile>(""));
        }

        public Profile GetAProfileByUserId(int id)
        {
            // FirstOrDefault gives null when no row has that key.
            return HandOut(Select<Profile>("WHERE UserId = @p0", id)).FirstOrDefault();
        }

        public Profile GetProfileByLoggedUserName(string loggedUserName)
        {
            return HandOut(Select<Profile>("WHERE LoggedUser = @p0", loggedUserName)).FirstOrDefault();
        }

        public void AddProfile(Profile profile)
        {
            // The key comes from the database, so any UserId set before is replaced.
            profile.UserId = Insert(profile);
            handedOutProfiles.Add(profile);
        }

        public void DeleteAStudentById(int id)
        {
            Execute("DELETE FROM Profile WHERE UserId = @p0", id);
        }

        /// <summary>
        /// Stores the changes made to the profiles that this Repository handed out.
        /// </summary>
        public void Save()
        {
            List<PropertyInfo> columns = Columns(typeof(Profile));
            foreach (Profile profile in handedOutProfiles)
            {
                // Sets every non-key column from the object and matches on UserId: with columns A,
                // B and C the text is UPDATE Profile SET A = @p0, B = @p1, C = @p2 WHERE UserId =
                // @p3, and the key is appended after the column values to fill @p3. Each update
                // runs on its own connection, with no transaction across them.
                Execute("UPDATE Profile SET " + string.Join(", ", columns.Select((x, i) => x.Name + " = @p" + i)) +
                    " WHERE UserId = @p" + columns.Count, columns.Select(x => x.GetValue(profile, null)).Concat(new object[] { profile.UserId }).ToArray());
            }
        }

        private List<Profile> HandOut(List<Profile> profiles)
        {
            handedOutProfiles.AddRange(profiles);
            return profiles;
        }

        /// <summary>
        /// Inserts the entity as a new row of its table, and gives back the row's new key.
        /// </summary>
        internal static int Insert(EntityObject entity)
        {
            List<PropertyInfo> columns = Columns(entity.GetType());
            // The table is named after the entity type; the trailing SELECT yields the new row's
            // id, which ExecuteScalar returns and Convert narrows to int.
            string sql = "INSERT INTO " + entity.GetType().Name + " (" + string.Join(", ", columns.Select(x => x.Name)) + ") VALUES (" +
                string.Join(", ", columns.Select((x, i) => "@p" + i)) + "); SELECT last_insert_rowid();";
            return Convert.ToInt32(Execute(sql, columns.Select(x => x.GetValue(entity, null)).ToArray()));
        }

        private static List<T> Select<T>(string where, params object[] values) where T : EntityObject, new()
        {
            List<T> entities = new List<T>();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, "SELECT * FROM " + typeof(T).Name + " " + where, values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T entity = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Columns are matched to properties by name, so SELECT * relies on each
                        // column having a property of that name.
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                        // A NULL column leaves the property at its default.
                        if (!reader.IsDBNull(i))
                        {
                            // SQLite values come back in its own types, such as long for integers,
                            // so each is converted to the property's type, unwrapping Nullable
                            // first so that an int? property gets an int.
                            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), type), null);
                        }
                    }
                    entities.Add(entity);
                }
            }
            return entities;
        }

        private static object Execute(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                // Gives the first column of the first row, or null when there is none; the
                // connection and command are disposed on return.
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The entity's columns but its key, which the database gives.
        /// </summary>
        private static List<PropertyInfo> Columns(Type entityType)
        {
            // A property counts when it carries an EdmScalarPropertyAttribute not marked as key.
            return entityType.GetProperties().Where(x => x.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), false)
                .Cast<EdmScalarPropertyAttribute>().Any(a => !a.EntityKeyProperty)).ToList();
        }

        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["PSTUDB"].ConnectionString);
            connection.Open();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // Values bind in order as @p0, @p1 and so on; null is sent as DBNull.Value so it
                // binds as SQL NULL.
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
    }
}
