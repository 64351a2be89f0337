#pragma warning disable 1591

namespace VELNOLIA.ServiceJob {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IJobService", Namespace="http://tempuri.org/")]
    public partial class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ChangeCacheOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUserCacheOperationCompleted;
        
        private System.Threading.SendOrPostCallback DestroyUserCacheOperationCompleted;
        
        private System.Threading.SendOrPostCallback loadConnstrOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFavoritesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFavoritesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddResumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteResumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateResumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateQuestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback isexistOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnswersareRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateInterviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInterviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateInterviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeachJobInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeachJobInfoFirstOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobInfolittleOperationCompleted;
        
        private System.Threading.SendOrPostCallback InterviewContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobFavoritesContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobHistoryContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSeachContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResumeContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResumeOneContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReSumeTitleContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback CityCivilContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopThreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProvinceCivilContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGWYDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSYDWDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSQCGDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPKXXDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZXDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownLoadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHotSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobsInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoUpgradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUpgradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHotJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadResumeWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpLoadErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback HeartbeatOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public JobService() {
            this.Url = global::VELNOLIA.Properties.Settings.Default.VELNOLIA_ServiceJob_JobService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ChangeCacheCompletedEventHandler ChangeCacheCompleted;
        
        public event CreateUserCacheCompletedEventHandler CreateUserCacheCompleted;
        
        public event DestroyUserCacheCompletedEventHandler DestroyUserCacheCompleted;
        
        public event loadConnstrCompletedEventHandler loadConnstrCompleted;
        
        public event AddFavoritesCompletedEventHandler AddFavoritesCompleted;
        
        public event DeleteFavoritesCompletedEventHandler DeleteFavoritesCompleted;
        
        public event AddUserSeachCompletedEventHandler AddUserSeachCompleted;
        
        public event DeleteUserSeachCompletedEventHandler DeleteUserSeachCompleted;
        
        public event UpdateUserSeachCompletedEventHandler UpdateUserSeachCompleted;
        
        public event AddResumeCompletedEventHandler AddResumeCompleted;
        
        public event DeleteResumeCompletedEventHandler DeleteResumeCompleted;
        
        public event UpdateResumeCompletedEventHandler UpdateResumeCompleted;
        
        public event UpdateTemplateCompletedEventHandler UpdateTemplateCompleted;
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        public event UpdatePwdCompletedEventHandler UpdatePwdCompleted;
        
        public event UpdateEmailCompletedEventHandler UpdateEmailCompleted;
        
        public event UpdateQuestionCompletedEventHandler UpdateQuestionCompleted;
        
        public event isexistCompletedEventHandler isexistCompleted;
        
        public event CreateUserCompletedEventHandler CreateUserCompleted;
        
        public event GetUserPwdCompletedEventHandler GetUserPwdCompleted;
        
        public event GetUsersInfoCompletedEventHandler GetUsersInfoCompleted;
        
        public event AnswersareRightCompletedEventHandler AnswersareRightCompleted;
        
        public event GetIDCompletedEventHandler GetIDCompleted;
        
        public event CreateJobHistoryCompletedEventHandler CreateJobHistoryCompleted;
        
        public event DeleteJobHistoryCompletedEventHandler DeleteJobHistoryCompleted;
        
        public event UpdateJobHistoryCompletedEventHandler UpdateJobHistoryCompleted;
        
        public event CreateInterviewCompletedEventHandler CreateInterviewCompleted;
        
        public event DeleteInterviewCompletedEventHandler DeleteInterviewCompleted;
        
        public event UpdateInterviewCompletedEventHandler UpdateInterviewCompleted;
        
        public event SeachJobInfoCompletedEventHandler SeachJobInfoCompleted;
        
        public event SeachJobInfoFirstCompletedEventHandler SeachJobInfoFirstCompleted;
        
        public event JobInfoDetailsCompletedEventHandler JobInfoDetailsCompleted;
        
        public event GetJobInfolittleCompletedEventHandler GetJobInfolittleCompleted;
        
        public event InterviewContrastCompletedEventHandler InterviewContrastCompleted;
        
        public event JobFavoritesContrastCompletedEventHandler JobFavoritesContrastCompleted;
        
        public event JobHistoryContrastCompletedEventHandler JobHistoryContrastCompleted;
        
        public event UserSeachContrastCompletedEventHandler UserSeachContrastCompleted;
        
        public event ResumeContrastCompletedEventHandler ResumeContrastCompleted;
        
        public event ResumeOneContrastCompletedEventHandler ResumeOneContrastCompleted;
        
        public event ReSumeTitleContrastCompletedEventHandler ReSumeTitleContrastCompleted;
        
        public event CityCivilContrastCompletedEventHandler CityCivilContrastCompleted;
        
        public event GetTopThreeCompletedEventHandler GetTopThreeCompleted;
        
        public event ProvinceCivilContrastCompletedEventHandler ProvinceCivilContrastCompleted;
        
        public event GetGWYDataCompletedEventHandler GetGWYDataCompleted;
        
        public event GetSYDWDataCompletedEventHandler GetSYDWDataCompleted;
        
        public event GetSQCGDataCompletedEventHandler GetSQCGDataCompleted;
        
        public event GetPKXXDataCompletedEventHandler GetPKXXDataCompleted;
        
        public event GetZXDataCompletedEventHandler GetZXDataCompleted;
        
        public event DownLoadFileCompletedEventHandler DownLoadFileCompleted;
        
        public event GetNewsInfoCompletedEventHandler GetNewsInfoCompleted;
        
        public event GetHotSeachCompletedEventHandler GetHotSeachCompleted;
        
        public event GetJobsInfosCompletedEventHandler GetJobsInfosCompleted;
        
        public event AutoUpgradeCompletedEventHandler AutoUpgradeCompleted;
        
        public event CheckUpgradeCompletedEventHandler CheckUpgradeCompleted;
        
        public event GetHotJobsCompletedEventHandler GetHotJobsCompleted;
        
        public event UploadPictureCompletedEventHandler UploadPictureCompleted;
        
        public event UploadResumeWebCompletedEventHandler UploadResumeWebCompleted;
        
        public event UpLoadErrorCompletedEventHandler UpLoadErrorCompleted;
        
        public event ActivateCompletedEventHandler ActivateCompleted;
        
        public event GetStateCompletedEventHandler GetStateCompleted;
        
        public event GetGIDCompletedEventHandler GetGIDCompleted;
        
        public event HeartbeatCompletedEventHandler HeartbeatCompleted;
    }
}

#pragma warning restore 1591
