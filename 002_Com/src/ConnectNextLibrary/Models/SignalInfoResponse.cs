using System.Collections.Generic;
using ConnectNextLibrary;

namespace ConnectNextLibrary.Models
{
	/// <summary>
	/// Signal response model.
	/// </summary>
    public class SignalInfoResponse
    {
        /// <summary>
        /// Null until assigned; an empty response may leave it null rather than empty.
        /// </summary>
        public List<SignalModel> Signals { get; set; }
    }
}
