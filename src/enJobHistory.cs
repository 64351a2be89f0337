/*
 * Holds one job-history record as a plain data object with twelve private fields. Each field is
 * exposed unchanged through a public get/set property, with no validation and no shared state, so
 * callers may set values in any order.
 */
namespace VELNOLIA
{
    using System;

    public class enJobHistory
    {
        /// <summary>
        /// Every int field starts at int.MinValue (-2147483648), so a field that was never assigned
        /// can be told apart from a real zero. Code that checks for an unset ID must compare
        /// against int.MinValue, not 0.
        /// </summary>
        private int _iD = -2147483648;
        private int _userID = -2147483648;
        private string _companyName = "";
        private string _jobName = "";
        private string _city = "";
        /// <summary>
        /// DateTime fields start at DateTime.MinValue to mark a time that was never set. The three
        /// dates are independent, and nothing checks their order.
        /// </summary>
        private DateTime _publishTime = DateTime.MinValue;
        /// <summary>
        /// Stored as a raw int, with no range or set of allowed codes enforced here.
        /// </summary>
        private int _state = -2147483648;
        private int _resumeID = -2147483648;
        private string _resumeName = "";
        private DateTime _deliveryTime = DateTime.MinValue;
        private string _remark = "";
        private DateTime _submitTime = DateTime.MinValue;

        public int ID
        {
            get { return this._iD; }
            set { this._iD = value; }
        }

        public int UserID
        {
            get { return this._userID; }
            set { this._userID = value; }
        }

        public string CompanyName
        {
            get { return this._companyName; }
            // The setter stores whatever is passed, including null, so the empty-string default
            // holds only until a caller overwrites it.
            set { this._companyName = value; }
        }

        public string JobName
        {
            get { return this._jobName; }
            set { this._jobName = value; }
        }

        public string City
        {
            get { return this._city; }
            set { this._city = value; }
        }

        public DateTime PublishTime
        {
            get { return this._publishTime; }
            set { this._publishTime = value; }
        }

        public int State
        {
            get { return this._state; }
            set { this._state = value; }
        }

        public int ResumeID
        {
            get { return this._resumeID; }
            set { this._resumeID = value; }
        }

        public string ResumeName
        {
            get { return this._resumeName; }
            set { this._resumeName = value; }
        }

        public DateTime DeliveryTime
        {
            get { return this._deliveryTime; }
            set { this._deliveryTime = value; }
        }

        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        public DateTime SubmitTime
        {
            get { return this._submitTime; }
            set { this._submitTime = value; }
        }
    }
}
