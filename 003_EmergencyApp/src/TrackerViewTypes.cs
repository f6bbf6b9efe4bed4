namespace EmergencyApp
{
    /// <summary>
    /// Row kinds of the tracker lists: a contact, or the "add new" row.
    /// </summary>
    public enum TrackerViewTypes
    {
        Tracker,
        Add_New
    }
}
