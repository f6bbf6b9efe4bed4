namespace EmergencyApp.PCL
{
    /// <summary>
    /// A row of the contact picker; a group header row has Number "-1".
    /// </summary>
    public class CustomContact
    {
        public string Name { get; set; }
        public string Number { get; set; }
        public string ImageUrl { get; set; }
        public bool IsGroupHeader { get; set; }
        public bool IsChecked { get; set; }
    }
}
