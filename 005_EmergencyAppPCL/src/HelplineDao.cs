/*
 * Static access to the Helpline table over DatabaseManager's shared connection, with each call
 * under a lock private to this class. Reads return all rows or the first row with a given name,
 * and SaveItem replaces the table's contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// Helpline Database Manager :    
    /// call support Api related to Helpline.
    /// </summary>
    public class HelplineDao
    {
        static object locker = new object();

        public static List<Helpline> GetItems()
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Table<Helpline>().Select(i => i).ToList();
            }

        }

        public static Helpline GetItem(string name)
        {
            lock (locker)
            {
                // Returns null when no row has this name.
                return DatabaseManager.GetDBConnection().Table<Helpline>().FirstOrDefault(x => x.Name.Equals(name));
            }
        }

        /// <summary>
        /// Deletes all rows, then inserts the list in one transaction. An empty list leaves the
        /// table empty.
        /// </summary>
        public static  bool SaveItem(List<Helpline> item)
        {
            lock (locker)
            {
                DatabaseManager.GetDBConnection().DeleteAll<Helpline>();
                DatabaseManager.GetDBConnection().InsertAll(item, true);                
                return true;
            }
        }

        public static int DeleteItem(int id)
        {
            lock (locker)
            {
                return DatabaseManager.GetDBConnection().Delete<Helpline>(id);
            }
        }
    }
}
