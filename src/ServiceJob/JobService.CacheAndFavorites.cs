/*
 * Client-side SOAP calls to a remote job service for cache control, connection loading, favorites
 * and saved searches, plus add and remove accessors for many completion events. Each remote
 * operation has three parts. A blocking method calls Invoke and unpacks the returned object array.
 * An Async pair builds one SendOrPostCallback per operation on first use and passes it to
 * InvokeAsync. A private completion method, called back by the base class when the reply arrives,
 * wraps the InvokeCompletedEventArgs into typed args and raises the matching handler field. The
 * handler must be set by the time the reply arrives, or the result and any error are dropped.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VELNOLIA.ServiceJob {
public partial class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Both accessors carry MethodImplOptions.Synchronized, which for an instance member locks
        /// on this JobService object. Two threads subscribing at once therefore cannot lose each
        /// other's delegate in the read-modify-write of the handler field.
        /// </summary>
        public event ReSumeTitleContrastCompletedEventHandler ReSumeTitleContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // On the first subscription the field is null and becomes the added delegate.
                // Later subscriptions append to it, so handlers run in the order they were added.
                this.reSumeTitleContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing a delegate that was never added leaves the field unchanged. Removing
                // the last one sets the field back to null, which makes the null check in the
                // completion callback skip raising the event.
                this.reSumeTitleContrastCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// This event uses the same locking as the one above. Every accessor in this file locks on
        /// the same instance, so while one subscription is in progress, subscriptions to any other
        /// event on this proxy wait.
        /// </summary>
        public event CityCivilContrastCompletedEventHandler CityCivilContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.cityCivilContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.cityCivilContrastCompletedHandler -= value;
            }
        }
        
        public event GetTopThreeCompletedEventHandler GetTopThreeCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getTopThreeCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getTopThreeCompletedHandler -= value;
            }
        }
        
        public event ProvinceCivilContrastCompletedEventHandler ProvinceCivilContrastCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.provinceCivilContrastCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.provinceCivilContrastCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Adding the same handler twice stores it twice. It then runs twice per completion until
        /// it has been removed twice.
        /// </summary>
        public event GetGWYDataCompletedEventHandler GetGWYDataCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getGWYDataCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getGWYDataCompletedHandler -= value;
            }
        }
        
        public event GetSYDWDataCompletedEventHandler GetSYDWDataCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getSYDWDataCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getSYDWDataCompletedHandler -= value;
            }
        }
        
        public event GetSQCGDataCompletedEventHandler GetSQCGDataCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getSQCGDataCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getSQCGDataCompletedHandler -= value;
            }
        }
        
        public event GetPKXXDataCompletedEventHandler GetPKXXDataCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getPKXXDataCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getPKXXDataCompletedHandler -= value;
            }
        }
        
        public event GetZXDataCompletedEventHandler GetZXDataCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getZXDataCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getZXDataCompletedHandler -= value;
            }
        }
        
        public event DownLoadFileCompletedEventHandler DownLoadFileCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.downLoadFileCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.downLoadFileCompletedHandler -= value;
            }
        }
        
        public event GetNewsInfoCompletedEventHandler GetNewsInfoCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getNewsInfoCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getNewsInfoCompletedHandler -= value;
            }
        }
        
        public event GetHotSeachCompletedEventHandler GetHotSeachCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getHotSeachCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getHotSeachCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Each handler field is separate, so subscribing here has no effect on when or whether any
        /// other operation's completion is reported.
        /// </summary>
        public event GetJobsInfosCompletedEventHandler GetJobsInfosCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getJobsInfosCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getJobsInfosCompletedHandler -= value;
            }
        }
        
        public event AutoUpgradeCompletedEventHandler AutoUpgradeCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.autoUpgradeCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.autoUpgradeCompletedHandler -= value;
            }
        }
        
        public event CheckUpgradeCompletedEventHandler CheckUpgradeCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.checkUpgradeCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.checkUpgradeCompletedHandler -= value;
            }
        }
        
        public event GetHotJobsCompletedEventHandler GetHotJobsCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getHotJobsCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getHotJobsCompletedHandler -= value;
            }
        }
        
        public event UploadPictureCompletedEventHandler UploadPictureCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.uploadPictureCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.uploadPictureCompletedHandler -= value;
            }
        }
        
        public event UploadResumeWebCompletedEventHandler UploadResumeWebCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.uploadResumeWebCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.uploadResumeWebCompletedHandler -= value;
            }
        }
        
        public event UpLoadErrorCompletedEventHandler UpLoadErrorCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.upLoadErrorCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.upLoadErrorCompletedHandler -= value;
            }
        }
        
        public event ActivateCompletedEventHandler ActivateCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.activateCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.activateCompletedHandler -= value;
            }
        }
        
        public event GetStateCompletedEventHandler GetStateCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getStateCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getStateCompletedHandler -= value;
            }
        }
        
        public event GetGIDCompletedEventHandler GetGIDCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.getGIDCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.getGIDCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// A subscribed handler keeps its target object reachable for as long as this proxy lives,
        /// until it is removed.
        /// </summary>
        public event HeartbeatCompletedEventHandler HeartbeatCompleted {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.heartbeatCompletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.heartbeatCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// The SOAPAction value, literal use and wrapped parameter style must agree with what the
        /// server expects. The request is a single element named after the operation, holding one
        /// child element per parameter in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/ChangeCache", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChangeCache([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string AimTable, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Invoke blocks the calling thread until the reply is parsed. A SOAP fault surfaces as
            // a SoapException and a transport failure as a WebException, so nothing is returned in
            // those cases.
            object[] results = this.Invoke("ChangeCache", new object[] {
                        AimTable,
                        pwd});
            // results holds the return value first, followed by any out parameters. Here there is
            // only the string, which is null when the server replies with a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion args cannot tell this call apart from other
        /// calls made through this overload.
        /// </summary>
        public void ChangeCacheAsync(string AimTable, string pwd) {
            this.ChangeCacheAsync(AimTable, pwd, null);
        }
        
        public void ChangeCacheAsync(string AimTable, string pwd, object userState) {
            // The callback delegate is created on first use and kept in the field. Later async
            // calls reuse that one delegate, which is bound to this instance's completion method.
            if ((this.ChangeCacheOperationCompleted == null)) {
                this.ChangeCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeCacheOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply, an error or a cancellation is ready,
            // the base class posts the callback through the synchronization context captured at
            // this call. In a UI application the completion therefore runs on the thread that
            // started the call.
            this.InvokeAsync("ChangeCache", new object[] {
                        AimTable,
                        pwd}, this.ChangeCacheOperationCompleted, userState);
        }
        
        private void OnChangeCacheOperationCompleted(object arg) {
            // If nobody subscribed, the call's result and any error are silently discarded. The
            // check also avoids calling a null delegate.
            if ((this.changeCacheCompletedHandler != null)) {
                // The base class passes its own InvokeCompletedEventArgs here. Its Results are in
                // the same order as in the blocking method.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel along with Results and UserState. Handlers should
                // check them before using the result, because after a failure there may be no
                // reply to read.
                this.changeCacheCompletedHandler(this, new ChangeCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CreateUserCache", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreateUserCache([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Only the password is sent. The reply string is returned unchanged, or as null when
            // the element was nil.
            object[] results = this.Invoke("CreateUserCache", new object[] {
                        pwd});
            return ((string)(results[0]));
        }
        
        public void CreateUserCacheAsync(string pwd) {
            this.CreateUserCacheAsync(pwd, null);
        }
        
        public void CreateUserCacheAsync(string pwd, object userState) {
            // This uses the same one-time callback setup as ChangeCacheAsync but keeps its own
            // field. Completions of the two operations therefore reach different handlers.
            if ((this.CreateUserCacheOperationCompleted == null)) {
                this.CreateUserCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateUserCacheOperationCompleted);
            }
            this.InvokeAsync("CreateUserCache", new object[] {
                        pwd}, this.CreateUserCacheOperationCompleted, userState);
        }
        
        private void OnCreateUserCacheOperationCompleted(object arg) {
            if ((this.createUserCacheCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises only the create-cache handler. Because each operation has its own
                // callback, a ChangeCache reply never arrives here.
                this.createUserCacheCompletedHandler(this, new CreateUserCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The boolean reply maps to two out values: the result and a Specified flag. This is the
        /// XmlSerializer pattern for telling a missing value-type element from a real false.
        /// XmlIgnore keeps the flag out of the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/DestroyUserCache", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DestroyUserCache([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, out bool DestroyUserCacheResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DestroyUserCacheResultSpecified) {
            object[] results = this.Invoke("DestroyUserCache", new object[] {
                        pwd});
            // results[0] is the bool result and results[1] is its Specified flag. Example: a reply
            // whose result element reads true gives true and true, while a reply without that
            // element gives false and false. Check the flag before trusting the value.
            DestroyUserCacheResult = ((bool)(results[0]));
            DestroyUserCacheResultSpecified = ((bool)(results[1]));
        }
        
        public void DestroyUserCacheAsync(string pwd) {
            this.DestroyUserCacheAsync(pwd, null);
        }
        
        /// <summary>
        /// The method returns before the server replies, so the out values of the blocking form
        /// have no counterpart here. They reach the handler inside
        /// DestroyUserCacheCompletedEventArgs.
        /// </summary>
        public void DestroyUserCacheAsync(string pwd, object userState) {
            if ((this.DestroyUserCacheOperationCompleted == null)) {
                this.DestroyUserCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDestroyUserCacheOperationCompleted);
            }
            this.InvokeAsync("DestroyUserCache", new object[] {
                        pwd}, this.DestroyUserCacheOperationCompleted, userState);
        }
        
        private void OnDestroyUserCacheOperationCompleted(object arg) {
            if ((this.destroyUserCacheCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.destroyUserCacheCompletedHandler(this, new DestroyUserCacheCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no parameters and returns nothing. The request is an empty wrapper
        /// element, and the reply carries no value to unpack.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/loadConnstr", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void loadConnstr() {
            // The call still waits for the reply, so it blocks and still throws on a SOAP fault,
            // even though the returned array is ignored.
            this.Invoke("loadConnstr", new object[0]);
        }
        
        public void loadConnstrAsync() {
            this.loadConnstrAsync(null);
        }
        
        /// <summary>
        /// With no arguments to send, an empty object array is passed. Only the userState
        /// distinguishes one call from another in the completion args.
        /// </summary>
        public void loadConnstrAsync(object userState) {
            if ((this.loadConnstrOperationCompleted == null)) {
                this.loadConnstrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloadConnstrOperationCompleted);
            }
            this.InvokeAsync("loadConnstr", new object[0], this.loadConnstrOperationCompleted, userState);
        }
        
        private void OnloadConnstrOperationCompleted(object arg) {
            if ((this.loadConnstrCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, plain AsyncCompletedEventArgs is enough. Handlers
                // should check Error, because a failed call otherwise looks just like a successful
                // one.
                this.loadConnstrCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string array is written as one array element whose items use the namespace set in
        /// XmlArrayItemAttribute. IsNullable sends a null array as nil instead of omitting it, and
        /// an empty array is sent as an element with no items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddFavorites", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddFavorites([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] string[] Favorites, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Arguments are matched to parameters by position: the array first, then username,
            // then pwd. Reordering this array would send the values under the wrong element names.
            object[] results = this.Invoke("AddFavorites", new object[] {
                        Favorites,
                        username,
                        pwd});
            // The server's string reply is returned as given, with no parsing or checking.
            return ((string)(results[0]));
        }
        
        public void AddFavoritesAsync(string[] Favorites, string username, string pwd) {
            this.AddFavoritesAsync(Favorites, username, pwd, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged on the completion args. Callers running several
        /// AddFavorites calls at once can use it to tell the replies apart.
        /// </summary>
        public void AddFavoritesAsync(string[] Favorites, string username, string pwd, object userState) {
            if ((this.AddFavoritesOperationCompleted == null)) {
                this.AddFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFavoritesOperationCompleted);
            }
            // A new object array is built per call. Reassigning the caller's variables afterwards
            // does not change what is sent, but the string array passed in is the same object, not
            // a copy.
            this.InvokeAsync("AddFavorites", new object[] {
                        Favorites,
                        username,
                        pwd}, this.AddFavoritesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished AddFavorites call. It raises the handler only if one is attached
        /// at that moment.
        /// </summary>
        private void OnAddFavoritesOperationCompleted(object arg) {
            if ((this.addFavoritesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addFavoritesCompletedHandler(this, new AddFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like DestroyUserCache, the bool reply comes back as a value plus a Specified flag rather
        /// than as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/DeleteFavorites", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFavorites([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, out bool DeleteFavoritesResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DeleteFavoritesResultSpecified) {
            // ID, username and pwd are sent in this order, and the server receives them as the
            // wrapped request elements of the same names. The outputs are then read from
            // results[0] and results[1].
            object[] results = this.Invoke("DeleteFavorites", new object[] {
                        ID,
                        username,
                        pwd});
            // Example: a reply with no result element leaves DeleteFavoritesResult false and the
            // flag false. Only a false result with the flag true reports an actual false from the
            // server.
            DeleteFavoritesResult = ((bool)(results[0]));
            DeleteFavoritesResultSpecified = ((bool)(results[1]));
        }
        
        public void DeleteFavoritesAsync(string ID, string username, string pwd) {
            this.DeleteFavoritesAsync(ID, username, pwd, null);
        }
        
        /// <summary>
        /// userState is passed through to DeleteFavoritesCompletedEventArgs. The null-state
        /// overload above leaves concurrent deletes indistinguishable in the handler.
        /// </summary>
        public void DeleteFavoritesAsync(string ID, string username, string pwd, object userState) {
            // This callback field belongs to delete calls only. Setting it once here does not
            // affect the AddFavorites callback.
            if ((this.DeleteFavoritesOperationCompleted == null)) {
                this.DeleteFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFavoritesOperationCompleted);
            }
            this.InvokeAsync("DeleteFavorites", new object[] {
                        ID,
                        username,
                        pwd}, this.DeleteFavoritesOperationCompleted, userState);
        }
        
        private void OnDeleteFavoritesOperationCompleted(object arg) {
            if ((this.deleteFavoritesCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFavoritesCompletedHandler(this, new DeleteFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array parameter lists its attributes in a different order from AddFavorites, which
        /// has no effect. Both arrays are serialized the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddUserSeach", Use=System.Web.Services.Description.SoapBindingUse.Literal, RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddUserSeach([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] UserSeach, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // The search array, username and pwd are sent in parameter order. The reply string,
            // possibly null, is returned directly.
            object[] results = this.Invoke("AddUserSeach", new object[] {
                        UserSeach,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void AddUserSeachAsync(string[] UserSeach, string username, string pwd) {
            this.AddUserSeachAsync(UserSeach, username, pwd, null);
        }
        
        /// <summary>
        /// This follows the same lazy callback and userState rules as AddFavoritesAsync, but uses
        /// its own field and handler.
        /// </summary>
        public void AddUserSeachAsync(string[] UserSeach, string username, string pwd, object userState) {
            if ((this.AddUserSeachOperationCompleted == null)) {
                this.AddUserSeachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserSeachOperationCompleted);
            }
            this.InvokeAsync("AddUserSeach", new object[] {
                        UserSeach,
                        username,
                        pwd}, this.AddUserSeachOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion args take the full Results array. Their typed result is read from it,
        /// following the blocking method's order.
        /// </summary>
        private void OnAddUserSeachOperationCompleted(object arg) {
            if ((this.addUserSeachCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender. One handler attached to several
                // proxies can tell them apart by that argument.
                this.addUserSeachCompletedHandler(this, new AddUserSeachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
