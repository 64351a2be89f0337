/*
 * Client-side proxy calls for eleven SOAP operations, each exposed in three ways. A blocking
 * method packs its arguments into an array for Invoke and casts the reply. A pair of Async
 * overloads starts the same request through InvokeAsync and returns at once. A private completion
 * method wraps the outcome in an event-args object and passes it to a handler field. Each
 * operation lazily creates and then reuses its own SendOrPostCallback field. Every request uses
 * wrapped document/literal encoding under the tempuri.org namespace, so parameter names, casing
 * and order are part of the wire contract.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VELNOLIA.ServiceJob
{
    public partial class JobService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Wrapped literal style puts one child element per serialized parameter inside an element
        /// named after the operation. The int parameters are not nullable, so each has an
        /// XmlIgnore'd ...Specified companion. By the XmlSerializer convention, that flag decides
        /// whether the value element is written at all: pageindex 2 with pageindexSpecified false
        /// sends no page index.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/GetZXData", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public string GetZXData([XmlElement(IsNullable=true)] string date, [XmlElement(IsNullable=true)] string area, int pageindex, [XmlIgnore] bool pageindexSpecified, int pagesize, [XmlIgnore] bool pagesizeSpecified, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            // Invoke maps this array positionally onto the method's parameters, Specified flags
            // included, so it must follow the declared order exactly. It blocks until the reply
            // arrives and throws a SoapException when the service returns a fault.
            object[] results = this.Invoke("GetZXData", new object[] { date, area, pageindex, pageindexSpecified, pagesize, pagesizeSpecified, username, pwd });
            // results[0] carries the return value. A nil element (IsNullable=true) yields null
            // rather than an empty string.
            return ((string)(results[0]));
        }
        
        public void GetZXDataAsync(string date, string area, int pageindex, bool pageindexSpecified, int pagesize, bool pagesizeSpecified, string username, string pwd)
        {
            // Passing null as the state means the completion event carries nothing that tells this
            // call apart from another GetZXData call still in flight.
            this.GetZXDataAsync(date, area, pageindex, pageindexSpecified, pagesize, pagesizeSpecified, username, pwd, null);
        }
        
        public void GetZXDataAsync(string date, string area, int pageindex, bool pageindexSpecified, int pagesize, bool pagesizeSpecified, string username, string pwd, object userState)
        {
            // The callback delegate is built on the first async call and kept in
            // GetZXDataOperationCompleted, so every later call on this proxy reuses the same
            // instance.
            if ((this.GetZXDataOperationCompleted == null))
            {
                this.GetZXDataOperationCompleted = new SendOrPostCallback(this.OnGetZXDataOperationCompleted);
            }
            // Returns immediately. OnGetZXDataOperationCompleted later receives the results, any
            // exception, the cancellation flag and the userState given here.
            this.InvokeAsync("GetZXData", new object[] { date, area, pageindex, pageindexSpecified, pagesize, pagesizeSpecified, username, pwd }, this.GetZXDataOperationCompleted, userState);
        }
        
        private void OnGetZXDataOperationCompleted(object arg)
        {
            // If getZXDataCompletedHandler is null when the reply arrives, the outcome is dropped
            // without any notice, including any error. The handler has to be attached before the
            // call completes.
            if ((this.getZXDataCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed through unchanged, so the typed value sits at
                // index 0, just as in the blocking call.
                this.getZXDataCompletedHandler(this, new GetZXDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// base64Binary means the file travels as base64 text inside the XML, roughly four
        /// characters per three bytes, and the whole file is decoded into one in-memory array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/DownLoadFile", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary", IsNullable=true)]
        public byte[] DownLoadFile([XmlElement(IsNullable=true)] string filename, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            object[] results = this.Invoke("DownLoadFile", new object[] { filename, username, pwd });
            // A nil reply gives a null array, not an empty one, so callers must test for null
            // before reading Length.
            return ((byte[])(results[0]));
        }
        
        public void DownLoadFileAsync(string filename, string username, string pwd)
        {
            // Both overloads share DownLoadFileOperationCompleted, so which overload starts the
            // call does not affect how the reply is delivered.
            this.DownLoadFileAsync(filename, username, pwd, null);
        }
        
        public void DownLoadFileAsync(string filename, string username, string pwd, object userState)
        {
            if ((this.DownLoadFileOperationCompleted == null))
            {
                this.DownLoadFileOperationCompleted = new SendOrPostCallback(this.OnDownLoadFileOperationCompleted);
            }
            this.InvokeAsync("DownLoadFile", new object[] { filename, username, pwd }, this.DownLoadFileOperationCompleted, userState);
        }
        
        private void OnDownLoadFileOperationCompleted(object arg)
        {
            if ((this.downLoadFileCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The downloaded bytes reach the handler only through the results array inside
                // DownLoadFileCompletedEventArgs; nothing is kept on the proxy.
                this.downLoadFileCompletedHandler(this, new DownLoadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A null type is written as an element marked xsi:nil, which the service sees differently
        /// from an empty string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/GetNewsInfo", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public string GetNewsInfo([XmlElement(IsNullable=true)] string type, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            // Three string arguments, all nullable on the wire, in the order type, username, pwd.
            object[] results = this.Invoke("GetNewsInfo", new object[] { type, username, pwd });
            return ((string)(results[0]));
        }
        
        public void GetNewsInfoAsync(string type, string username, string pwd)
        {
            this.GetNewsInfoAsync(type, username, pwd, null);
        }
        
        public void GetNewsInfoAsync(string type, string username, string pwd, object userState)
        {
            if ((this.GetNewsInfoOperationCompleted == null))
            {
                // The same lazy initialization as the other operations: only the first async
                // GetNewsInfo call allocates the delegate.
                this.GetNewsInfoOperationCompleted = new SendOrPostCallback(this.OnGetNewsInfoOperationCompleted);
            }
            this.InvokeAsync("GetNewsInfo", new object[] { type, username, pwd }, this.GetNewsInfoOperationCompleted, userState);
        }
        
        private void OnGetNewsInfoOperationCompleted(object arg)
        {
            if ((this.getNewsInfoCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNewsInfoCompletedHandler(this, new GetNewsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and the name given to Invoke must both match the operation exactly as the
        /// service spells it. Changing either to another spelling stops the service from
        /// dispatching the call.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/GetHotSeach", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public string GetHotSeach([XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            // Only the credentials are sent; the operation takes no query parameters.
            object[] results = this.Invoke("GetHotSeach", new object[] { username, pwd });
            return ((string)(results[0]));
        }
        
        public void GetHotSeachAsync(string username, string pwd)
        {
            this.GetHotSeachAsync(username, pwd, null);
        }
        
        public void GetHotSeachAsync(string username, string pwd, object userState)
        {
            if ((this.GetHotSeachOperationCompleted == null))
            {
                this.GetHotSeachOperationCompleted = new SendOrPostCallback(this.OnGetHotSeachOperationCompleted);
            }
            this.InvokeAsync("GetHotSeach", new object[] { username, pwd }, this.GetHotSeachOperationCompleted, userState);
        }
        
        private void OnGetHotSeachOperationCompleted(object arg)
        {
            // With no handler attached, the reply is discarded just as for the other operations.
            if ((this.getHotSeachCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHotSeachCompletedHandler(this, new GetHotSeachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five int parameters each carry their own Specified flag. For example, calling with year
        /// 0 and yearSpecified false, currentmonth 3 and currentmonthSpecified true sends a current
        /// month of 3 and no year element at all.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/GetJobsInfos", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public string GetJobsInfos(int year, [XmlIgnore] bool yearSpecified, int currentmonth, [XmlIgnore] bool currentmonthSpecified, int nextmonth, [XmlIgnore] bool nextmonthSpecified, [XmlElement(IsNullable=true)] string area, int pageindex, [XmlIgnore] bool pageindexSpecified, int pagesize, [XmlIgnore] bool pagesizeSpecified, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            // The array has thirteen entries, with values and flags interleaved. Omitting or
            // swapping one flag would misalign every later argument, such as area, paging and
            // credentials.
            object[] results = this.Invoke("GetJobsInfos", new object[] { year, yearSpecified, currentmonth, currentmonthSpecified, nextmonth, nextmonthSpecified, area, pageindex, pageindexSpecified, pagesize, pagesizeSpecified, username, pwd });
            return ((string)(results[0]));
        }
        
        public void GetJobsInfosAsync(int year, bool yearSpecified, int currentmonth, bool currentmonthSpecified, int nextmonth, bool nextmonthSpecified, string area, int pageindex, bool pageindexSpecified, int pagesize, bool pagesizeSpecified, string username, string pwd)
        {
            // Forwards all thirteen arguments unchanged and adds a null state.
            this.GetJobsInfosAsync(year, yearSpecified, currentmonth, currentmonthSpecified, nextmonth, nextmonthSpecified, area, pageindex, pageindexSpecified, pagesize, pagesizeSpecified, username, pwd, null);
        }
        
        public void GetJobsInfosAsync(int year, bool yearSpecified, int currentmonth, bool currentmonthSpecified, int nextmonth, bool nextmonthSpecified, string area, int pageindex, bool pageindexSpecified, int pagesize, bool pagesizeSpecified, string username, string pwd, object userState)
        {
            if ((this.GetJobsInfosOperationCompleted == null))
            {
                this.GetJobsInfosOperationCompleted = new SendOrPostCallback(this.OnGetJobsInfosOperationCompleted);
            }
            // The argument order must mirror the blocking method exactly, because both paths go
            // through the same operation description.
            this.InvokeAsync("GetJobsInfos", new object[] { year, yearSpecified, currentmonth, currentmonthSpecified, nextmonth, nextmonthSpecified, area, pageindex, pageindexSpecified, pagesize, pagesizeSpecified, username, pwd }, this.GetJobsInfosOperationCompleted, userState);
        }
        
        private void OnGetJobsInfosOperationCompleted(object arg)
        {
            if ((this.getJobsInfosCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJobsInfosCompletedHandler(this, new GetJobsInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only type and pwd are sent, with no user name. The reply is base64 bytes, or null when
        /// the element is nil.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/AutoUpgrade", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary", IsNullable=true)]
        public byte[] AutoUpgrade([XmlElement(IsNullable=true)] string type, [XmlElement(IsNullable=true)] string pwd)
        {
            object[] results = this.Invoke("AutoUpgrade", new object[] { type, pwd });
            // The cast to byte[] turns a nil reply into null instead of failing.
            return ((byte[])(results[0]));
        }
        
        public void AutoUpgradeAsync(string type, string pwd)
        {
            this.AutoUpgradeAsync(type, pwd, null);
        }
        
        public void AutoUpgradeAsync(string type, string pwd, object userState)
        {
            if ((this.AutoUpgradeOperationCompleted == null))
            {
                this.AutoUpgradeOperationCompleted = new SendOrPostCallback(this.OnAutoUpgradeOperationCompleted);
            }
            this.InvokeAsync("AutoUpgrade", new object[] { type, pwd }, this.AutoUpgradeOperationCompleted, userState);
        }
        
        private void OnAutoUpgradeOperationCompleted(object arg)
        {
            if ((this.autoUpgradeCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.autoUpgradeCompletedHandler(this, new AutoUpgradeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return element is declared; the boolean comes back through out parameters.
        /// CheckUpgradeResultSpecified is false when the reply omitted the result, and in that case
        /// CheckUpgradeResult is only the default false, so callers should check the flag first.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/CheckUpgrade", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        public void CheckUpgrade([XmlElement(IsNullable=true)] string Version, [XmlElement(IsNullable=true)] string pwd, out bool CheckUpgradeResult, [XmlIgnore] out bool CheckUpgradeResultSpecified)
        {
            // Only Version and pwd go into the request; out parameters have no entry in the
            // argument array.
            object[] results = this.Invoke("CheckUpgrade", new object[] { Version, pwd });
            // For a void method, Invoke returns the out values in declaration order, so index 0 is
            // the result and index 1 is its Specified flag.
            CheckUpgradeResult = ((bool)(results[0]));
            CheckUpgradeResultSpecified = ((bool)(results[1]));
        }
        
        public void CheckUpgradeAsync(string Version, string pwd)
        {
            this.CheckUpgradeAsync(Version, pwd, null);
        }
        
        public void CheckUpgradeAsync(string Version, string pwd, object userState)
        {
            if ((this.CheckUpgradeOperationCompleted == null))
            {
                this.CheckUpgradeOperationCompleted = new SendOrPostCallback(this.OnCheckUpgradeOperationCompleted);
            }
            // The async path receives the same two values inside the completion args' results
            // array rather than through out parameters.
            this.InvokeAsync("CheckUpgrade", new object[] { Version, pwd }, this.CheckUpgradeOperationCompleted, userState);
        }
        
        private void OnCheckUpgradeOperationCompleted(object arg)
        {
            if ((this.checkUpgradeCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CheckUpgradeCompletedEventArgs gets the two-element results array, with the
                // result first and its Specified flag second.
                this.checkUpgradeCompletedHandler(this, new CheckUpgradeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// These parameters are capitalized (CityID, UserName, UserPwd), unlike the lowercase
        /// credentials elsewhere. Element names come from parameter names, so this casing is what
        /// the service matches.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/GetHotJobs", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public string GetHotJobs([XmlElement(IsNullable=true)] string CityID, [XmlElement(IsNullable=true)] string UserName, [XmlElement(IsNullable=true)] string UserPwd)
        {
            // The reply is one string, or null for a nil element.
            object[] results = this.Invoke("GetHotJobs", new object[] { CityID, UserName, UserPwd });
            return ((string)(results[0]));
        }
        
        public void GetHotJobsAsync(string CityID, string UserName, string UserPwd)
        {
            this.GetHotJobsAsync(CityID, UserName, UserPwd, null);
        }
        
        public void GetHotJobsAsync(string CityID, string UserName, string UserPwd, object userState)
        {
            if ((this.GetHotJobsOperationCompleted == null))
            {
                this.GetHotJobsOperationCompleted = new SendOrPostCallback(this.OnGetHotJobsOperationCompleted);
            }
            this.InvokeAsync("GetHotJobs", new object[] { CityID, UserName, UserPwd }, this.GetHotJobsOperationCompleted, userState);
        }
        
        private void OnGetHotJobsOperationCompleted(object arg)
        {
            if ((this.getHotJobsCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHotJobsCompletedHandler(this, new GetHotJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// If UidSpecified is false, no user id element is sent. The picture bytes are sent
        /// base64-encoded, so a 30,000-byte image becomes about 40,000 characters of request body.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/UploadPicture", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable=true)]
        public string UploadPicture(int Uid, [XmlIgnore] bool UidSpecified, [XmlElement(DataType="base64Binary", IsNullable=true)] byte[] bs, [XmlElement(IsNullable=true)] string ext, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            // The order is Uid, its flag, the bytes, ext and then the credentials. It must match
            // the signature for the serializer to pair each value with its element.
            object[] results = this.Invoke("UploadPicture", new object[] { Uid, UidSpecified, bs, ext, username, pwd });
            return ((string)(results[0]));
        }
        
        public void UploadPictureAsync(int Uid, bool UidSpecified, byte[] bs, string ext, string username, string pwd)
        {
            this.UploadPictureAsync(Uid, UidSpecified, bs, ext, username, pwd, null);
        }
        
        public void UploadPictureAsync(int Uid, bool UidSpecified, byte[] bs, string ext, string username, string pwd, object userState)
        {
            if ((this.UploadPictureOperationCompleted == null))
            {
                this.UploadPictureOperationCompleted = new SendOrPostCallback(this.OnUploadPictureOperationCompleted);
            }
            // The same byte array is handed to InvokeAsync, and the request carries it
            // base64-encoded just as the blocking call does.
            this.InvokeAsync("UploadPicture", new object[] { Uid, UidSpecified, bs, ext, username, pwd }, this.UploadPictureOperationCompleted, userState);
        }
        
        private void OnUploadPictureOperationCompleted(object arg)
        {
            if ((this.uploadPictureCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadPictureCompletedHandler(this, new UploadPictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like CheckUpgrade, the success flag comes back through out parameters along with a
        /// Specified companion. A false result with a false flag means the service sent no answer
        /// element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/UploadResumeWeb", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UploadResumeWeb([XmlElement(DataType="base64Binary", IsNullable=true)] byte[] bs, [XmlElement(IsNullable=true)] string ext, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd, out bool UploadResumeWebResult, [XmlIgnore] out bool UploadResumeWebResultSpecified)
        {
            object[] results = this.Invoke("UploadResumeWeb", new object[] { bs, ext, username, pwd });
            // results[0] is the upload result, since the method itself returns void.
            UploadResumeWebResult = ((bool)(results[0]));
            // results[1] is the Specified flag, the second out parameter in declaration order.
            UploadResumeWebResultSpecified = ((bool)(results[1]));
        }
        
        public void UploadResumeWebAsync(byte[] bs, string ext, string username, string pwd)
        {
            this.UploadResumeWebAsync(bs, ext, username, pwd, null);
        }
        
        public void UploadResumeWebAsync(byte[] bs, string ext, string username, string pwd, object userState)
        {
            if ((this.UploadResumeWebOperationCompleted == null))
            {
                this.UploadResumeWebOperationCompleted = new SendOrPostCallback(this.OnUploadResumeWebOperationCompleted);
            }
            // Four request values; the two out parameters come back in the completion args'
            // results array.
            this.InvokeAsync("UploadResumeWeb", new object[] { bs, ext, username, pwd }, this.UploadResumeWebOperationCompleted, userState);
        }
        
        private void OnUploadResumeWebOperationCompleted(object arg)
        {
            if ((this.uploadResumeWebCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadResumeWebCompletedHandler(this, new UploadResumeWebCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no return value or out parameters. time is sent as a string, so its
        /// format is whatever the caller builds.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/IJobService/UpLoadError", Use=SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=SoapParameterStyle.Wrapped)]
        public void UpLoadError([XmlElement(IsNullable=true)] string code, [XmlElement(IsNullable=true)] string message, [XmlElement(IsNullable=true)] string time, [XmlElement(IsNullable=true)] string username, [XmlElement(IsNullable=true)] string pwd)
        {
            // The reply array is ignored. The call still blocks until the service answers, and it
            // still throws on a SOAP fault.
            this.Invoke("UpLoadError", new object[] { code, message, time, username, pwd });
        }
        
        public void UpLoadErrorAsync(string code, string message, string time, string username, string pwd)
        {
            this.UpLoadErrorAsync(code, message, time, username, pwd, null);
        }
        
        public void UpLoadErrorAsync(string code, string message, string time, string username, string pwd, object userState)
        {
            if ((this.UpLoadErrorOperationCompleted == null))
            {
                this.UpLoadErrorOperationCompleted = new SendOrPostCallback(this.OnUpLoadErrorOperationCompleted);
            }
            // Five strings in declaration order; there is no Specified flag because none of the
            // parameters is a value type.
            this.InvokeAsync("UpLoadError", new object[] { code, message, time, username, pwd }, this.UpLoadErrorOperationCompleted, userState);
        }
        
        private void OnUpLoadErrorOperationCompleted(object arg)
        {
            if ((this.upLoadErrorCompletedHandler != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no results to carry, the handler gets a plain AsyncCompletedEventArgs
                // holding only Error, Cancelled and UserState. Error is the only place a failed
                // report becomes visible on the async path.
                this.upLoadErrorCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
