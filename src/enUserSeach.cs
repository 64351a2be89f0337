/*
 * Holds one saved search record as a plain data object with five private fields. Each is exposed
 * through a pass-through get/set property with no validation or shared state.
 */
namespace VELNOLIA
{
    using System;

    public class enUserSeach
    {
        /// <summary>
        /// Uses the same unset markers as the job-history record: int.MinValue for ints, empty
        /// strings, and DateTime.MinValue.
        /// </summary>
        private int _iD = -2147483648;
        private int _uSERID = -2147483648;
        /// <summary>
        /// Search conditions are kept as one opaque string, and nothing here parses or checks its
        /// format.
        /// </summary>
        private string _seachConditions = "";
        private string _seachName = "";
        private DateTime _submitTime = DateTime.MinValue;

        public int ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public int USERID
        {
            get { return this._uSERID; }
            set { this._uSERID = value; }
        }

        public string SeachConditions
        {
            get { return this._seachConditions; }
            set { this._seachConditions = value; }
        }

        public string SeachName
        {
            get { return this._seachName; }
            set { this._seachName = value; }
        }

        public DateTime SubmitTime
        {
            get { return this._submitTime; }
            set { this._submitTime = value; }
        }
    }
}
