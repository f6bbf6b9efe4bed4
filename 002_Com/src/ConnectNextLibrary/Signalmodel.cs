using ConnectNextLibrary.Models;

namespace ConnectNextLibrary
{
	/// <summary>
	/// Signal model that will be used to normalize the signal values to the applications.
	/// </summary>
    public class SignalModel
    {
        /// <summary>
        /// Signal_ID holds an EnumSignalIdentifier value as a plain int.
        /// </summary>
        public int Signal_ID { get; set; }
        public string Value;
        /// <summary>
        /// Value and MsgAvlbl are fields, not properties, so serializers that handle only
        /// properties will skip them.
        /// </summary>
        public int MsgAvlbl;
    }

	/// <summary>
	/// CNS16R model.
	/// </summary>
	public class CNS16RModel
    {
        public string ECU_APP_SW_NUMBER { get; set; }
        public string ECU_ASSEMBLY_NUMBER { get; set; }
        public string ECU_HW_PART_NUMBER { get; set; }
        public string ECU_SW_PART_NUMBER { get; set; }
        public string SPARE_PART_NUMBER { get; set; }
    }
}
