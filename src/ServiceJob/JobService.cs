#pragma warning disable 1591

namespace VELNOLIA.ServiceJob {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    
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
        
        private ChangeCacheCompletedEventHandler changeCacheCompletedHandler;
        
        private CreateUserCacheCompletedEventHandler createUserCacheCompletedHandler;
        
        private DestroyUserCacheCompletedEventHandler destroyUserCacheCompletedHandler;
        
        private loadConnstrCompletedEventHandler loadConnstrCompletedHandler;
        
        private AddFavoritesCompletedEventHandler addFavoritesCompletedHandler;
        
        private DeleteFavoritesCompletedEventHandler deleteFavoritesCompletedHandler;
        
        private AddUserSeachCompletedEventHandler addUserSeachCompletedHandler;
        
        private SeachJobInfoCompletedEventHandler seachJobInfoCompletedHandler;
        
        private SeachJobInfoFirstCompletedEventHandler seachJobInfoFirstCompletedHandler;
        
        private JobInfoDetailsCompletedEventHandler jobInfoDetailsCompletedHandler;
        
        private GetJobInfolittleCompletedEventHandler getJobInfolittleCompletedHandler;
        
        private InterviewContrastCompletedEventHandler interviewContrastCompletedHandler;
        
        private JobFavoritesContrastCompletedEventHandler jobFavoritesContrastCompletedHandler;
        
        private JobHistoryContrastCompletedEventHandler jobHistoryContrastCompletedHandler;
        
        private UserSeachContrastCompletedEventHandler userSeachContrastCompletedHandler;
        
        private ReSumeTitleContrastCompletedEventHandler reSumeTitleContrastCompletedHandler;
        
        private CityCivilContrastCompletedEventHandler cityCivilContrastCompletedHandler;
        
        private GetTopThreeCompletedEventHandler getTopThreeCompletedHandler;
        
        private ProvinceCivilContrastCompletedEventHandler provinceCivilContrastCompletedHandler;
        
        private GetGWYDataCompletedEventHandler getGWYDataCompletedHandler;
        
        private GetSYDWDataCompletedEventHandler getSYDWDataCompletedHandler;
        
        private GetSQCGDataCompletedEventHandler getSQCGDataCompletedHandler;
        
        private GetPKXXDataCompletedEventHandler getPKXXDataCompletedHandler;
        
        private GetZXDataCompletedEventHandler getZXDataCompletedHandler;
        
        private DownLoadFileCompletedEventHandler downLoadFileCompletedHandler;
        
        private GetNewsInfoCompletedEventHandler getNewsInfoCompletedHandler;
        
        private GetHotSeachCompletedEventHandler getHotSeachCompletedHandler;
        
        private GetJobsInfosCompletedEventHandler getJobsInfosCompletedHandler;
        
        private AutoUpgradeCompletedEventHandler autoUpgradeCompletedHandler;
        
        private CheckUpgradeCompletedEventHandler checkUpgradeCompletedHandler;
        
        private GetHotJobsCompletedEventHandler getHotJobsCompletedHandler;
        
        private UploadPictureCompletedEventHandler uploadPictureCompletedHandler;
        
        private UploadResumeWebCompletedEventHandler uploadResumeWebCompletedHandler;
        
        private UpLoadErrorCompletedEventHandler upLoadErrorCompletedHandler;
        
        private ActivateCompletedEventHandler activateCompletedHandler;
        
        private GetStateCompletedEventHandler getStateCompletedHandler;
        
        private GetGIDCompletedEventHandler getGIDCompletedHandler;
        
        private HeartbeatCompletedEventHandler heartbeatCompletedHandler;
        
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
        
        public event ChangeCacheCompletedEventHandler ChangeCacheCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.changeCacheCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.changeCacheCompletedHandler -= value;
            }
        }
        
        public event CreateUserCacheCompletedEventHandler CreateUserCacheCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.createUserCacheCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.createUserCacheCompletedHandler -= value;
            }
        }
        
        public event DestroyUserCacheCompletedEventHandler DestroyUserCacheCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.destroyUserCacheCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.destroyUserCacheCompletedHandler -= value;
            }
        }
        
        public event loadConnstrCompletedEventHandler loadConnstrCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.loadConnstrCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.loadConnstrCompletedHandler -= value;
            }
        }
        
        public event AddFavoritesCompletedEventHandler AddFavoritesCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.addFavoritesCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.addFavoritesCompletedHandler -= value;
            }
        }
        
        public event DeleteFavoritesCompletedEventHandler DeleteFavoritesCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.deleteFavoritesCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.deleteFavoritesCompletedHandler -= value;
            }
        }
        
        public event AddUserSeachCompletedEventHandler AddUserSeachCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.addUserSeachCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.addUserSeachCompletedHandler -= value;
            }
        }
        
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
        
        public event SeachJobInfoCompletedEventHandler SeachJobInfoCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.seachJobInfoCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.seachJobInfoCompletedHandler -= value;
            }
        }
        
        public event SeachJobInfoFirstCompletedEventHandler SeachJobInfoFirstCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.seachJobInfoFirstCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.seachJobInfoFirstCompletedHandler -= value;
            }
        }
        
        public event JobInfoDetailsCompletedEventHandler JobInfoDetailsCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jobInfoDetailsCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jobInfoDetailsCompletedHandler -= value;
            }
        }
        
        public event GetJobInfolittleCompletedEventHandler GetJobInfolittleCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getJobInfolittleCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getJobInfolittleCompletedHandler -= value;
            }
        }
        
        public event InterviewContrastCompletedEventHandler InterviewContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.interviewContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.interviewContrastCompletedHandler -= value;
            }
        }
        
        public event JobFavoritesContrastCompletedEventHandler JobFavoritesContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jobFavoritesContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jobFavoritesContrastCompletedHandler -= value;
            }
        }
        
        public event JobHistoryContrastCompletedEventHandler JobHistoryContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.jobHistoryContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.jobHistoryContrastCompletedHandler -= value;
            }
        }
        
        public event UserSeachContrastCompletedEventHandler UserSeachContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.userSeachContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.userSeachContrastCompletedHandler -= value;
            }
        }
        
        public event ResumeContrastCompletedEventHandler ResumeContrastCompleted;
        
        public event ResumeOneContrastCompletedEventHandler ResumeOneContrastCompleted;
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
