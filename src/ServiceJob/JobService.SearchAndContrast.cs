/*
 * Client-side SOAP calls for job search, job details and several list and resume comparisons, each
 * sent over HTTP through the SoapHttpClientProtocol base class. Every operation has a blocking
 * method and two Async overloads. The blocking method serializes its arguments through Invoke and
 * returns the first response value as a string; the Async overloads send the same argument array
 * through InvokeAsync and return without waiting. The shorter Async overload forwards to the
 * longer one with a null userState. The longer one creates the operation's completion delegate on
 * first use and keeps it in a per-instance field. When a response arrives, the private
 * On...Completed method wraps the base class's InvokeCompletedEventArgs in an operation-specific
 * args object and calls the matching handler if one is attached.
 */
namespace VELNOLIA.ServiceJob {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call for the SeachJobInfo operation. The SoapDocumentMethod attribute sets the
        /// SOAPAction header and asks for a wrapped, literal body: one request element named after
        /// the operation, with each parameter that is not ignored written as a child element named
        /// after that parameter, in declaration order. A string marked IsNullable is sent as an
        /// element flagged xsi:nil when it is null rather than being dropped, so null and empty
        /// string reach the server differently. Each int is paired with an XmlIgnore bool that, by
        /// the XmlSerializer Specified convention, decides whether the int element is written at
        /// all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/SeachJobInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SeachJobInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string city, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string JobType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Industry, int workyear, [System.Xml.Serialization.XmlIgnoreAttribute()] bool workyearSpecified, int beginSalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginSalarySpecified, int endSalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endSalarySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string companyIndustry, int education, [System.Xml.Serialization.XmlIgnoreAttribute()] bool educationSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string workType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Jobkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Comkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string delkeyword, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] tablelist, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Invoke finds this operation's serialization metadata by the name string, so that
            // string must stay identical to this method's name. It maps the array to the
            // parameters by position, Specified flags included. Swapping two entries, such as
            // beginSalary and endSalary, compiles but sends each value under the other's element.
            // Example: workyear 3 with workyearSpecified false leaves out the workyear element
            // entirely, while beginSalary 0 with beginSalarySpecified true writes a beginSalary
            // element holding 0. A null tablelist goes out as a nil element, and an empty one as
            // an element with no items.
            object[] results = this.Invoke("SeachJobInfo", new object[] {
                        city,
                        JobType,
                        Industry,
                        workyear,
                        workyearSpecified,
                        beginSalary,
                        beginSalarySpecified,
                        endSalary,
                        endSalarySpecified,
                        companyIndustry,
                        education,
                        educationSpecified,
                        workType,
                        Jobkeyword,
                        Comkeyword,
                        delkeyword,
                        tablelist,
                        username,
                        pwd});
            // Index 0 is the only return slot in a wrapped response, and the cast yields null when
            // the response element was nil. A SOAP fault or a transport failure is thrown out of
            // Invoke before this line runs, so this line has no error case of its own to handle.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that do not need to tell overlapping SeachJobInfo calls apart; it
        /// only forwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeachJobInfoAsync(string city, string JobType, string Industry, int workyear, bool workyearSpecified, int beginSalary, bool beginSalarySpecified, int endSalary, bool endSalarySpecified, string companyIndustry, int education, bool educationSpecified, string workType, string Jobkeyword, string Comkeyword, string delkeyword, string[] tablelist, string username, string pwd) {
            // A null userState reaches the handler as a null UserState, so the handler cannot tell
            // this call from another SeachJobInfo call that is still pending.
            this.SeachJobInfoAsync(city, JobType, Industry, workyear, workyearSpecified, beginSalary, beginSalarySpecified, endSalary, endSalarySpecified, companyIndustry, education, educationSpecified, workType, Jobkeyword, Comkeyword, delkeyword, tablelist, username, pwd, null);
        }
        
        /// <summary>
        /// Starts SeachJobInfo without blocking, and the outcome arrives later through
        /// OnSeachJobInfoOperationCompleted. userState is handed back unchanged in the completion
        /// args, so giving overlapping calls distinct state objects is the way to match each result
        /// to its request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeachJobInfoAsync(string city, string JobType, string Industry, int workyear, bool workyearSpecified, int beginSalary, bool beginSalarySpecified, int endSalary, bool endSalarySpecified, string companyIndustry, int education, bool educationSpecified, string workType, string Jobkeyword, string Comkeyword, string delkeyword, string[] tablelist, string username, string pwd, object userState) {
            // The delegate is built on the first asynchronous SeachJobInfo call on this instance
            // and reused by every later one. It stays non-null from then on, so later calls skip
            // this step.
            if ((this.SeachJobInfoOperationCompleted == null)) {
                this.SeachJobInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeachJobInfoOperationCompleted);
            }
            // InvokeAsync takes the same name and the same positional array as the blocking
            // method, and these methods carry no serialization attributes of their own, so any
            // change to the blocking signature or array must be copied here. The callback is
            // posted to the synchronization context that was current when this ran, so a call
            // started on a UI thread reports back on that thread.
            this.InvokeAsync("SeachJobInfo", new object[] {
                        city,
                        JobType,
                        Industry,
                        workyear,
                        workyearSpecified,
                        beginSalary,
                        beginSalarySpecified,
                        endSalary,
                        endSalarySpecified,
                        companyIndustry,
                        education,
                        educationSpecified,
                        workType,
                        Jobkeyword,
                        Comkeyword,
                        delkeyword,
                        tablelist,
                        username,
                        pwd}, this.SeachJobInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback posted by InvokeAsync when a SeachJobInfo call finishes, fails or is cancelled;
        /// arg carries that call's results, error, cancel flag and user state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSeachJobInfoOperationCompleted(object arg) {
            // With no handler attached the outcome, including any error, is dropped and no
            // exception is raised anywhere.
            if ((this.seachJobInfoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied into the typed args without being inspected. An error
                // is reported through Error here rather than thrown, unlike in the blocking
                // SeachJobInfo.
                this.seachJobInfoCompletedHandler(this, new SeachJobInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for SeachJobInfoFirst, with the same wrapped, literal body rules as
        /// SeachJobInfo. It adds publishtime and pagesize, each with its own Specified flag, and
        /// has no tablelist array. Because each parameter name becomes an element name in the
        /// request, the lower-case names here are what the server receives, and renaming a
        /// parameter changes the request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/SeachJobInfoFirst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SeachJobInfoFirst([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string city, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string jobtype, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string industry, int publishtime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool publishtimeSpecified, int workyear, [System.Xml.Serialization.XmlIgnoreAttribute()] bool workyearSpecified, int beginsalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginsalarySpecified, int endsalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endsalarySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string companyindustry, int education, [System.Xml.Serialization.XmlIgnoreAttribute()] bool educationSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string worktype, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string jobkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string comkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string delkeyword, int pagesize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pagesizeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Twenty-two entries in signature order. Example: pagesize 20 with pagesizeSpecified
            // false leaves out the pagesize element, so 20 never reaches the server; the flag must
            // be true for the value to be sent. The same holds for publishtime, workyear, the two
            // salaries and education.
            object[] results = this.Invoke("SeachJobInfoFirst", new object[] {
                        city,
                        jobtype,
                        industry,
                        publishtime,
                        publishtimeSpecified,
                        workyear,
                        workyearSpecified,
                        beginsalary,
                        beginsalarySpecified,
                        endsalary,
                        endsalarySpecified,
                        companyindustry,
                        education,
                        educationSpecified,
                        worktype,
                        jobkeyword,
                        comkeyword,
                        delkeyword,
                        pagesize,
                        pagesizeSpecified,
                        username,
                        pwd});
            // The single string in slot 0, or null when the response element was nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so handlers receive a null UserState for calls started
        /// this way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeachJobInfoFirstAsync(string city, string jobtype, string industry, int publishtime, bool publishtimeSpecified, int workyear, bool workyearSpecified, int beginsalary, bool beginsalarySpecified, int endsalary, bool endsalarySpecified, string companyindustry, int education, bool educationSpecified, string worktype, string jobkeyword, string comkeyword, string delkeyword, int pagesize, bool pagesizeSpecified, string username, string pwd) {
            this.SeachJobInfoFirstAsync(city, jobtype, industry, publishtime, publishtimeSpecified, workyear, workyearSpecified, beginsalary, beginsalarySpecified, endsalary, endsalarySpecified, companyindustry, education, educationSpecified, worktype, jobkeyword, comkeyword, delkeyword, pagesize, pagesizeSpecified, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking SeachJobInfoFirst. Its completion goes through a delegate and handler
        /// separate from SeachJobInfo's, so a handler attached for one operation never sees the
        /// other's results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeachJobInfoFirstAsync(string city, string jobtype, string industry, int publishtime, bool publishtimeSpecified, int workyear, bool workyearSpecified, int beginsalary, bool beginsalarySpecified, int endsalary, bool endsalarySpecified, string companyindustry, int education, bool educationSpecified, string worktype, string jobkeyword, string comkeyword, string delkeyword, int pagesize, bool pagesizeSpecified, string username, string pwd, object userState) {
            // Created on the first asynchronous SeachJobInfoFirst call on this instance and reused
            // afterwards.
            if ((this.SeachJobInfoFirstOperationCompleted == null)) {
                this.SeachJobInfoFirstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeachJobInfoFirstOperationCompleted);
            }
            // Same operation name and same 22-entry order as the blocking call; the rules for
            // serializing these values come from the attributes on SeachJobInfoFirst.
            this.InvokeAsync("SeachJobInfoFirst", new object[] {
                        city,
                        jobtype,
                        industry,
                        publishtime,
                        publishtimeSpecified,
                        workyear,
                        workyearSpecified,
                        beginsalary,
                        beginsalarySpecified,
                        endsalary,
                        endsalarySpecified,
                        companyindustry,
                        education,
                        educationSpecified,
                        worktype,
                        jobkeyword,
                        comkeyword,
                        delkeyword,
                        pagesize,
                        pagesizeSpecified,
                        username,
                        pwd}, this.SeachJobInfoFirstOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted on the captured synchronization context once a SeachJobInfoFirst call ends in any
        /// way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSeachJobInfoFirstOperationCompleted(object arg) {
            if ((this.seachJobInfoFirstCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any failure travels in the Error property of the new args and is not rethrown
                // here.
                this.seachJobInfoFirstCompletedHandler(this, new SeachJobInfoFirstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends an int identifier and the credentials, and returns one string.
        /// If iDSpecified is false the iD element is left out, so passing iD 42 with the flag false
        /// sends no identifier at all. The name and password go as ordinary body elements on every
        /// call, so these methods keep no sign-in state of their own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/JobInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JobInfoDetails(int iD, [System.Xml.Serialization.XmlIgnoreAttribute()] bool iDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Four positional entries. The flag is still listed even though it never appears as an
            // element, because Invoke matches the array against every parameter.
            object[] results = this.Invoke("JobInfoDetails", new object[] {
                        iD,
                        iDSpecified,
                        username,
                        pwd});
            // Slot 0, possibly null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwarding overload; completion args for calls started here carry a null UserState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JobInfoDetailsAsync(int iD, bool iDSpecified, string username, string pwd) {
            this.JobInfoDetailsAsync(iD, iDSpecified, username, pwd, null);
        }
        
        /// <summary>
        /// Starts JobInfoDetails and returns at once; the outcome arrives through
        /// OnJobInfoDetailsOperationCompleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JobInfoDetailsAsync(int iD, bool iDSpecified, string username, string pwd, object userState) {
            // Built once per instance on first use, then reused.
            if ((this.JobInfoDetailsOperationCompleted == null)) {
                this.JobInfoDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobInfoDetailsOperationCompleted);
            }
            // Must list the four arguments in the same order as the blocking call's array.
            this.InvokeAsync("JobInfoDetails", new object[] {
                        iD,
                        iDSpecified,
                        username,
                        pwd}, this.JobInfoDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous JobInfoDetails call completes, fails or is cancelled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnJobInfoDetailsOperationCompleted(object arg) {
            // Without a handler the result is discarded.
            if ((this.jobInfoDetailsCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jobInfoDetailsCompletedHandler(this, new JobInfoDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with the same inputs as JobInfoDetails, an int with its Specified flag
        /// plus credentials, but under a different operation name and action. The parameter here is
        /// named ID in upper case, and that is the element name written in the request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetJobInfolittle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetJobInfolittle(int ID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Positional array; ID with IDSpecified false sends no ID element.
            object[] results = this.Invoke("GetJobInfolittle", new object[] {
                        ID,
                        IDSpecified,
                        username,
                        pwd});
            // First response value as a string, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetJobInfolittleAsync(int ID, bool IDSpecified, string username, string pwd) {
            this.GetJobInfolittleAsync(ID, IDSpecified, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking GetJobInfolittle; the outcome is delivered through
        /// OnGetJobInfolittleOperationCompleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetJobInfolittleAsync(int ID, bool IDSpecified, string username, string pwd, object userState) {
            // Lazily created and then kept for every later asynchronous GetJobInfolittle call on
            // this instance.
            if ((this.GetJobInfolittleOperationCompleted == null)) {
                this.GetJobInfolittleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobInfolittleOperationCompleted);
            }
            // Same name and order as the blocking call, whose attributes drive serialization.
            this.InvokeAsync("GetJobInfolittle", new object[] {
                        ID,
                        IDSpecified,
                        username,
                        pwd}, this.GetJobInfolittleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetJobInfolittle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetJobInfolittleOperationCompleted(object arg) {
            // Only raises the event when a handler is attached; otherwise the result and any error
            // are lost.
            if ((this.getJobInfolittleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJobInfolittleCompletedHandler(this, new GetJobInfolittleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends a string array, a user identifier string and the credentials,
        /// and returns one string. clientversion becomes a wrapper element whose items use the
        /// namespace given in XmlArrayItem. A null array sends a nil wrapper, an empty array sends
        /// the wrapper with no items, and a two-element array sends two item elements in array
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/InterviewContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InterviewContrast([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] clientversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string useridm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // The array is serialized inside Invoke before it returns, so changing clientversion
            // afterwards has no effect on the request already sent.
            object[] results = this.Invoke("InterviewContrast", new object[] {
                        clientversion,
                        useridm,
                        username,
                        pwd});
            // Slot 0 cast to string; null if the server returned a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InterviewContrastAsync(string[] clientversion, string useridm, string username, string pwd) {
            this.InterviewContrastAsync(clientversion, useridm, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking InterviewContrast. The array may be serialized after InvokeAsync returns,
        /// so clientversion should be left unchanged until the completion handler has run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InterviewContrastAsync(string[] clientversion, string useridm, string username, string pwd, object userState) {
            // Created once per instance on first use.
            if ((this.InterviewContrastOperationCompleted == null)) {
                this.InterviewContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInterviewContrastOperationCompleted);
            }
            // Same four entries, in the same order, as the blocking call.
            this.InvokeAsync("InterviewContrast", new object[] {
                        clientversion,
                        useridm,
                        username,
                        pwd}, this.InterviewContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for InterviewContrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInterviewContrastOperationCompleted(object arg) {
            // A handler is required for the caller to see the result or any error.
            if ((this.interviewContrastCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.interviewContrastCompletedHandler(this, new InterviewContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call shaped like InterviewContrast but with an OutDateIDs string between the
        /// array and the user identifier. All three strings are nil-able elements, and the five
        /// arguments keep this order in the request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/JobFavoritesContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JobFavoritesContrast([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] clientversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string OutDateIDs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Five positional entries; putting OutDateIDs and userid the wrong way round compiles,
            // since both are strings, but sends each under the other's element.
            object[] results = this.Invoke("JobFavoritesContrast", new object[] {
                        clientversion,
                        OutDateIDs,
                        userid,
                        username,
                        pwd});
            // First response value, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JobFavoritesContrastAsync(string[] clientversion, string OutDateIDs, string userid, string username, string pwd) {
            this.JobFavoritesContrastAsync(clientversion, OutDateIDs, userid, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking JobFavoritesContrast; leave the array unchanged until completion, as it may
        /// be read after this method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JobFavoritesContrastAsync(string[] clientversion, string OutDateIDs, string userid, string username, string pwd, object userState) {
            // Built on first use and reused for every later JobFavoritesContrast call on this
            // instance.
            if ((this.JobFavoritesContrastOperationCompleted == null)) {
                this.JobFavoritesContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobFavoritesContrastOperationCompleted);
            }
            // Order must match the blocking call's array exactly.
            this.InvokeAsync("JobFavoritesContrast", new object[] {
                        clientversion,
                        OutDateIDs,
                        userid,
                        username,
                        pwd}, this.JobFavoritesContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for JobFavoritesContrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnJobFavoritesContrastOperationCompleted(object arg) {
            // No handler means the result is dropped silently.
            if ((this.jobFavoritesContrastCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jobFavoritesContrastCompletedHandler(this, new JobFavoritesContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends an array, a user identifier and the credentials under the
        /// JobHistoryContrast operation name and action. UserSeachContrast below takes the same
        /// inputs, but the two are separate server operations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/JobHistoryContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string JobHistoryContrast([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] clientversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Four positional entries matching the signature.
            object[] results = this.Invoke("JobHistoryContrast", new object[] {
                        clientversion,
                        userid,
                        username,
                        pwd});
            // Slot 0, possibly null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JobHistoryContrastAsync(string[] clientversion, string userid, string username, string pwd) {
            this.JobHistoryContrastAsync(clientversion, userid, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking JobHistoryContrast, reporting through
        /// OnJobHistoryContrastOperationCompleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void JobHistoryContrastAsync(string[] clientversion, string userid, string username, string pwd, object userState) {
            // Created once per instance.
            if ((this.JobHistoryContrastOperationCompleted == null)) {
                this.JobHistoryContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobHistoryContrastOperationCompleted);
            }
            // Same order as the blocking call.
            this.InvokeAsync("JobHistoryContrast", new object[] {
                        clientversion,
                        userid,
                        username,
                        pwd}, this.JobHistoryContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for JobHistoryContrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnJobHistoryContrastOperationCompleted(object arg) {
            // Raises only when a handler is attached.
            if ((this.jobHistoryContrastCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.jobHistoryContrastCompletedHandler(this, new JobHistoryContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call for UserSeachContrast, taking an array, a user identifier and the
        /// credentials, and returning one string. Null strings go out as nil elements and a null
        /// array as a nil wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UserSeachContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserSeachContrast([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] clientversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Four positional entries; the name string must stay equal to this method's name.
            object[] results = this.Invoke("UserSeachContrast", new object[] {
                        clientversion,
                        userid,
                        username,
                        pwd});
            // First response value, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UserSeachContrastAsync(string[] clientversion, string userid, string username, string pwd) {
            this.UserSeachContrastAsync(clientversion, userid, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking UserSeachContrast, reporting through OnUserSeachContrastOperationCompleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UserSeachContrastAsync(string[] clientversion, string userid, string username, string pwd, object userState) {
            // Lazily created, then reused.
            if ((this.UserSeachContrastOperationCompleted == null)) {
                this.UserSeachContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSeachContrastOperationCompleted);
            }
            // Same order as the blocking call.
            this.InvokeAsync("UserSeachContrast", new object[] {
                        clientversion,
                        userid,
                        username,
                        pwd}, this.UserSeachContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UserSeachContrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUserSeachContrastOperationCompleted(object arg) {
            // Without a handler the outcome is discarded.
            if ((this.userSeachContrastCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userSeachContrastCompletedHandler(this, new UserSeachContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call taking five separate string arrays plus a user identifier and the
        /// credentials. Each array becomes its own wrapper element with items in the namespace set
        /// by XmlArrayItem, so one array being null or empty does not affect the others. For
        /// example, a null workversion is sent as a nil element while the other four go out as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/ResumeContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResumeContrast([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] usermessageversion, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] educationversion, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] intentionversion, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] languageversion, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] workversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Eight positional entries. The five arrays share one type, so swapping two of them
            // compiles without warning but sends each under the wrong element name.
            object[] results = this.Invoke("ResumeContrast", new object[] {
                        usermessageversion,
                        educationversion,
                        intentionversion,
                        languageversion,
                        workversion,
                        userid,
                        username,
                        pwd});
            // Slot 0 holds the comparison result, which may be null. This call blocks the calling
            // thread; ResumeContrastAsync below does not.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args cannot identify this particular
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResumeContrastAsync(string[] usermessageversion, string[] educationversion, string[] intentionversion, string[] languageversion, string[] workversion, string userid, string username, string pwd) {
            this.ResumeContrastAsync(usermessageversion, educationversion, intentionversion, languageversion, workversion, userid, username, pwd, null);
        }
        
        /// <summary>
        /// Non-blocking ResumeContrast. All five arrays may be serialized after this returns, so
        /// none of them should change until the completion handler has run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResumeContrastAsync(string[] usermessageversion, string[] educationversion, string[] intentionversion, string[] languageversion, string[] workversion, string userid, string username, string pwd, object userState) {
            // Built once per instance on the first asynchronous ResumeContrast call.
            if ((this.ResumeContrastOperationCompleted == null)) {
                this.ResumeContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResumeContrastOperationCompleted);
            }
            // Same eight entries, in the same order, as the blocking call.
            this.InvokeAsync("ResumeContrast", new object[] {
                        usermessageversion,
                        educationversion,
                        intentionversion,
                        languageversion,
                        workversion,
                        userid,
                        username,
                        pwd}, this.ResumeContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ResumeContrast, posted on the captured synchronization context.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnResumeContrastOperationCompleted(object arg) {
            // Subscribers to ResumeContrastCompleted receive the outcome; with none attached the
            // result and any error are dropped.
            if ((this.ResumeContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error is passed along in the args, not thrown, so subscribers must check
                // Error and Cancelled themselves.
                this.ResumeContrastCompleted(this, new ResumeContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
