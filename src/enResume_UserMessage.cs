/*
 * Holds the personal and contact details of one resume owner, linked to a user by UserID, as plain
 * get/set properties. No property checks, trims or converts its value. The ints start at
 * int.MinValue, the dates at DateTime.MinValue and the strings empty, so a number never assigned
 * reads int.MinValue rather than 0.
 */
using System;

namespace VELNOLIA
{
    public class enResume_UserMessage
    {
        /// <summary>
        /// ID and UserID read int.MinValue until set, which keeps an unset id distinct from a real
        /// 0.
        /// </summary>
        private int _iD = int.MinValue;
        private int _userID = int.MinValue;
        private string _name = string.Empty;
        private string _sex = string.Empty;
        /// <summary>
        /// Birthday starts at DateTime.MinValue, which is year 1. An age computed from an unset
        /// Birthday therefore comes out at roughly two thousand years, so check it before use.
        /// </summary>
        private DateTime _birthday = DateTime.MinValue;
        /// <summary>
        /// WorkYear is text rather than a number, so turning it into years is left to the caller.
        /// </summary>
        private string _workYear = string.Empty;
        /// <summary>
        /// CardType and CardCode are separate strings, and nothing here ties the code's format to
        /// its type.
        /// </summary>
        private string _cardType = string.Empty;
        private string _cardCode = string.Empty;
        private string _livingCity = string.Empty;
        /// <summary>
        /// The contact fields are stored exactly as given; no format is checked for the e-mail
        /// address or the phone numbers.
        /// </summary>
        private string _email = string.Empty;
        private string _mobileCode = string.Empty;
        private string _tel = string.Empty;
        private DateTime _submitTime = DateTime.MinValue;
        /// <summary>
        /// JobState is a free string with no fixed set of values here.
        /// </summary>
        private string _jobState = string.Empty;
        /// <summary>
        /// EditIndex is an int that reads int.MinValue until it is assigned.
        /// </summary>
        private int _editIndex = int.MinValue;
        /// <summary>
        /// Temp1 to Temp5 are five extra strings that start empty and follow no rule in this class.
        /// </summary>
        private string _temp1 = string.Empty;
        private string _temp2 = string.Empty;
        private string _temp3 = string.Empty;
        private string _temp4 = string.Empty;
        private string _temp5 = string.Empty;

        public enResume_UserMessage()
        { }
        #region Model
        public int ID
        {
            set { _iD = value; }
            get { return _iD; }
        }
        public int UserID
        {
            set { _userID = value; }
            get { return _userID; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public DateTime Birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        public string WorkYear
        {
            set { _workYear = value; }
            get { return _workYear; }
        }
        public string CardType
        {
            set { _cardType = value; }
            get { return _cardType; }
        }
        public string CardCode
        {
            set { _cardCode = value; }
            get { return _cardCode; }
        }
        public string LivingCity
        {
            set { _livingCity = value; }
            get { return _livingCity; }
        }
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string MobileCode
        {
            set { _mobileCode = value; }
            get { return _mobileCode; }
        }
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public DateTime SubmitTime
        {
            set { _submitTime = value; }
            get { return _submitTime; }
        }
        public string JobState
        {
            set { _jobState = value; }
            get { return _jobState; }
        }
        public int EditIndex
        {
            set { _editIndex = value; }
            get { return _editIndex; }
        }
        public string Temp1
        {
            set { _temp1 = value; }
            get { return _temp1; }
        }
        public string Temp2
        {
            set { _temp2 = value; }
            get { return _temp2; }
        }
        public string Temp3
        {
            set { _temp3 = value; }
            get { return _temp3; }
        }
        public string Temp4
        {
            set { _temp4 = value; }
            get { return _temp4; }
        }
        public string Temp5
        {
            set { _temp5 = value; }
            get { return _temp5; }
        }
        #endregion Model

    }
}
