/*
 * Holds one resume's language record, linked to the resume by ResumeID, as plain get/set
 * properties. The properties only store and return their fields: nothing checks, trims or converts
 * a value, and every string starts empty.
 */
using System;

namespace VELNOLIA
{
    public class enResume_Language
    {
        /// <summary>
        /// ID and ResumeID start at int.MinValue rather than 0, so an unset id reads int.MinValue.
        /// </summary>
        private int _iD = int.MinValue;
        private int _resumeID = int.MinValue;
        /// <summary>
        /// EnglishLevel and JapaneseLevel are free strings rather than a fixed set of values, so
        /// any text is accepted.
        /// </summary>
        private string _englishLevel = string.Empty;
        private string _tOEFL = string.Empty;
        /// <summary>
        /// The scores are strings, not numbers, so any text fits and comparing two scores needs
        /// parsing first.
        /// </summary>
        private string _gRE = string.Empty;
        private string _japaneseLevel = string.Empty;
        private string _gMAT = string.Empty;
        private string _iELTS = string.Empty;
        /// <summary>
        /// OtherLanguage is a single string, so several languages have to share this one field.
        /// </summary>
        private string _otherLanguage = string.Empty;
        /// <summary>
        /// SubmitTime reads DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _submitTime = DateTime.MinValue;

        public enResume_Language()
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
        public string EnglishLevel
        {
            set { _englishLevel = value; }
            get { return _englishLevel; }
        }
        public string TOEFL
        {
            set { _tOEFL = value; }
            get { return _tOEFL; }
        }
        public string GRE
        {
            set { _gRE = value; }
            get { return _gRE; }
        }
        public string JapaneseLevel
        {
            set { _japaneseLevel = value; }
            get { return _japaneseLevel; }
        }
        public string GMAT
        {
            set { _gMAT = value; }
            get { return _gMAT; }
        }
        public string IELTS
        {
            set { _iELTS = value; }
            get { return _iELTS; }
        }
        public string OtherLanguage
        {
            set { _otherLanguage = value; }
            get { return _otherLanguage; }
        }
        public DateTime SubmitTime
        {
            set { _submitTime = value; }
            get { return _submitTime; }
        }
        #endregion Model

    }
}
