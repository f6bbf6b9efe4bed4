/*
 * Keyed SQLite row that holds a locations JSON string.
 */
using Newtonsoft.Json;
using SQLite;
namespace EmergencyApp.PCL.model
{
    public class SavedDirections
    {
        [PrimaryKey]
        public string Key { get; set; }
        public string LocationsJson { get; set; }
    }
}
