/*
 * Reads and writes the Contacts table through the one SQLite connection that DatabaseManager
 * keeps, so a DatabaseManager must be constructed before any ContactDao call. Each ContactDao
 * method holds the class's static lock while it works with the database. SaveAll replaces all of
 * the table's contents. DeleteItem removes rows by phone number with raw SQL. The Contacts and
 * Helpline row types are also declared here, and they map their properties onto lowercase column
 * names, which any raw SQL has to use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// Contact database Manager : 
    /// add contacts, delete contacts, call support Api related to contacts.
    /// </summary>
    public class ContactDao
    {
        /// <summary>
        /// Shared by all ContactDao instances, so calls from different instances run one at a time.
        /// DAO and HelplineDao lock on their own objects, not on this one.
        /// </summary>
        static object locker = new object();

        public ContactDao()
        {

        }

        public List<Contacts> GetItems()
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Table<Contacts>().Select(i => i).ToList();
            }

        }

        public Contacts GetItem(int id)
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Table<Contacts>().FirstOrDefault(x => x.Id.Equals(id));
            }
        }

        /// <summary>
        /// Replaces the table: all rows are deleted, then the list is inserted in one transaction.
        /// An empty list leaves the table empty. Always returns true, and exceptions from the
        /// connection propagate.
        /// </summary>
        public bool SaveAll(List<Contacts> items)
        {
            lock (locker)
            {
                if (items.Any())
                {
                    DatabaseManager.GetDBConnection().DeleteAll<Contacts>();
                    DatabaseManager.GetDBConnection().InsertAll(items, true);
                }
                else
                {
                    DatabaseManager.GetDBConnection().DeleteAll<Contacts>();
                }
                return true;
            }
        }

        /// <summary>
        /// Returns false without touching the table when no row has this contactNo. Otherwise it
        /// deletes every row with that number and returns true.
        /// </summary>
        public bool DeleteItem(string contactNumber)
        {
            lock (locker)
            {
                if (DatabaseManager.GetDBConnection().Table<Contacts>().FirstOrDefault(x => x.ContactNo.Equals(contactNumber)) != null)
                {
                    // The raw statement names the contactNo column, not the ContactNo property.
                    String sql = "delete from Contacts where contactNo = ?";
                    DatabaseManager.GetDBConnection().Query<Contacts>(sql, contactNumber);
                    return true;
                }
                else
                    return false;
            }
        }

        //Delete all contacts table
        public bool ClearAll()
        {
            lock (locker)
            {
                DatabaseManager.GetDBConnection().DeleteAll<Contacts>();
                return true;
            }
        }

    }

    /// <summary>
    /// No property carries a primary key attribute, so rows are told apart only by their column
    /// values.
    /// </summary>
    [Table("Contacts")]
    public class Contacts
    {
        /// <summary>
        /// The Id property is stored in the userId column.
        /// </summary>
        [Column("userId")]
        public string Id { get; set; }
        [Column("name")]
        public string Name { get; set; }

        [Column("profilePic")]
        public string ProfilePic { get; set; }

        [Column("email")]
        public string Email { get; set; }

        [Column("contactNo")]
        public string ContactNo {get;set; }
    }

    /// <summary>
    /// DatabaseManager.CreateTables seeds this table with four rows when the database is first
    /// created.
    /// </summary>
    [Table("Helpline")]
    public class Helpline
    {
        [Column("name")]
        public string Name {get;set; }
        [Column("contactNo")]
        public string ContactNo {get;set; }

    }
}
