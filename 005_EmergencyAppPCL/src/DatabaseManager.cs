using System.Collections.Generic;
using System;
using System.IO;
using EmergencyApp.PCL;
using SQLite;
using EmergencyApp.PCL.model;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// database sync and sqlite sync manager.
    /// </summary>
    public class DatabaseManager
    {
        private static String DATABASE_NAME = "EmergencyAssistDB.db";
        /// <summary>
        /// Raising this needs a new case in UpgradeDatabaseIfNecessary's switch, or the default
        /// branch throws for databases at the previous version.
        /// </summary>
        private const int DATABASE_VERSION = 3;

        /// <summary>
        /// Null until the first constructor call, and every DAO method dereferences it.
        /// </summary>
        private static SQLiteConnection database;
        public String path;


        /// <summary>
        /// constructor method.           
        /// </summary>
        /// <param name="databasePath">passes the database path for offline database saving to database manager.</param>        
        /// <returns>create DatabaseManager class instance.</returns>
        public DatabaseManager(String databasePath)
        {
            if (database == null)
            {
                // The second argument tells sqlite-net to store DateTime values as ticks.
                database = new SQLiteConnection(Path.Combine(databasePath, DATABASE_NAME), true);
                UpgradeDatabaseIfNecessary();
            }
        }

        /// <summary>
        /// Gets the database.
        /// </summary>
        public static SQLiteConnection GetDBConnection()
        {
            return database;
        }

        /// <summary>
        /// Upgrades the database if necessary.
        /// </summary>
        void UpgradeDatabaseIfNecessary()
        {
            // A new file reports 0, so it starts at case 1.
            int currentVersion = GetDatabaseVersion();
            if (currentVersion < DATABASE_VERSION)
            {
                // Each case falls into the next through goto. Example: version 0 runs
                // CreateTables, UpgradeFrom1To2 and updateFrom2To3, while version 2 runs only
                // updateFrom2To3.
                switch (currentVersion + 1)
                {
                    case 1:
                        {
                            CreateTables();
                        }
                        goto case 2;
                    case 2:
                        {
                            UpgradeFrom1To2();
                        }
                        goto case 3;
                    case 3:
                        {
                            updateFrom2To3();
                        }
                        break;

                    // Reached only for a negative stored version, since any value from 0 to 2 maps
                    // to a case.
                    default:
                        {
                            throw new Exception("something went really wrong");
                        }
                }
                // Written only after every step returns, so a step that throws leaves the old
                // version in place for the next start.
                SetDatabaseToVersion(DATABASE_VERSION);
            }
        }

        private void updateFrom2To3()
        {
            database.CreateTable<TrackingUpdate>();
        }

        /// <summary>
        /// Sets the database version.
        /// </summary>
        void SetDatabaseToVersion(int version)
        {
            // The integer is concatenated into the statement text, and SQLite keeps it as the
            // file's user_version.
            string set_version = "PRAGMA user_version = '" + version + "'";
            database.ExecuteScalar<int>(set_version);
        }

        /// <summary>
        /// Gets the database version.
        /// </summary>
        /// <returns>The database version.</returns>
        int GetDatabaseVersion()
        {
            return database.ExecuteScalar<int>("PRAGMA user_version");
        }

        /// <summary>
        /// Creates the tables if they don't already exist.
        /// </summary>
        void CreateTables()
        {
            //create table TripInfo
            database.Query<int>("CREATE TABLE IF NOT EXISTS 'TripInfo' ( `id` TEXT, `source_latitude` TEXT, `source_longitude` TEXT, `destination_latitude` TEXT, `destination_longitude` TEXT, `source_address` TEXT, `destination_address` TEXT, `start_date` TEXT, `end_date` TEXT, PRIMARY KEY(`Id`) )");

            //create table contacts
            database.CreateTable<Contacts>();


            // CreateTable creates a missing table from the class's properties and attributes and
            // adds missing columns to an existing one, so calling it again for the same type, as
            // the upgrade steps do for TrackingUpdate, does no harm.
            database.CreateTable<Trip>();
            database.CreateTable<Trackee>();
            database.CreateTable<ActiveTripInfo>();
            database.CreateTable<ScheduledMergedTrip>();
            database.CreateTable<CompletedMergedTrip>();
            database.CreateTable<ActiveTripLocationUpdate>();
            database.CreateTable<SavedDirections>();
            database.CreateTable<Helpline>();
            // Seeded only here, so the helplines are inserted when the database starts from
            // version 0.
            var Items = new List<Helpline>{
                new Helpline { Name = "Police" ,ContactNo = "100"},
                new Helpline { Name = "Fire Station" ,ContactNo = "101"},
                new Helpline { Name = "Ambulance" ,ContactNo = "102"},
                new Helpline { Name = "Emergency" ,ContactNo = "112"},
            };
            database.InsertAll(Items, true);
            database.CreateTable<TrackingUpdate>();
            database.CreateTable<TripScheduleModel>();
            database.CreateTable<NotificationModel>();
            database.CreateTable<HtmlContentModel>();

        }

        /// <summary>
        /// Clears rows, not tables. Helpline and TripInfo are not in the list, so the seeded
        /// helplines survive. The user_version is unchanged, so no upgrade step reruns.
        /// </summary>
        public static void DeleteTables()
        {
            database.DeleteAll<Contacts>();
            database.DeleteAll<Trip>();
            database.DeleteAll<Trackee>();
            database.DeleteAll<ActiveTripInfo>();
            database.DeleteAll<ScheduledMergedTrip>();
            database.DeleteAll<CompletedMergedTrip>();
            database.DeleteAll<ActiveTripLocationUpdate>();
            database.DeleteAll<TrackingUpdate>();
            database.DeleteAll<TripScheduleModel>();
            database.DeleteAll<NotificationModel>();
            database.DeleteAll<HtmlContentModel>();
            database.DeleteAll<SavedDirections>();
            database.DeleteAll<UserModel>();
            database.DeleteAll<UserSettingsModel>();
            database.DeleteAll<AuthTokenModel>();
            database.DeleteAll<TripInstanceModel>();
            database.DeleteAll<LostGpsTrackingUpdate>();
            database.DeleteAll<LocalNotificationModel>();
        }
        /// <summary>
        /// Tables added in schema version 2. A fresh database also gets them through the
        /// fall-through from case 1.
        /// </summary>
        void UpgradeFrom1To2()
        {
            database.CreateTable<TrackingUpdate>();
            database.CreateTable<ActiveTripLocationUpdate>();
            database.CreateTable<UserModel>();
            database.CreateTable<UserSettingsModel>();
            database.CreateTable<AuthTokenModel>();
            database.CreateTable<TripInstanceModel>();
            database.CreateTable<LostGpsTrackingUpdate>();
            database.CreateTable<LocalNotificationModel>();
        }
        void UpgradeFrom2To3()
        {
            database.CreateTable<TrackingUpdate>();
        }
    }
}
