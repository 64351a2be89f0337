/*
 * Defines, for each named asynchronous operation, a void handler delegate taking (object sender,
 * args) and, where the operation returns a value, an AsyncCompletedEventArgs subclass that carries
 * that value. Each subclass keeps the object[] passed to its constructor and exposes element 0
 * through one read-only property, cast to string, bool or byte[] depending on the type. Every such
 * property first calls the base RaiseExceptionIfNecessary, so reading it after a failed or
 * cancelled call throws instead of returning a value. Operations with no value pair their delegate
 * with the base AsyncCompletedEventArgs itself. Nothing here is static; an instance holds only its
 * results reference plus the base class's error, cancel flag and user state.
 */
namespace VELNOLIA.ServiceJob {
    
    
    /// <summary>
    /// Handler type paired with ChangeCacheCompletedEventArgs; any void method taking (object,
    /// ChangeCacheCompletedEventArgs) converts to it from a method group, and sender is whatever
    /// object passes itself when invoking the delegate.
    /// </summary>
    public delegate void ChangeCacheCompletedEventHandler(object sender, ChangeCacheCompletedEventArgs e);
    
    public partial class ChangeCacheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the constructor's array by reference, not a copy, so if whoever built the array
        /// changes element 0 later, Result shows that change; only index 0 is ever read and any
        /// further elements are ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly, or one granted its internals, can create
        /// instances; handlers only receive them. exception, cancelled and userState go to the base
        /// class and come back as Error, Cancelled and UserState, which can be read freely, unlike
        /// Result.
        /// </summary>
        internal ChangeCacheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the reply as a string. Example: with results {"a", 7} it returns "a" and 7 is
        /// never looked at. A null element gives null, a non-string element throws
        /// InvalidCastException, and a null or empty array throws NullReferenceException or
        /// IndexOutOfRangeException.
        /// </summary>
        public string Result {
            get {
                // Runs before the cast: if Error is set it throws TargetInvocationException with
                // Error as the inner exception, otherwise if Cancelled is true it throws
                // InvalidOperationException, so results is never read for a failed or cancelled
                // call. A handler that wants no exception should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // Nothing is cached: each read of Result repeats the check, the indexing and the
                // cast.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same shape as ChangeCache: a string reply at index 0, reachable only after the error and
    /// cancel check passes.
    /// </summary>
    public delegate void CreateUserCacheCompletedEventHandler(object sender, CreateUserCacheCompletedEventArgs e);
    
    public partial class CreateUserCacheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Like every constructor here, it accepts results as given, without checking its length or
        /// element types; any mismatch only shows up when Result is read.
        /// </summary>
        internal CreateUserCacheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// DestroyUserCache is the first operation here whose reply is a bool rather than a string.
    /// </summary>
    public delegate void DestroyUserCacheCompletedEventHandler(object sender, DestroyUserCacheCompletedEventArgs e);
    
    public partial class DestroyUserCacheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DestroyUserCacheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Named DestroyUserCacheResult instead of Result, so code written against the string-reply
        /// types will not compile against this one. The cast unboxes: a boxed bool gives its value,
        /// a null element throws NullReferenceException, and any other boxed type, even an int 1,
        /// throws InvalidCastException.
        /// </summary>
        public bool DestroyUserCacheResult {
            get {
                this.RaiseExceptionIfNecessary();
                // No default is substituted, so false reaches a caller only when element 0 really
                // is a boxed false.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// loadConnstr has no args subclass: its handlers get the base AsyncCompletedEventArgs, so only
    /// Error, Cancelled and UserState report the outcome and there is no Result to read.
    /// </summary>
    public delegate void loadConnstrCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// AddFavorites returns a string through Result, under the same throw-on-error-or-cancel rule
    /// as ChangeCache.
    /// </summary>
    public delegate void AddFavoritesCompletedEventHandler(object sender, AddFavoritesCompletedEventArgs e);
    
    public partial class AddFavoritesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddFavoritesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// DeleteFavorites pairs with a bool-reply args type rather than a string one.
    /// </summary>
    public delegate void DeleteFavoritesCompletedEventHandler(object sender, DeleteFavoritesCompletedEventArgs e);
    
    public partial class DeleteFavoritesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteFavoritesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Own-named bool property; after a failed call it throws before unboxing, so false never
        /// stands in for an error.
        /// </summary>
        public bool DeleteFavoritesResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// AddUserSeach: string reply; its delegate and args type names both use this exact spelling.
    /// </summary>
    public delegate void AddUserSeachCompletedEventHandler(object sender, AddUserSeachCompletedEventArgs e);
    
    public partial class AddUserSeachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddUserSeachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads index 0 only; a reply array with more entries loses the rest at this point.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UpdateUserSeach follows the same string-reply layout as AddUserSeach.
    /// </summary>
    public delegate void UpdateUserSeachCompletedEventHandler(object sender, UpdateUserSeachCompletedEventArgs e);
    
    public partial class UpdateUserSeachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUserSeachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// AddResume and UpdateResume below both expose a string Result, yet a method taking
    /// AddResumeCompletedEventArgs cannot be attached to UpdateResumeCompletedEventHandler, since
    /// its parameter type differs.
    /// </summary>
    public delegate void AddResumeCompletedEventHandler(object sender, AddResumeCompletedEventArgs e);
    
    public partial class AddResumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddResumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void UpdateResumeCompletedEventHandler(object sender, UpdateResumeCompletedEventArgs e);
    
    public partial class UpdateResumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// userState is handed unchanged to the base and comes back as UserState, readable even
        /// when Result would throw.
        /// </summary>
        internal UpdateResumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Login's handler receives a string Result; reading it throws if the call failed or was
    /// cancelled, so check Error and Cancelled first.
    /// </summary>
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    
    public partial class LoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UpdatePwd uses the string-reply pattern; Result is null whenever element 0 is null.
    /// </summary>
    public delegate void UpdatePwdCompletedEventHandler(object sender, UpdatePwdCompletedEventArgs e);
    
    public partial class UpdatePwdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdatePwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UpdateQuestion: string reply, read from index 0 after the base check.
    /// </summary>
    public delegate void UpdateQuestionCompletedEventHandler(object sender, UpdateQuestionCompletedEventArgs e);
    
    public partial class UpdateQuestionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateQuestionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// isexist keeps this lowercase form in its delegate, args type and property names alike.
    /// </summary>
    public delegate void isexistCompletedEventHandler(object sender, isexistCompletedEventArgs e);
    
    public partial class isexistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal isexistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// bool reply named isexistResult; unboxing rules match DestroyUserCacheResult, so a null
        /// element throws rather than reading as false.
        /// </summary>
        public bool isexistResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// CreateUser: string reply via Result; results {null} yields a null Result, not an exception.
    /// </summary>
    public delegate void CreateUserCompletedEventHandler(object sender, CreateUserCompletedEventArgs e);
    
    public partial class CreateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetID's reply is typed string, not a number; whatever reads Result gets text.
    /// </summary>
    public delegate void GetIDCompletedEventHandler(object sender, GetIDCompletedEventArgs e);
    
    public partial class GetIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetUsersInfo: string reply through the common Result property.
    /// </summary>
    public delegate void GetUsersInfoCompletedEventHandler(object sender, GetUsersInfoCompletedEventArgs e);
    
    public partial class GetUsersInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsersInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// AnswersareRight carries a bool reply but, unlike the other bool types here, names its
    /// property Result.
    /// </summary>
    public delegate void AnswersareRightCompletedEventHandler(object sender, AnswersareRightCompletedEventArgs e);
    
    public partial class AnswersareRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AnswersareRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Since the name matches the string types, only the declared type bool shows the
        /// difference; code moving from a string Result to this one must change its variable type.
        /// Unboxing rules apply, so a null element throws NullReferenceException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetUserPwd: string reply; reading Result for a cancelled call throws
    /// InvalidOperationException, not TargetInvocationException, unless Error is also set.
    /// </summary>
    public delegate void GetUserPwdCompletedEventHandler(object sender, GetUserPwdCompletedEventArgs e);
    
    public partial class GetUserPwdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserPwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// SeachJobInfo and SeachJobInfoFirst below are separate types with identical string-reply
    /// members, and their delegates are not interchangeable.
    /// </summary>
    public delegate void SeachJobInfoCompletedEventHandler(object sender, SeachJobInfoCompletedEventArgs e);
    
    public partial class SeachJobInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SeachJobInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void SeachJobInfoFirstCompletedEventHandler(object sender, SeachJobInfoFirstCompletedEventArgs e);
    
    public partial class SeachJobInfoFirstCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the SeachJobInfoFirst reply array by reference, as every results field here does.
        /// </summary>
        private object[] results;
        
        internal SeachJobInfoFirstCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// JobInfoDetails: string reply via Result.
    /// </summary>
    public delegate void JobInfoDetailsCompletedEventHandler(object sender, JobInfoDetailsCompletedEventArgs e);
    
    public partial class JobInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JobInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetJobInfolittle: string reply; element 0 must be a string or null.
    /// </summary>
    public delegate void GetJobInfolittleCompletedEventHandler(object sender, GetJobInfolittleCompletedEventArgs e);
    
    public partial class GetJobInfolittleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobInfolittleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// InterviewContrast opens a set of Contrast operations (InterviewContrast,
    /// JobFavoritesContrast, JobHistoryContrast, UserSeachContrast, ResumeContrast,
    /// CityCivilContrast, ProvinceCivilContrast) that all return a string through Result.
    /// </summary>
    public delegate void InterviewContrastCompletedEventHandler(object sender, InterviewContrastCompletedEventArgs e);
    
    public partial class InterviewContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InterviewContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void JobFavoritesContrastCompletedEventHandler(object sender, JobFavoritesContrastCompletedEventArgs e);
    
    public partial class JobFavoritesContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JobFavoritesContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void JobHistoryContrastCompletedEventHandler(object sender, JobHistoryContrastCompletedEventArgs e);
    
    public partial class JobHistoryContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal JobHistoryContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void UserSeachContrastCompletedEventHandler(object sender, UserSeachContrastCompletedEventArgs e);
    
    public partial class UserSeachContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UserSeachContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// ResumeContrast: string reply; for a failed call the getter throws before results is touched.
    /// </summary>
    public delegate void ResumeContrastCompletedEventHandler(object sender, ResumeContrastCompletedEventArgs e);
    
    public partial class ResumeContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ResumeContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void CityCivilContrastCompletedEventHandler(object sender, CityCivilContrastCompletedEventArgs e);
    
    public partial class CityCivilContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CityCivilContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetTopThree returns one string; any splitting of it happens wherever Result is read.
    /// </summary>
    public delegate void GetTopThreeCompletedEventHandler(object sender, GetTopThreeCompletedEventArgs e);
    
    public partial class GetTopThreeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTopThreeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// ProvinceCivilContrast: string reply, same rules as CityCivilContrast.
    /// </summary>
    public delegate void ProvinceCivilContrastCompletedEventHandler(object sender, ProvinceCivilContrastCompletedEventArgs e);
    
    public partial class ProvinceCivilContrastCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ProvinceCivilContrastCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetZXData: string reply; if Error is set and Cancelled is also true, the base check reports
    /// Error first, as TargetInvocationException.
    /// </summary>
    public delegate void GetZXDataCompletedEventHandler(object sender, GetZXDataCompletedEventArgs e);
    
    public partial class GetZXDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetZXDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// DownLoadFile is the first type here with a byte[] reply.
    /// </summary>
    public delegate void DownLoadFileCompletedEventHandler(object sender, DownLoadFileCompletedEventArgs e);
    
    public partial class DownLoadFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownLoadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the stored array itself, not a copy, so a handler writing into it changes what
        /// any later read sees; a null element gives null, not an empty array, and a non-byte[]
        /// element throws InvalidCastException.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetNewsInfo: string reply via Result.
    /// </summary>
    public delegate void GetNewsInfoCompletedEventHandler(object sender, GetNewsInfoCompletedEventArgs e);
    
    public partial class GetNewsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNewsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetHotSeach: string reply via Result.
    /// </summary>
    public delegate void GetHotSeachCompletedEventHandler(object sender, GetHotSeachCompletedEventArgs e);
    
    public partial class GetHotSeachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHotSeachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetJobsInfos: string reply via Result.
    /// </summary>
    public delegate void GetJobsInfosCompletedEventHandler(object sender, GetJobsInfosCompletedEventArgs e);
    
    public partial class GetJobsInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetJobsInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// AutoUpgrade also returns byte[], under the plain name Result.
    /// </summary>
    public delegate void AutoUpgradeCompletedEventHandler(object sender, AutoUpgradeCompletedEventArgs e);
    
    public partial class AutoUpgradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutoUpgradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same rules as DownLoadFile's Result: the array comes back by reference and a null
        /// element reads as null.
        /// </summary>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// CheckUpgrade returns a bool under its own property name.
    /// </summary>
    public delegate void CheckUpgradeCompletedEventHandler(object sender, CheckUpgradeCompletedEventArgs e);
    
    public partial class CheckUpgradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckUpgradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// bool unboxing as in DestroyUserCacheResult: a null element throws
        /// NullReferenceException, a non-bool element InvalidCastException.
        /// </summary>
        public bool CheckUpgradeResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetHotJobs: element 0 must be a string or null; a boxed number there throws
    /// InvalidCastException rather than being converted.
    /// </summary>
    public delegate void GetHotJobsCompletedEventHandler(object sender, GetHotJobsCompletedEventArgs e);
    
    public partial class GetHotJobsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHotJobsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UploadPicture returns a string, not bytes; only DownLoadFile and AutoUpgrade carry byte[]
    /// replies.
    /// </summary>
    public delegate void UploadPictureCompletedEventHandler(object sender, UploadPictureCompletedEventArgs e);
    
    public partial class UploadPictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadPictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UploadResumeWeb returns a bool under its own name.
    /// </summary>
    public delegate void UploadResumeWebCompletedEventHandler(object sender, UploadResumeWebCompletedEventArgs e);
    
    public partial class UploadResumeWebCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadResumeWebCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// After the base check passes, a boxed true or false is returned as is; anything else
        /// throws.
        /// </summary>
        public bool UploadResumeWebResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UpLoadError, like loadConnstr, uses the base args, so a handler learns only whether the call
    /// failed or was cancelled, and which user state it carried.
    /// </summary>
    public delegate void UpLoadErrorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// GetState: string reply; the class is declared partial, so another declaration of it can add
    /// members without editing this one.
    /// </summary>
    public delegate void GetStateCompletedEventHandler(object sender, GetStateCompletedEventArgs e);
    
    public partial class GetStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// GetGID: string reply via Result, with the same partial declaration and single results field.
    /// </summary>
    public delegate void GetGIDCompletedEventHandler(object sender, GetGIDCompletedEventArgs e);
    
    public partial class GetGIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Heartbeat: string reply; the last type here backed by a results array.
    /// </summary>
    public delegate void HeartbeatCompletedEventHandler(object sender, HeartbeatCompletedEventArgs e);
    
    public partial class HeartbeatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HeartbeatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A method taking (object, AsyncCompletedEventArgs) converts to every delegate in this
        /// namespace, since method group conversion accepts a less derived parameter type, but such
        /// a method cannot reach Result without a cast.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    // The proxy has no method for the operations below and nothing in the program calls them, so their
    // replies are not known here: their events carry only Error, Cancelled and UserState.
    public delegate void DeleteUserSeachCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Because these all take the base args, one void method with parameters (object,
    /// AsyncCompletedEventArgs) can be subscribed to any of them by method group, yet the delegate
    /// types themselves cannot be assigned to one another.
    /// </summary>
    public delegate void DeleteResumeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateTemplateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// CreateJobHistory, DeleteJobHistory and UpdateJobHistory differ only in name.
    /// </summary>
    public delegate void CreateJobHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteJobHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateJobHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The three interview delegates likewise share one signature.
    /// </summary>
    public delegate void CreateInterviewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteInterviewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateInterviewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ResumeOneContrastCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReSumeTitleContrastCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// These four data delegates carry no reply, unlike GetZXDataCompletedEventHandler above, whose
    /// args expose a string Result.
    /// </summary>
    public delegate void GetGWYDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSYDWDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSQCGDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPKXXDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Activate is the last such delegate; giving it a typed reply would need an args subclass like
    /// those above and a matching change to this signature.
    /// </summary>
    public delegate void ActivateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
