/*
 * Calls account, resume and lookup operations of a remote SOAP job service over HTTP. Each
 * operation has a blocking method that packs its arguments into an object array, passes the array
 * to Invoke with the operation's name, and casts the first element returned. Most operations also
 * have an Async pair that sends the same array through InvokeAsync. On that path, one
 * SendOrPostCallback per operation is created on first use, kept in a field and reused. The
 * callback turns the raw InvokeCompletedEventArgs into a typed event-args object and raises the
 * operation's completion event only if someone has subscribed. Many operations send the caller's
 * username and pwd with every request.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace VELNOLIA.ServiceJob {
public partial class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sends username and pwd as a wrapped document-literal request whose SOAP action follows
        /// the tempuri.org/IJobService/&lt;operation&gt; pattern of a WCF contract. The string
        /// "Login" given to Invoke must equal this method's name, because the client looks up the
        /// method's SOAP metadata by that name. The call blocks the calling thread until the reply
        /// arrives, and server faults or transport errors come out of Invoke as exceptions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/Login", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Login([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Array order must follow the parameter order of the signature. Values are serialized
            // by position, username first and then pwd.
            object[] results = this.Invoke("Login", new object[] {
                        username,
                        pwd});
            // The single return element arrives as results[0]. Because the return is marked
            // IsNullable, a nil element yields null here rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. It passes null, so a completion handler gets no state with
        /// which to tell one Login call from another.
        /// </summary>
        public void LoginAsync(string username, string pwd) {
            this.LoginAsync(username, pwd, null);
        }
        
        /// <summary>
        /// Returns at once and delivers the reply later through LoginCompleted. The callback field
        /// is built only on the first call, so every later Login completion goes through the same
        /// OnLoginOperationCompleted delegate.
        /// </summary>
        public void LoginAsync(string username, string pwd, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            // InvokeAsync posts the completion through the synchronization context of the calling
            // thread. A Windows Forms caller therefore gets the event on its UI thread, and
            // userState comes back unchanged in the args.
            this.InvokeAsync("Login", new object[] {
                        username,
                        pwd}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs the protocol posted back. On failure its Error is
        /// set and nothing is thrown, so subscribers must check Error and Cancelled before using
        /// the result.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            // With no subscriber the reply is dropped silently, including any error it carries.
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The boolean answer comes back as two out values rather than a return value:
        /// isexistResult, and an isexistResultSpecified flag marked XmlIgnore. By XML serializer
        /// convention, a member named with a Specified suffix records whether the matching element
        /// was present in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/isexist", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void isexist([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, out bool isexistResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool isexistResultSpecified) {
            // Only username is sent; this call carries no password.
            object[] results = this.Invoke("isexist", new object[] {
                        username});
            // With no return value, the out parameters fill the results in declaration order:
            // index 0 is the answer and index 1 the presence flag.
            isexistResult = ((bool)(results[0]));
            isexistResultSpecified = ((bool)(results[1]));
        }
        
        public void isexistAsync(string username) {
            this.isexistAsync(username, null);
        }
        
        /// <summary>
        /// Same first-use callback setup as Login, but with its own field, so the isexist and Login
        /// completions never share a delegate.
        /// </summary>
        public void isexistAsync(string username, object userState) {
            if ((this.isexistOperationCompleted == null)) {
                this.isexistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisexistOperationCompleted);
            }
            this.InvokeAsync("isexist", new object[] {
                        username}, this.isexistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the whole Results array on, so both out values reach isexistCompletedEventArgs
        /// together with the error, cancellation flag and state.
        /// </summary>
        private void OnisexistOperationCompleted(object arg) {
            if ((this.isexistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isexistCompleted(this, new isexistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// userinfo is written as an array whose string items sit in the Microsoft serialization
        /// Arrays namespace, the form a WCF service reads for a string array parameter. What each
        /// position means is fixed by the server. A null array goes out as a nil element because of
        /// IsNullable on XmlArray.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CreateUser", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreateUser([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] userinfo) {
            object[] results = this.Invoke("CreateUser", new object[] {
                        userinfo});
            // The reply text is returned as is; any success or failure code inside it is left to
            // the caller.
            return ((string)(results[0]));
        }
        
        public void CreateUserAsync(string[] userinfo) {
            this.CreateUserAsync(userinfo, null);
        }
        
        /// <summary>
        /// Overlapping calls need distinct userState objects, because the protocol rejects a second
        /// outstanding call that shares one. That includes two calls made with null through the
        /// shorter overload.
        /// </summary>
        public void CreateUserAsync(string[] userinfo, object userState) {
            if ((this.CreateUserOperationCompleted == null)) {
                this.CreateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateUserOperationCompleted);
            }
            this.InvokeAsync("CreateUser", new object[] {
                        userinfo}, this.CreateUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// CreateUserCompletedEventArgs receives the results, error, cancellation flag and state
        /// exactly as the protocol posted them.
        /// </summary>
        private void OnCreateUserOperationCompleted(object arg) {
            if ((this.CreateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateUserCompleted(this, new CreateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only pwd, with no username, and returns the reply string. A null pwd is still
        /// written, as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetGID", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GetGID", new object[] {
                        pwd});
            return ((string)(results[0]));
        }
        
        public void GetGIDAsync(string pwd) {
            this.GetGIDAsync(pwd, null);
        }
        
        /// <summary>
        /// Shares the first-use callback pattern. The delegate is kept in GetGIDOperationCompleted,
        /// so repeated GetGIDAsync calls allocate no new callback.
        /// </summary>
        public void GetGIDAsync(string pwd, object userState) {
            if ((this.GetGIDOperationCompleted == null)) {
                this.GetGIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGIDOperationCompleted);
            }
            this.InvokeAsync("GetGID", new object[] {
                        pwd}, this.GetGIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getGIDCompletedHandler rather than a member named GetGIDCompleted. Renaming
        /// either side means keeping this reference and GetGIDCompletedEventArgs in step.
        /// </summary>
        private void OnGetGIDOperationCompleted(object arg) {
            if ((this.getGIDCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGIDCompletedHandler(this, new GetGIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by username alone and returns the server's reply string. Like isexist, it sends
        /// no password.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetID", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username) {
            object[] results = this.Invoke("GetID", new object[] {
                        username});
            return ((string)(results[0]));
        }
        
        public void GetIDAsync(string username) {
            this.GetIDAsync(username, null);
        }
        
        /// <summary>
        /// Sends the same single-element array as GetID, so a completion can only be matched to its
        /// username through userState.
        /// </summary>
        public void GetIDAsync(string username, object userState) {
            if ((this.GetIDOperationCompleted == null)) {
                this.GetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDOperationCompleted);
            }
            this.InvokeAsync("GetID", new object[] {
                        username}, this.GetIDOperationCompleted, userState);
        }
        
        private void OnGetIDOperationCompleted(object arg) {
            if ((this.GetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIDCompleted(this, new GetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same username and pwd pair as Login and Heartbeat. The three differ only in
        /// the operation string given to Invoke and in the SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetState", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetState([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GetState", new object[] {
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void GetStateAsync(string username, string pwd) {
            this.GetStateAsync(username, pwd, null);
        }
        
        /// <summary>
        /// Two string arguments plus userState; the credentials are copied into a fresh array for
        /// each request.
        /// </summary>
        public void GetStateAsync(string username, string pwd, object userState) {
            if ((this.GetStateOperationCompleted == null)) {
                this.GetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStateOperationCompleted);
            }
            this.InvokeAsync("GetState", new object[] {
                        username,
                        pwd}, this.GetStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is routed to getStateCompletedHandler.
        /// </summary>
        private void OnGetStateOperationCompleted(object arg) {
            if ((this.getStateCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStateCompletedHandler(this, new GetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes userid alongside the credentials. The order userid, username, pwd must match the
        /// signature, because all three are strings and a swap would still compile while sending
        /// the wrong values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetTopThree", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTopThree([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GetTopThree", new object[] {
                        userid,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void GetTopThreeAsync(string userid, string username, string pwd) {
            this.GetTopThreeAsync(userid, username, pwd, null);
        }
        
        /// <summary>
        /// Keeps the same three-string order in the async array as in the blocking call.
        /// </summary>
        public void GetTopThreeAsync(string userid, string username, string pwd, object userState) {
            if ((this.GetTopThreeOperationCompleted == null)) {
                this.GetTopThreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopThreeOperationCompleted);
            }
            this.InvokeAsync("GetTopThree", new object[] {
                        userid,
                        username,
                        pwd}, this.GetTopThreeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getTopThreeCompletedHandler with GetTopThreeCompletedEventArgs.
        /// </summary>
        private void OnGetTopThreeOperationCompleted(object arg) {
            if ((this.getTopThreeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTopThreeCompletedHandler(this, new GetTopThreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries only the credentials. As a blocking call, invoking it on a UI thread freezes
        /// that thread until the server answers or the Timeout property inherited from the protocol
        /// runs out; HeartbeatAsync avoids that.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/Heartbeat", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Heartbeat([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("Heartbeat", new object[] {
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void HeartbeatAsync(string username, string pwd) {
            this.HeartbeatAsync(username, pwd, null);
        }
        
        /// <summary>
        /// The non-blocking form, suited to repeated calls from a UI thread.
        /// </summary>
        public void HeartbeatAsync(string username, string pwd, object userState) {
            if ((this.HeartbeatOperationCompleted == null)) {
                this.HeartbeatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHeartbeatOperationCompleted);
            }
            this.InvokeAsync("Heartbeat", new object[] {
                        username,
                        pwd}, this.HeartbeatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises heartbeatCompletedHandler; with no subscriber, a failed heartbeat goes unnoticed.
        /// </summary>
        private void OnHeartbeatOperationCompleted(object arg) {
            if ((this.heartbeatCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.heartbeatCompletedHandler(this, new HeartbeatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four strings in the order userid, newpwd, username, pwd, where newpwd is the value
        /// to set. Swapping newpwd and pwd would still compile but would send the values in each
        /// other's places.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdatePwd", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdatePwd([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string newpwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdatePwd", new object[] {
                        userid,
                        newpwd,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdatePwdAsync(string userid, string newpwd, string username, string pwd) {
            this.UpdatePwdAsync(userid, newpwd, username, pwd, null);
        }
        
        /// <summary>
        /// Keeps the same four-element order as the blocking call.
        /// </summary>
        public void UpdatePwdAsync(string userid, string newpwd, string username, string pwd, object userState) {
            if ((this.UpdatePwdOperationCompleted == null)) {
                this.UpdatePwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePwdOperationCompleted);
            }
            this.InvokeAsync("UpdatePwd", new object[] {
                        userid,
                        newpwd,
                        username,
                        pwd}, this.UpdatePwdOperationCompleted, userState);
        }
        
        private void OnUpdatePwdOperationCompleted(object arg) {
            if ((this.UpdatePwdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePwdCompleted(this, new UpdatePwdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Places a string array between scalar strings: answer is written as an array element, and
        /// the others as nil-able text elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateQuestion", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateQuestion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] answer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdateQuestion", new object[] {
                        userid,
                        answer,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdateQuestionAsync(string userid, string[] answer, string username, string pwd) {
            this.UpdateQuestionAsync(userid, answer, username, pwd, null);
        }
        
        /// <summary>
        /// answer travels as one array element inside the wrapped request, so its length is not
        /// fixed by this client.
        /// </summary>
        public void UpdateQuestionAsync(string userid, string[] answer, string username, string pwd, object userState) {
            if ((this.UpdateQuestionOperationCompleted == null)) {
                this.UpdateQuestionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateQuestionOperationCompleted);
            }
            this.InvokeAsync("UpdateQuestion", new object[] {
                        userid,
                        answer,
                        username,
                        pwd}, this.UpdateQuestionOperationCompleted, userState);
        }
        
        private void OnUpdateQuestionOperationCompleted(object arg) {
            if ((this.UpdateQuestionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateQuestionCompleted(this, new UpdateQuestionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ID and UserSeach keep the server's spelling and capitalisation, because wrapped-style
        /// request element names come from the parameter names. Renaming them would change the
        /// request the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateUserSeach", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateUserSeach([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] UserSeach, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdateUserSeach", new object[] {
                        ID,
                        UserSeach,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdateUserSeachAsync(string ID, string[] UserSeach, string username, string pwd) {
            this.UpdateUserSeachAsync(ID, UserSeach, username, pwd, null);
        }
        
        public void UpdateUserSeachAsync(string ID, string[] UserSeach, string username, string pwd, object userState) {
            if ((this.UpdateUserSeachOperationCompleted == null)) {
                this.UpdateUserSeachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserSeachOperationCompleted);
            }
            this.InvokeAsync("UpdateUserSeach", new object[] {
                        ID,
                        UserSeach,
                        username,
                        pwd}, this.UpdateUserSeachOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateUserSeachCompleted with the results array unchanged.
        /// </summary>
        private void OnUpdateUserSeachOperationCompleted(object arg) {
            if ((this.UpdateUserSeachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserSeachCompleted(this, new UpdateUserSeachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the resume array first and the credentials after it, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddResume", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddResume([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] resume, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("AddResume", new object[] {
                        resume,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void AddResumeAsync(string[] resume, string username, string pwd) {
            this.AddResumeAsync(resume, username, pwd, null);
        }
        
        /// <summary>
        /// Same pattern as the blocking form. The resume array is placed into the request array as
        /// a single element, not spread out.
        /// </summary>
        public void AddResumeAsync(string[] resume, string username, string pwd, object userState) {
            if ((this.AddResumeOperationCompleted == null)) {
                this.AddResumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddResumeOperationCompleted);
            }
            this.InvokeAsync("AddResume", new object[] {
                        resume,
                        username,
                        pwd}, this.AddResumeOperationCompleted, userState);
        }
        
        private void OnAddResumeOperationCompleted(object arg) {
            if ((this.AddResumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddResumeCompleted(this, new AddResumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three arrays, add, update and delete, for one resumeid, so one request can carry
        /// all three kinds of change. Each array can be null on its own and is then sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateResume", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateResume([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string resumeid, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] add, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] update, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] delete, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Six elements in signature order. The three arrays share one type, so only their
            // positions tell the server which is which.
            object[] results = this.Invoke("UpdateResume", new object[] {
                        resumeid,
                        add,
                        update,
                        delete,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdateResumeAsync(string resumeid, string[] add, string[] update, string[] delete, string username, string pwd) {
            this.UpdateResumeAsync(resumeid, add, update, delete, username, pwd, null);
        }
        
        /// <summary>
        /// Must keep the same six-element order as the blocking call.
        /// </summary>
        public void UpdateResumeAsync(string resumeid, string[] add, string[] update, string[] delete, string username, string pwd, object userState) {
            if ((this.UpdateResumeOperationCompleted == null)) {
                this.UpdateResumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateResumeOperationCompleted);
            }
            this.InvokeAsync("UpdateResume", new object[] {
                        resumeid,
                        add,
                        update,
                        delete,
                        username,
                        pwd}, this.UpdateResumeOperationCompleted, userState);
        }
        
        private void OnUpdateResumeOperationCompleted(object arg) {
            if ((this.UpdateResumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateResumeCompleted(this, new UpdateResumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CityCivilContrast and ProvinceCivilContrast have the same signature and the same body
        /// apart from the operation name. Calling the wrong one compiles, and only the server sees
        /// the difference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CityCivilContrast", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CityCivilContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] clientversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("CityCivilContrast", new object[] {
                        clientversion,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void CityCivilContrastAsync(string[] clientversion, string username, string pwd) {
            this.CityCivilContrastAsync(clientversion, username, pwd, null);
        }
        
        /// <summary>
        /// clientversion is passed as a single array element followed by the credentials.
        /// </summary>
        public void CityCivilContrastAsync(string[] clientversion, string username, string pwd, object userState) {
            if ((this.CityCivilContrastOperationCompleted == null)) {
                this.CityCivilContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCityCivilContrastOperationCompleted);
            }
            this.InvokeAsync("CityCivilContrast", new object[] {
                        clientversion,
                        username,
                        pwd}, this.CityCivilContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises cityCivilContrastCompletedHandler.
        /// </summary>
        private void OnCityCivilContrastOperationCompleted(object arg) {
            if ((this.cityCivilContrastCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cityCivilContrastCompletedHandler(this, new CityCivilContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as CityCivilContrast; only the operation string and SOAP action differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/ProvinceCivilContrast", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProvinceCivilContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] clientversion, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("ProvinceCivilContrast", new object[] {
                        clientversion,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void ProvinceCivilContrastAsync(string[] clientversion, string username, string pwd) {
            this.ProvinceCivilContrastAsync(clientversion, username, pwd, null);
        }
        
        public void ProvinceCivilContrastAsync(string[] clientversion, string username, string pwd, object userState) {
            if ((this.ProvinceCivilContrastOperationCompleted == null)) {
                this.ProvinceCivilContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProvinceCivilContrastOperationCompleted);
            }
            this.InvokeAsync("ProvinceCivilContrast", new object[] {
                        clientversion,
                        username,
                        pwd}, this.ProvinceCivilContrastOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises provinceCivilContrastCompletedHandler.
        /// </summary>
        private void OnProvinceCivilContrastOperationCompleted(object arg) {
            if ((this.provinceCivilContrastCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.provinceCivilContrastCompletedHandler(this, new ProvinceCivilContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends the JobHistory array and the credentials in one wrapped request
        /// and returns the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CreateJobHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreateJobHistory([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] JobHistory, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("CreateJobHistory", new object[] {
                        JobHistory,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes userid only, without credentials, and returns the reply string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetUsersInfo", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUsersInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid) {
            object[] results = this.Invoke("GetUsersInfo", new object[] {
                        userid});
            return ((string)(results[0]));
        }
        
        public void GetUsersInfoAsync(string userid) {
            this.GetUsersInfoAsync(userid, null);
        }
        
        /// <summary>
        /// Sends a one-element array holding userid.
        /// </summary>
        public void GetUsersInfoAsync(string userid, object userState) {
            if ((this.GetUsersInfoOperationCompleted == null)) {
                this.GetUsersInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersInfoOperationCompleted);
            }
            this.InvokeAsync("GetUsersInfo", new object[] {
                        userid}, this.GetUsersInfoOperationCompleted, userState);
        }
        
        private void OnGetUsersInfoOperationCompleted(object arg) {
            if ((this.GetUsersInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersInfoCompleted(this, new GetUsersInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends userid and the answer array without username or pwd. Unlike isexist, the boolean
        /// is the method's return value, so no Specified flag comes with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AnswersareRight", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnswersareRight([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] answer) {
            object[] results = this.Invoke("AnswersareRight", new object[] {
                        userid,
                        answer});
            // results[0] is unboxed straight to bool.
            return ((bool)(results[0]));
        }
        
        public void AnswersareRightAsync(string userid, string[] answer) {
            this.AnswersareRightAsync(userid, answer, null);
        }
        
        /// <summary>
        /// Completion args carry the boolean inside Results, in the same object array the blocking
        /// call reads.
        /// </summary>
        public void AnswersareRightAsync(string userid, string[] answer, object userState) {
            if ((this.AnswersareRightOperationCompleted == null)) {
                this.AnswersareRightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnswersareRightOperationCompleted);
            }
            this.InvokeAsync("AnswersareRight", new object[] {
                        userid,
                        answer}, this.AnswersareRightOperationCompleted, userState);
        }
        
        private void OnAnswersareRightOperationCompleted(object arg) {
            if ((this.AnswersareRightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnswersareRightCompleted(this, new AnswersareRightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes userid only and returns the server's reply text unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetUserPwd", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetUserPwd([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userid) {
            object[] results = this.Invoke("GetUserPwd", new object[] {
                        userid});
            return ((string)(results[0]));
        }
        
        public void GetUserPwdAsync(string userid) {
            this.GetUserPwdAsync(userid, null);
        }
        
        /// <summary>
        /// Same one-element request as GetUserPwd, sent through InvokeAsync.
        /// </summary>
        public void GetUserPwdAsync(string userid, object userState) {
            if ((this.GetUserPwdOperationCompleted == null)) {
                this.GetUserPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPwdOperationCompleted);
            }
            this.InvokeAsync("GetUserPwd", new object[] {
                        userid}, this.GetUserPwdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserPwdCompleted only when it has a subscriber.
        /// </summary>
        private void OnGetUserPwdOperationCompleted(object arg) {
            if ((this.GetUserPwdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPwdCompleted(this, new GetUserPwdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
