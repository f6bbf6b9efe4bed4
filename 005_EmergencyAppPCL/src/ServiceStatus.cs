/*
 * Status codes for service results, with two alias names.
 */
namespace EmergencyApp.PCL
{
    public enum ServiceStatus
    {
        RanToCompletion,
        Error,
        HasMoreRecords,
        /// <summary>
        /// Alias: RanToCompletion and Success are both 0, and HasMoreRecords and HasMoreResults are
        /// both 2. RetrySuccess follows the alias and becomes 3, and DataRefreshed becomes 4.
        /// </summary>
        Success = RanToCompletion,
        HasMoreResults = HasMoreRecords,
        RetrySuccess,
        DataRefreshed
    }
}
