/*
 * Generic data-access helpers over DatabaseManager's shared SQLite connection, with each method
 * body guarded by one static lock. Reads load a whole table, optionally filtered in memory. Saves
 * use insert-or-replace or a bulk insert, and ClearAll empties a table. The Delete methods run raw
 * SQL against named tables and columns, so renaming a model's table or column also means editing
 * these statements. DatabaseManager must have been constructed first, since GetDBConnection
 * returns its static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EmergencyApp.PCL.model;

namespace EmergencyApp.PCL
{
    public class DAO
    {
        /// <summary>
        /// Makes calls within DAO run one at a time only. ContactDao and HelplineDao lock on
        /// separate objects.
        /// </summary>
        static object locker = new object();

        //Save/Retrieve all type of items into/from database
        public static List<T> GetItems<T>() where T : new()
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Table<T>().ToList();
            }
        }

        /// <summary>
        /// The predicate is a Func, not an expression tree, so Where binds to LINQ to Objects:
        /// every row is read and the filter runs in memory. An empty table returns a new empty
        /// list.
        /// </summary>
        public static List<T> GetFilterItems<T>(Func<T, bool> predicate) where T : new()
        {
            lock (locker)
            {
                var dbtable = DatabaseManager.GetDBConnection().Table<T>();
                return (dbtable.Any()) ?                     
                           dbtable.Where(predicate).ToList() : new List<T>();
            }
        }

        /// <summary>
        /// InsertOrReplace overwrites an existing row with the same primary key, or inserts a new
        /// row.
        /// </summary>
        public static bool SaveItem<T>(T item)
        {
            lock (locker)
            {
                DatabaseManager.GetDBConnection().InsertOrReplace(item);
                return true;
            }
        }

        /// <summary>
        /// Inserts in a single transaction. An empty list skips the call, and true is returned
        /// either way.
        /// </summary>
        public static bool SaveAllItems<T>(List<T> items)
        {
            lock (locker)
            {
                if (items.Any())
                    DatabaseManager.GetDBConnection().InsertAll(items, true);
                return true;
            }
        }

        /// <summary>
        /// Each item is saved by its own InsertOrReplace call with no surrounding transaction, so a
        /// failure partway leaves the earlier items saved.
        /// </summary>
        public static bool SaveAndUpdateAllItems<T>(List<T> items) where T : new()
        {
            lock (locker)
            {
                foreach (var obj in items)
                {
                    DatabaseManager.GetDBConnection().InsertOrReplace(obj);
                }
                return true;
            }
        }

        public static void ClearAll<T>()
        {
            lock (locker)
            {
                DatabaseManager.GetDBConnection().DeleteAll<T>();
            }
        }

        /// <summary>
        /// Removes the schedule row whose id column matches obj.Id.
        /// </summary>
        public static void DeleteTripFromTripSchedule(TripScheduleModel obj)
        {
            lock (locker)
            {
                String sql = "delete from TripScheduleModel where id = ?";
                DatabaseManager.GetDBConnection().Query<TripScheduleModel>(sql, obj.Id);
            }
        }

        /// <summary>
        /// Deletes every notification row for obj.TripId. Query's type argument only shapes
        /// returned rows, and a delete returns none.
        /// </summary>
        public static void DeleteTripFromLocalNotification(LocalNotificationModel obj)
        {
            lock (locker)
            {
                string sql = "delete from LocalNotificationModel where TripId = ?";
                
                DatabaseManager.GetDBConnection().Query<TripScheduleModel>(sql, obj.TripId);
            }
        }

        /// <summary>
        /// Deletes all stored rows that have the given HtmlType.
        /// </summary>
        public static void DeleteOldHtmlContent(HtmlContentModel obj)
        {
            lock (locker)
            {
                String sql = "delete from HtmlContentModel where htmlType = ?";
                DatabaseManager.GetDBConnection().Query<HtmlContentModel>(sql, obj.HtmlType);
            }
        }

        /// <summary>
        /// Deletes all schedule rows that belong to the given trackee.
        /// </summary>
        public static void DeleteTripFromTripScheduleOfTrackee(string trackeeId)
        {
            lock (locker)
            {
                string sql = "delete from TripScheduleModel where trackeeId = ?";
                DatabaseManager.GetDBConnection().Query<TripScheduleModel>(sql, trackeeId);
            }
        }
        public static void DeleteUser(string userId)
        {
            lock (locker)
            {
                String sql = "delete from User where id = ?";
                DatabaseManager.GetDBConnection().Query<UserModel>(sql, userId);
            }
        }

        /// <summary>
        /// Removes every row in the UserSettings table.
        /// </summary>
        public static void DeleteUserSettings(UserSettingsModel userSettings)
        {
            lock (locker)
            {
                string sql = "delete from UserSettings";
                DatabaseManager.GetDBConnection().Query<UserSettingsModel>(sql);
            }
        }

        /// <summary>
        /// Deletes the token rows stored for this user id.
        /// </summary>
        public static void DeleteAuthToken(string userId)
        {
            lock (locker)
            {
                String sql = "delete from AuthToken where userId = ?";
                DatabaseManager.GetDBConnection().Query<AuthTokenModel>(sql, userId);
            }
        }
    }
}
