/*
 * Holds one job-intention record, tied to a resume by ResumeID, as plain get/set properties with
 * no checks or conversions. The numbers and the date start at their MinValue and the strings start
 * empty, so a number never assigned reads int.MinValue rather than 0.
 */
using System;

namespace VELNOLIA
{
    public class enResume_Intention
    {
        /// <summary>
        /// ID and ResumeID read int.MinValue until set, which keeps an unset id distinct from a
        /// real 0.
        /// </summary>
        private int _iD = int.MinValue;
        private int _resumeID = int.MinValue;
        private string _workType = string.Empty;
        private string _city = string.Empty;
        /// <summary>
        /// IndustryID and FunctionID are held as text, unlike the int IndustryID of enResume_Work,
        /// so a value passes through here without being parsed.
        /// </summary>
        private string _industryID = string.Empty;
        private string _functionID = string.Empty;
        /// <summary>
        /// Salary and HillockTime are also strings, so nothing here limits their format or range.
        /// </summary>
        private string _salary = string.Empty;
        private string _hillockTime = string.Empty;
        private string _remark = string.Empty;
        /// <summary>
        /// SubmitTime reads DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _submitTime = DateTime.MinValue;

        public enResume_Intention()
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
        public string WorkType
        {
            set { _workType = value; }
            get { return _workType; }
        }
        public string City
        {
            set { _city = value; }
            get { return _city; }
        }
        public string IndustryID
        {
            set { _industryID = value; }
            get { return _industryID; }
        }
        public string FunctionID
        {
            set { _functionID = value; }
            get { return _functionID; }
        }
        public string Salary
        {
            set { _salary = value; }
            get { return _salary; }
        }
        public string HillockTime
        {
            set { _hillockTime = value; }
            get { return _hillockTime; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public DateTime SubmitTime
        {
            set { _submitTime = value; }
            get { return _submitTime; }
        }
        #endregion Model

    }
}
