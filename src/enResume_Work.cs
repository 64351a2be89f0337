/*
 * Holds one work-experience entry of a resume, linked to it by ResumeID, as plain get/set
 * properties with no checks. The start and end of the job are stored as separate year and month
 * ints rather than dates. Each int starts at int.MinValue, each string empty, and SubmitTime at
 * DateTime.MinValue.
 */
using System;

namespace VELNOLIA
{
    public class enResume_Work
    {
        private int _iD = int.MinValue;
        private int _resumeID = int.MinValue;
        /// <summary>
        /// A span in months is (EndYear − BeginYear) × 12 + EndMonth − BeginMonth; March 2015 to
        /// January 2017 gives 24 + 1 − 3 = 22. If an end field is still int.MinValue, this
        /// arithmetic overflows, so check both ends first.
        /// </summary>
        private int _beginYear = int.MinValue;
        private int _beginMonth = int.MinValue;
        private int _endYear = int.MinValue;
        private int _endMonth = int.MinValue;
        private string _companyName = string.Empty;
        /// <summary>
        /// IndustryID is an int here, while enResume_Intention keeps its IndustryID as a string.
        /// </summary>
        private int _industryID = int.MinValue;
        /// <summary>
        /// CompanyScale, CompanyNature, Departments and Jobs are free text, so no fixed set of
        /// values is kept.
        /// </summary>
        private string _companyScale = string.Empty;
        private string _companyNature = string.Empty;
        private string _departments = string.Empty;
        private string _jobs = string.Empty;
        private string _description = string.Empty;
        /// <summary>
        /// SubmitTime reads DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _submitTime = DateTime.MinValue;

        public enResume_Work()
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
        public string CompanyName
        {
            set { _companyName = value; }
            get { return _companyName; }
        }
        public int IndustryID
        {
            set { _industryID = value; }
            get { return _industryID; }
        }
        public string CompanyScale
        {
            set { _companyScale = value; }
            get { return _companyScale; }
        }
        public string CompanyNature
        {
            set { _companyNature = value; }
            get { return _companyNature; }
        }
        public string Departments
        {
            set { _departments = value; }
            get { return _departments; }
        }
        public string Jobs
        {
            set { _jobs = value; }
            get { return _jobs; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public DateTime SubmitTime
        {
            set { _submitTime = value; }
            get { return _submitTime; }
        }
        #endregion Model

    }
}
