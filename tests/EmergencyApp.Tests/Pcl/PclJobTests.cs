/*
 * Exercises the PCL data layer against a fresh SQLite database for each test, supplied by
 * PclDbTest. It covers table creation and helpline seeding across a reopen, the contact, trip
 * schedule and notification DAOs, DatabaseManager.DeleteTables, the directions and tracking-update
 * caches, and the texts DateTimeUtils produces for the trip screens. Results are checked by
 * reading back through the same DAOs or with raw SQL on the shared connection.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EmergencyApp.PCL;
using EmergencyApp.PCL.model;
using Xunit;

namespace EmergencyApp.Tests.Pcl
{
    public class PclJobTests : PclDbTest
    {
        [Fact]
        public void CreatesEveryTableAndSeedsHelplinesOnlyOnce()
        {
            var db = DatabaseManager.GetDBConnection();
            // Lists the tables from sqlite_master. They are sorted ordinally below, so the
            // expected list does not depend on creation order.
            var tables = db.QueryScalars<string>("select name from sqlite_master where type = 'table'");
            Assert.Equal(new[] { "ActiveTripInfo", "ActiveTripLocationUpdate", "AuthToken", "CompletedMergedTrip", "Contacts", "Helpline",
                "HtmlContentModel", "LocalNotificationModel", "LostGpsTrackingUpdate", "NotificationModel", "SavedDirections", "ScheduledMergedTrip",
                "Trackee", "TrackingUpdate", "Trip", "TripInfo", "TripInstanceModel", "TripScheduleModel", "User", "UserSettings" }, tables.OrderBy(t => t, System.StringComparer.Ordinal));
            // A fresh database is seeded with exactly these four helplines, in this order.
            Assert.Equal(new[] { "Police 100", "Fire Station 101", "Ambulance 102", "Emergency 112" }, HelplineDao.GetItems().Select(h => h.Name + " " + h.ContactNo));

            // SaveItem with a list replaces the seeded rows, as the single row afterwards shows.
            // Reopening on the same folder must not seed them again.
            HelplineDao.SaveItem(new List<Helpline> { new Helpline { Name = "Women", ContactNo = "1091" } });
            Reopen();
            Assert.Equal(3, DatabaseManager.GetDBConnection().ExecuteScalar<int>("PRAGMA user_version"));
            Assert.Equal("Women", Assert.Single(HelplineDao.GetItems()).Name);
        }

        [Fact]
        public void SavesEmergencyContactsAndDeletesOneByNumber()
        {
            var dao = new ContactDao();
            dao.SaveAll(new List<Contacts> { new Contacts { Name = "Asha", ContactNo = "9876543210" }, new Contacts { Name = "Ravi", ContactNo = "9123456780" } });
            Assert.Equal(new[] { "Asha", "Ravi" }, dao.GetItems().Select(c => c.Name));

            // DeleteItem matches on the contact number, not the name, and returns true when a row
            // is removed.
            Assert.True(dao.DeleteItem("9876543210"));
            Assert.Equal("Ravi", Assert.Single(dao.GetItems()).Name);
        }

        [Fact]
        public void ScheduledTripSavedTwiceStaysOneRowAndTrackeeDeleteKeepsOthers()
        {
            var trip = new TripScheduleModel
            {
                Id = "t1", TrackeeId = "me", TripType = "S", TripDays = new[] { "MON", "WED" },
                Trackers = new[] { new Tracker { Name = "Ravi", ContactNo = "9123456780" } },
                StartLocation = new TripLocation { Address = "Home", Location = new[] { 12.9f, 77.6f } },
                EndLocation = new TripLocation { Address = "Office", Location = new[] { 13.0f, 77.7f } },
            };
            DAO.SaveItem(trip);
            // Saving the same Id a second time must update that row in place. The single t1 row
            // with RemindMe 30 below shows that no duplicate was made.
            trip.RemindMe = 30;
            DAO.SaveItem(trip);
            DAO.SaveItem(new TripScheduleModel { Id = "t2", TrackeeId = "other" });

            var saved = Assert.Single(DAO.GetFilterItems<TripScheduleModel>(t => t.Id == "t1"));
            Assert.Equal(30, saved.RemindMe);
            // Arrays and nested objects (Trackers, TripDays and the locations) must come back from
            // the table intact.
            Assert.Equal("Ravi", Assert.Single(saved.Trackers).Name);
            Assert.Equal(new[] { "MON", "WED" }, saved.TripDays);
            Assert.Equal(new[] { 12.9f, 77.6f }, saved.StartLocation.Location);
            Assert.Equal("Office", saved.EndLocation.Address);

            // Removes only the schedules whose TrackeeId is "other", so t1, which belongs to
            // trackee "me", survives.
            DAO.DeleteTripFromTripScheduleOfTrackee("other");
            Assert.Equal("t1", Assert.Single(DAO.GetItems<TripScheduleModel>()).Id);
        }

        [Fact]
        public void NotificationsMarkedReadWithoutDuplicates()
        {
            DAO.SaveAndUpdateAllItems(new List<NotificationModel> { new NotificationModel { Id = "n1" }, new NotificationModel { Id = "n2" } });
            // Only unread rows are fetched, flipped and saved again. SaveAndUpdateAllItems has to
            // update them by Id, so the count stays at 2.
            var unread = DAO.GetFilterItems<NotificationModel>(n => !n.ReadStatus);
            unread.ForEach(n => n.ReadStatus = true);
            DAO.SaveAndUpdateAllItems(unread);

            var all = DAO.GetItems<NotificationModel>();
            Assert.Equal(2, all.Count);
            Assert.All(all, n => Assert.True(n.ReadStatus));
        }

        [Fact]
        public void DeleteTablesEmptiesEveryTableButHelpline()
        {
            var db = DatabaseManager.GetDBConnection();
            // One row for every table except Helpline, each inserted directly on the connection.
            var rows = new object[] { new Contacts(), new Trip { Id = "t" }, new Trackee(), new ActiveTripInfo { Id = "a" }, new ScheduledMergedTrip(),
                new CompletedMergedTrip(), new ActiveTripLocationUpdate(), new TrackingUpdate(), new TripScheduleModel { Id = "s" },
                new NotificationModel { Id = "n" }, new HtmlContentModel { HtmlType = "h" }, new SavedDirections { Key = "k" }, new UserModel { Id = "u" },
                new UserSettingsModel(), new AuthTokenModel(), new TripInstanceModel { Id = "i" }, new LostGpsTrackingUpdate(), new LocalNotificationModel() };
            foreach (var row in rows)
                db.Insert(row);

            DatabaseManager.DeleteTables();

            // Each table name comes from the connection's mapping of the row type. That way a
            // class such as UserModel, whose name is not among the table names, is still counted.
            Assert.All(rows, row => Assert.Equal(0, db.ExecuteScalar<int>($"select count(*) from \"{db.GetMapping(row.GetType()).TableName}\"")));
            // The four seeded helplines survive DeleteTables.
            Assert.Equal(4, HelplineDao.GetItems().Count);
        }

        [Fact]
        public void CachesReturnRoutesByKeyAndUpdatesInTimeOrder()
        {
            // A key that was never saved gives null, not an empty list.
            Assert.Null(DirectionsDao.GetDirections("1,2-3,4"));
            DirectionsDao.SaveDirections("1,2-3,4", new List<Location> { new Location { lat = 1, lng = 2 }, new Location { lat = 3, lng = 4 } });
            Assert.Equal(new[] { 1.0, 3.0 }, DirectionsDao.GetDirections("1,2-3,4").Select(l => l.lat));

            // Updates are saved out of order and mixed with another trip instance: i1 at 30, i2 at
            // 5, i1 at 10, then i1 at 20.
            foreach (var (trip, ts) in new[] { ("i1", 30L), ("i2", 5L), ("i1", 10L), ("i1", 20L) })
            {
                TripInstanceUpdateDao.SaveItem(new TrackingUpdate { TripInstanceId = trip, Timestamp = ts, Location = new[] { 1f, 2f } });
                LostGpsTripUpdateDao.SaveItem(new LostGpsTrackingUpdate { TripInstanceId = trip, Timestamp = ts });
            }
            // GetAllData returns only the rows for i1, sorted by Timestamp ascending as 10, 20,
            // 30. The i2 row at 5 is left out.
            Assert.Equal(new[] { 10L, 20L, 30L }, TripInstanceUpdateDao.GetAllData("i1").Select(u => u.Timestamp));
            Assert.Equal(new[] { 10L, 20L, 30L }, LostGpsTripUpdateDao.GetAllData("i1").Select(u => u.Timestamp));
        }

        [Fact]
        public void DateTimeUtilsGivesTheTripTextsTheScreensShow()
        {
            var culture = CultureInfo.CurrentCulture;
            // The invariant culture fixes the month names and the AM/PM text, so the strings below
            // match on any machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Unix time 0 is expected as 05:30 AM, that is, shown five and a half hours ahead
                // of UTC.
                Assert.Equal("01 Jan 1970  05:30 AM", new Trip { StartTimestamp = 0 }.StartDateTime);
                // 5400 seconds is 90 minutes after 0, so the end time shows as 07:00 AM.
                Assert.Equal("05:30 AM - 07:00 AM", DateTimeUtils.GetStartEndTime(0, 5400));
                // The same 5400 seconds reads as 1 Hr 30 Min(s), including the spaces on both
                // sides that the method emits.
                Assert.Equal(" 1 Hr 30 Min(s) ", DateTimeUtils.GetDurationOfTrip(0, 5400));
                // A time 300 seconds before now reads as 5 minutes ago.
                Assert.Equal("5 minutes ago", DateTimeUtils.GetRelativeTime(((int)DateTimeUtils.UnixTimeNow() - 300).GetDeviceDateTime()));
            }
            finally
            {
                // Restores the culture even when an assertion fails, so later tests do not inherit
                // the invariant culture.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
