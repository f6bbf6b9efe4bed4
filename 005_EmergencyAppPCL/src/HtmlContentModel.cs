using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// Offline copy of a web page; HtmlType is the page URL.
    /// </summary>
    public class HtmlContentModel
    {
        [PrimaryKey]
        public string HtmlType { get; set; }
        public string HtmlContent { get; set; }
    }
}
