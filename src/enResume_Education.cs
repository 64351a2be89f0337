/*
 * Holds one education entry of a resume as plain settable properties, with no validation or logic.
 * Every field starts at a sentinel: `int.MinValue` for numbers, an empty string for text and
 * `DateTime.MinValue` for the time. Comparing with these values tells whether a field was ever
 * assigned, unless a caller assigns the sentinel itself.
 */
using System;

namespace VELNOLIA
{
    public class enResume_Education
    {
        private int _iD = int.MinValue;
        private int _resumeID = int.MinValue;
        /// <summary>
        /// Start and end dates are kept as separate year and month integers; nothing checks that a
        /// month is 1 to 12 or that the end falls after the start.
        /// </summary>
        private int _beginYear = int.MinValue;
        private int _beginMonth = int.MinValue;
        private int _endYear = int.MinValue;
        private int _endMonth = int.MinValue;
        private string _schoolName = string.Empty;
        private string _professional = string.Empty;
        private string _education = string.Empty;
        private string _description = string.Empty;
        /// <summary>
        /// `Overseas` is an integer, not a bool, and no range is enforced, so any value including
        /// the sentinel can be stored.
        /// </summary>
        private int _overseas = int.MinValue;
        private DateTime _submitTime = DateTime.MinValue;

        /// <summary>
        /// Leaves every field at its sentinel; callers fill values through the properties.
        /// </summary>
        public enResume_Education()
        { }
        #region Model
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        public int ResumeID
        {
            set { _resumeID = value; }
            get { return _resumeID; }
        }
        public int BeginYear
        {
            set { _beginYear = value; }
            get { return _beginYear; }
        }
        public int BeginMonth
        {
            set { _beginMonth = value; }
            get { return _beginMonth; }
        }
        public int EndYear
        {
            set { _endYear = value; }
            get { return _endYear; }
        }
        public int EndMonth
        {
            set { _endMonth = value; }
            get { return _endMonth; }
        }
        public string SchoolName
        {
            set { _schoolName = value; }
            get { return _schoolName; }
        }
        public string Professional
        {
            set { _professional = value; }
            get { return _professional; }
        }
        public string Education
        {
            set { _education = value; }
            get { return _education; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public int Overseas
        {
            set { _overseas = value; }
            get { return _overseas; }
        }
        public DateTime SubmitTime
        {
            set { _submitTime = value; }
            get { return _submitTime; }
        }
        #endregion Model

    }
}
