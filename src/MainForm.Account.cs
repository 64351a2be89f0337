/*
 * Runs the account bar of the main window: logout and re-login, login, registration, the
 * activation email, the gates in front of settings and the new-user guide, and the reminder
 * popup's lifetime. Both login handlers show the Login dialog modally and, on OK, set intFlag to
 * 1. They then refresh the home page and the first visible list control and run the three Contrast
 * comparisons. A verified user's resumes are then looked up through client, and one of five
 * reminder kinds is chosen. Handlers share state through static Program fields (UserName, State,
 * the bolFlag values, cached tables), intFlag and the one frmshowmsgR popup, which timer3_Tick
 * later closes. Activation is asynchronous: llblActivate_LinkClicked starts GetStateAsync and
 * stateclient_GetStateCompleted acts on the answer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.Forms.OtherFrms;
using System.Web;
using System.Net.NetworkInformation;
using VELNOLIA.UserControls.SearchUC;
using System.Net.Sockets;
using ComponentFactory.Krypton.Toolkit;
using System.Xml;
using System.Xml.Serialization;

namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These fields are public and static, so every MainForm instance shares them and any class
        /// can read or replace them without holding the form.
        /// </summary>
        public static UserControl currentUC = null;
        public static List<String[]> lstHotSearch = new List<String[]>();
        public static XmlDocument xmlhotjob1=null;
        public static XmlDocument xmlhotjob2 = null;
        public static XmlDocument xmlhotjob3 = null;
        public static string CivilMessage1 = "";
        public static string CivilMessage2 = "";
        public static XmlNode nodeSearchSet=null;
        /// <summary>
        /// Login gate read by llblSet_LinkClicked and llblNewTeacher_LinkClicked: 0 after a logout,
        /// 1 once a login dialog returns OK.
        /// </summary>
        public static int intFlag = 0;

        #region |账号操作栏 触发事件|
        //登录
        private void lblReLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           // Nothing happens unless the user confirms with OK; Cancel leaves the current session
           // untouched.
           DialogResult dssd= MessageBoxEx.Show(MessageBoxButtons.OKCancel,"退出到游客状态，个人求职信息无法上传到网上简历，确定退出？", "系统信息", MessageBoxIcon.Question, true);
           if (dssd == DialogResult.OK)
           {
               // Puts the form back into guest state before the login dialog opens: intFlag 0
               // closes the settings and guide gates, the send timer stops, and the placeholder
               // text replaces the user ID and name.
               intFlag = 0;
               this.tmrSendMessage.Enabled = false;
               Program.UserID = "没有登陆。";
               Program.UserName = "没有登陆。";
               lblWelcomne.Text = "";
               lblLogin.Visible = true;
               kryptonLabel1.Visible = true;
               lblRegister.Visible = true;
               kryptonLabel2.Text = "";
               llblActivate.Visible = false;
               //初始化首页
               this.picPosition_Click(sender, e);
               //刷新状态栏（申请职位和收到面试天数）
               foreach (Control frmpnl in this.pnlUC.Controls)
               {
                   // Only the first visible control that is a MyJobAttentionUC or SearhHistoryUC
                   // gets its header click replayed; the break ends the scan there, and hidden
                   // controls are skipped.
                   if (frmpnl.Visible == true)
                   {
                       if (frmpnl is MyJobAttentionUC)
                       {
                           (frmpnl as MyJobAttentionUC).picHanghead1_Click(sender, e);
                           break;
                       }
                       if (frmpnl is SearhHistoryUC)
                       {
                           (frmpnl as SearhHistoryUC).picHanghead1_Click(sender, e);
                           break;
                       }
                   }
               }
               // Clears both cached tables and all six bolFlag values, so nothing from the
               // previous account is reused by the next login or by the guest session.
               Program.dtblMyjobAttention.Clear();
               Program.dtblSearchhistoryConditions.Clear();
               Program.bolFlagMySearch = Program.bolFlagMyCollection = Program.bolFlagMyPosition = false;
               Program.bolFlagMyInterview = Program.bolFlagMyResume = Program.bolFlagCivil = false;
               // ShowDialog blocks until the login window closes; only DialogResult.OK counts as a
               // successful login, and any other result leads to reminder kind 5 at the end.
               VELNOLIA.Forms.Entrance.Login frm = new VELNOLIA.Forms.Entrance.Login();
               frm.ShowDialog();
               if (frm.DialogResult == DialogResult.OK)
               {
                   this.tmrSendMessage.Enabled = true;
                   //刷新状态栏（申请职位和收到面试天数）
                   //初始化首页
                   try
                   {
                       // intFlag is set before the refresh, so even if picPosition_Click or a
                       // header click throws, the user still counts as logged in; the catch only
                       // shows a message and the status setup below still runs.
                       intFlag = 1;
                       this.picPosition_Click(sender, e);
                       foreach (Control frmpnl in this.pnlUC.Controls)
                       {
                           if (frmpnl.Visible == true)
                           {
                               if (frmpnl is MyJobAttentionUC)
                               {
                                   (frmpnl as MyJobAttentionUC).picHanghead1_Click(sender, e);
                                   break;
                               }
                               if (frmpnl is SearhHistoryUC)
                               {
                                   (frmpnl as SearhHistoryUC).picHanghead1_Click(sender, e);
                                   break;
                               }
                           }
                       }
                       Program.dtblMyjobAttention.Clear();
                   }
                   catch (System.Exception q)
                   {
                       MessageBox.Show("请查看用户是否成功登陆，网络是否链接以及服务器是否链接！");
                   }
                   
                   // All six flags are cleared again just before the checks, so in this path all
                   // three Contrast calls below run on every successful re-login.
                   Program.bolFlagMySearch = false;
                   Program.bolFlagMyCollection = false;
                   Program.bolFlagMyPosition = false;
                   Program.bolFlagMyInterview = false;
                   Program.bolFlagMyResume = false;
                   Program.bolFlagCivil = false;
                   if (!Program.bolFlagMyResume)
                   {
                       Contrast2();
                   }
                   if (!Program.bolFlagMySearch)
                   {
                       this.ContrastSearchSet();
                   }
                   if (!Program.bolFlagMyCollection)
                   {
                       ContrastMyCollection();
                   }
                   try
                   {
                       lblWelcomne.Text = "欢迎你："+Program.UserName;
                       lblLogin.Visible =false;
                       kryptonLabel1.Visible =false;
                       lblRegister.Visible =false;
                       if (Program.State == "已验证")
                       {
                           // GetTopThree answers either the literal "NoResume" or text that is
                           // placed inside angle brackets in the prompt; for an answer of "A" the
                           // label reads "请及时更新你的 <A> 求职信息！" and blnIsresumeOk becomes true.
                           string strtemp = client.GetTopThree(Program.UserID,Program.UserName, Program.UserPwd);//获得前三份简历
                           if (strtemp != "NoResume")
                           {
                               kryptonLabel2.Text = "请及时更新你的 <" + strtemp + "> 求职信息！";//更新需要的提示
                               blnIsresumeOk = true;
                           }
                           else
                           {
                               kryptonLabel2.Text = "用户验证成功，开启求职之旅吧！";
                               blnIsresumeOk = false;
                           }
                           llblActivate.Visible = false;
                           // The first-login check wins over the resume result: a first login gets
                           // reminder kind 1 even when a resume exists; otherwise kind 2 with a
                           // resume and kind 3 without, while an unverified user gets 4 and a
                           // cancelled login 5.
                           if (Program.IsfirstLogin == "是")
                           {
                               // Any earlier reminder is closed and dropped before a new one is
                               // built, so frmshowmsgR refers to a single popup; enabling timer3
                               // lets timer3_Tick close it later.
                               if (frmshowmsgR != null)
                               {
                                   frmshowmsgR.Close();
                                   frmshowmsgR = null;
                               }
                               frmshowmsgR = new FrmShowmsgReminder();
                               frmshowmsgR.IntFlag = 1;
                               frmshowmsgR.SonMainForm = this;
                               frmshowmsgR.TopMost = true;
                               frmshowmsgR.Show();
                               timer3.Enabled = true;
                           }
                           else if (blnIsresumeOk == true)
                           {
                               if (frmshowmsgR != null)
                               {
                                   frmshowmsgR.Close();
                                   frmshowmsgR = null;
                               }
                               frmshowmsgR = new FrmShowmsgReminder();
                               frmshowmsgR.IntFlag = 2;
                               frmshowmsgR.SonMainForm = this;
                               frmshowmsgR.TopMost = true;
                               frmshowmsgR.Show();
                               timer3.Enabled = true;
                           }
                           else
                           {
                               if (frmshowmsgR != null)
                               {
                                   frmshowmsgR.Close();
                                   frmshowmsgR = null;
                               }
                               frmshowmsgR = new FrmShowmsgReminder();
                               frmshowmsgR.IntFlag = 3;
                               frmshowmsgR.SonMainForm = this;
                               frmshowmsgR.TopMost = true;
                               frmshowmsgR.Show();
                               timer3.Enabled = true;
                           }
                           //刷新首页的缓存数据看是否需要获取网络新数据
                           Program.dtblMyjobAttention.Clear();
                           Program.dtblSearchhistoryConditions.Clear();
                         
                           // After both shared tables are cleared, the two loops hand them to the
                           // first SearhHistoryUC and the first MyJobAttentionUC in pnlUC; a
                           // visible control also redraws its list at once, a hidden one only
                           // receives the table and shows it when next displayed.
                           foreach (Control frmpnl in this.pnlUC.Controls)
                           {
                               if (frmpnl is SearhHistoryUC)
                               {
                                 
                                   if (frmpnl.Visible == true)
                                   {
                                       (frmpnl as SearhHistoryUC).DtblNewsearchConditions = Program.dtblSearchhistoryConditions;
                                       (frmpnl as SearhHistoryUC)._showSearchHistoryList();
                                     
                                       break;
                                   }
                                   else
                                   {
                                       (frmpnl as SearhHistoryUC).DtblNewsearchConditions = Program.dtblSearchhistoryConditions;
                                       
                                       break;
                                   }
                               }
                           }
                           // The attention list additionally resets its scroll bar through
                           // _setRollbar when it is visible, since its content has just been
                           // replaced.
                           foreach (Control frmpnl in this.pnlUC.Controls)
                           {
                               if (frmpnl is MyJobAttentionUC)
                               {
                                   if (frmpnl.Visible == true)
                                   {
                                       (frmpnl as MyJobAttentionUC).dtblUCjobattention = Program.dtblMyjobAttention;
                                       (frmpnl as MyJobAttentionUC).showJobattentionInfor();
                                       (frmpnl as MyJobAttentionUC)._setRollbar();
                                       break;
                                   }
                                   else
                                   {
                                       ((MyJobAttentionUC)frmpnl).dtblUCjobattention = Program.dtblMyjobAttention;
                                       break;
                                   }
                               }
                           }
                       }
                       else
                       {
                           // Any State other than "已验证" lands here: the activate link appears so
                           // the user can request the activation mail, and reminder kind 4 is
                           // shown.
                           kryptonLabel2.Text = "用户未验证，请验证！";
                           llblActivate.Visible = true;
                           if (frmshowmsgR != null)
                           {
                               frmshowmsgR.Close();
                               frmshowmsgR = null;
                           }
                           frmshowmsgR = new FrmShowmsgReminder();
                           frmshowmsgR.IntFlag = 4;
                           frmshowmsgR.SonMainForm = this;
                           frmshowmsgR.TopMost = true;
                           frmshowmsgR.Show();
                           timer3.Enabled = true;
                       }

                   }
                   catch (System.Exception er)
                   {
                       // Any failure in the status block, including the GetTopThree web call, ends
                       // up here. The error is reported to the server in the background under the
                       // tag "velnolia646" so the UI thread does not block.
                       MessageBoxEx.Show("连接超时，请检查网络连接情况！");
                       client.UpLoadErrorAsync("velnolia646", er.Message, System.DateTime.Now.ToString(), Program.UserName,Program.UserPwd);
                   }
                   
               }
               else
               {
                   // The login dialog was cancelled, so the form stays in the guest state set
                   // above and only reminder kind 5 appears.
                   if (frmshowmsgR != null)
                   {
                       frmshowmsgR.Close();
                       frmshowmsgR = null;
                   }
                   frmshowmsgR = new FrmShowmsgReminder();
                   frmshowmsgR.IntFlag = 5;
                   frmshowmsgR.SonMainForm = this;
                   frmshowmsgR.TopMost = true;
                   frmshowmsgR.Show();
                   timer3.Enabled = true;
               }
           }

        }
        private void llblSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // intFlag 0 means no successful login since start or since the last logout, so
            // settings are refused before any state check.
            if (intFlag == 0)
            {
                MessageBoxEx.Show("您没有权限设置系统，请先登陆！");
                return;
            }
            // A logged-in user whose State is "没注册" is still refused; every other State opens
            // FrmUserSetting modally.
            if (Program.State == "没注册")
            {
                MessageBoxEx.Show("您设置系统功能需要先注册用户，请选择注册！");
                return;
            }
            FrmUserSetting frm = new FrmUserSetting();
            frm.ShowDialog();
        }
        //登陆
        private void lblLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same login flow as the re-login path, without the logout step; the cached tables are
            // cleared only once, inside the first try, and the verified branch does not re-bind
            // the list controls.
            VELNOLIA.Forms.Entrance.Login frm = new VELNOLIA.Forms.Entrance.Login();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.tmrSendMessage.Enabled = true;
                //刷新状态栏（申请职位和收到面试天数）
                //初始化首页
                try
                {
                    // As in the re-login path, intFlag turns 1 before the refresh so a failing
                    // refresh does not undo the login.
                    intFlag = 1;
                    this.picPosition_Click(sender, e);
                    foreach (Control frmpnl in this.pnlUC.Controls)
                    {
                        if (frmpnl.Visible == true)
                        {
                            if (frmpnl is MyJobAttentionUC)
                            {
                                (frmpnl as MyJobAttentionUC).picHanghead1_Click(sender, e);
                                break;
                            }
                            if (frmpnl is SearhHistoryUC)
                            {
                                (frmpnl as SearhHistoryUC).picHanghead1_Click(sender, e);
                                break;
                            }
                        }
                    }
                    Program.dtblMyjobAttention.Clear();
                }
                catch (System.Exception q)
                {
                    MessageBox.Show("请查看用户是否成功登陆，网络是否链接以及服务器是否链接！");
                }
                // The flags were reset when the user logged out (lblReLogin_LinkClicked). A section
                // is compared only if its flag is still false.
                if (!Program.bolFlagMyResume)
                {
                    Contrast2();
                }
                if (!Program.bolFlagMySearch)
                {
                    this.ContrastSearchSet();
                }
                if (!Program.bolFlagMyCollection)
                {
                    ContrastMyCollection();
                }
                //-----------设置登陆状态---
                string strlaststate;
                // The verified check and the GetTopThree call sit inside the try, so a failed web
                // call shows the timeout message and skips the reminder entirely.
                try
                {
                    lblWelcomne.Text = "欢迎你："+Program.UserName;
                    lblLogin.Visible = false;
                    kryptonLabel1.Visible = false;
                    lblRegister.Visible = false;

                    if (Program.State == "已验证")
                    {
                        strlaststate = client.GetTopThree(Program.UserID, Program.UserName, Program.UserPwd);//获得前三份简历
                        if (strlaststate != "NoResume")
                        {

                            kryptonLabel2.Text = "请及时更新你的 <" + strlaststate + "> 求职信息！";//更新需要的提示
                            blnIsresumeOk = true;
                        }
                        else
                        {

                            kryptonLabel2.Text = "用户验证成功，开启求职之旅吧！";
                            blnIsresumeOk = false;
                        }
                        llblActivate.Visible = false;
                       

                        // Reminder choice matches the re-login path: 1 for a first login, 2 when
                        // GetTopThree returned a resume, 3 otherwise.
                        if (Program.IsfirstLogin == "是")
                        {
                            if (frmshowmsgR != null)
                            {
                                frmshowmsgR.Close();
                                frmshowmsgR = null;
                            }
                            frmshowmsgR = new FrmShowmsgReminder();
                            frmshowmsgR.IntFlag = 1;
                            frmshowmsgR.SonMainForm = this;
                            frmshowmsgR.TopMost = true;
                            frmshowmsgR.Show();
                            timer3.Enabled = true;
                        }
                        else if (blnIsresumeOk == true)
                        {
                            if (frmshowmsgR != null)
                            {
                                frmshowmsgR.Close();
                                frmshowmsgR = null;
                            }
                            frmshowmsgR = new FrmShowmsgReminder();
                            frmshowmsgR.IntFlag = 2;
                            frmshowmsgR.SonMainForm = this;
                            frmshowmsgR.TopMost = true;
                            frmshowmsgR.Show();
                            timer3.Enabled = true;
                        }
                        else
                        {
                            if (frmshowmsgR != null)
                            {
                                frmshowmsgR.Close();
                                frmshowmsgR = null;
                            }
                            frmshowmsgR = new FrmShowmsgReminder();
                            frmshowmsgR.IntFlag = 3;
                            frmshowmsgR.SonMainForm = this;
                            frmshowmsgR.TopMost = true;
                            frmshowmsgR.Show();
                            timer3.Enabled = true;
                        }
                    }
                    else
                    {
                        // Unverified users see the activate link and reminder kind 4 without any
                        // web call being made.
                        kryptonLabel2.Text = "用户未验证，请验证！";
                        llblActivate.Visible = true;
                        if (frmshowmsgR != null)
                        {
                            frmshowmsgR.Close();
                            frmshowmsgR = null;
                        }
                        frmshowmsgR = new FrmShowmsgReminder();
                        frmshowmsgR.IntFlag = 4;
                        frmshowmsgR.SonMainForm = this;
                        frmshowmsgR.TopMost = true;
                        frmshowmsgR.Show();
                        timer3.Enabled = true;
                    }
                }
                catch (System.Exception er)
                {
                    MessageBoxEx.Show("连接超时，请检查网络连接情况！");
                    client.UpLoadErrorAsync("velnolia646", er.Message, System.DateTime.Now.ToString(), Program.UserName,Program.UserPwd);
                }
            }
            else
            {
                // Cancelling the login dialog still replaces any current reminder with kind 5.
                if (frmshowmsgR != null)
                {
                    frmshowmsgR.Close();
                    frmshowmsgR = null;
                }
                frmshowmsgR = new FrmShowmsgReminder();
                frmshowmsgR.IntFlag = 5;
                frmshowmsgR.SonMainForm = this;
                frmshowmsgR.TopMost = true;
                frmshowmsgR.Show();
                timer3.Enabled = true;
            }
        }
        //注册
        public void lblRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When registration ends with OK, the login handler runs straight away with the same
            // sender and arguments, so the new user goes through the full login flow.
            Register frm = new Register();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
                lblLogin_LinkClicked(sender, e);
        }
        //激活登录
        public void llblActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A new proxy is made per click; the answer is handled in
                // stateclient_GetStateCompleted when the asynchronous call finishes.
                JobService stateclient = new JobService();

                try
                {
                    stateclient.GetStateAsync(Program.UserName,Program.UserPwd);
                    stateclient.GetStateCompleted += new GetStateCompletedEventHandler(stateclient_GetStateCompleted);
                }
                catch (System.Exception er)
                {
                    // A failure while starting the request is reported through the same proxy
                    // under the shared error tag, with no message to the user.
                    stateclient.UpLoadErrorAsync("velnolia646", er.Message, System.DateTime.Now.ToString(), Program.UserName,Program.UserPwd);
                }
            }
            catch (System.Exception er)
            {
                // The outer catch covers failure to create the proxy itself or to report the
                // error, and tells the user the server could not be reached.
                MessageBoxEx.Show("连接服务器失败！");
            }

        }

        void stateclient_GetStateCompleted(object sender, GetStateCompletedEventArgs e)
        {
            string stateResult = "";
            try
            {
                // For a generated web service proxy, reading e.Result rethrows the error of a
                // failed call, so a network failure ends here with a message and no further
                // action.
                stateResult = e.Result;
            }
            catch (System.Exception er)
            {
                MessageBoxEx.Show("连接服务器失败, 请联系管理员！");
                return;
            }
           
            if (stateResult == "已验证")
            {
                //---发送比对验证码邮件到邮箱--
               Cry Cryclass423 = new Cry();
               // The token joins two encrypted parts: the user name and email joined by "@@", then
               // "??", then the current time as yyyy-MM-dd-HH-mm-ss; with name u1 and email e1 the
               // first plaintext is "u1@@e1".
               string strContrast423 = Cryclass423.EnCrypto(Program.UserName + "@@" + Program.Email, "CRYPTO_KEY");
               strContrast423 =strContrast423+ "??" + Cryclass423.EnCrypto(System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"), "CRYPTO_KEY");
               // Encrypted text may hold characters such as '+', '/' or '=' that break a query
               // string, so the token is URL-encoded before it is placed after um=.
               strContrast423 = HttpUtility.UrlEncode(strContrast423);
                    
                // Send_Email returns a bool and the same link is written twice in the body, once
                // to click and once to copy; the result only decides which message the user sees.
                if (ApplyforPosition.Send_Email("smtp.sina.com", "MAIL_ACCOUNT", "MAIL_PASSWORD", Program.Email, "邮箱验证", "您好！邮箱: " + Program.Email + " 对应的用户名: " + Program.UserName + " 的验证激活链接如下,请点击：http://www.jobsite.example/datalink.aspx?act=attest&um=" + strContrast423 + " 如链接无法打开,请复制以下链接至浏览器打开：http://www.jobsite.example/datalink.aspx?act=attest&um=" + strContrast423 + " 感谢您的注册！"))
                {
                    MessageBoxEx.Show("系统信息：用户激活验证邮件已发送成功，请登陆邮箱激活验证，激活邮件可能在垃圾邮件下，检查邮箱链接是否能打开。");
               }
                else
                {
                    MessageBoxEx.Show("系统信息：用户激活验证邮件发送失败，请稍后尝试。");
                }
            }
            else  if (stateResult =="激活码已发送") 
            {
                MessageBoxEx.Show("系统信息：用户激活码已发送过，请勿重复发送请求！");
                // When the server says the code was already sent, State becomes "已激活" and the
                // activate link is hidden so the request cannot be repeated from this form.
                Program.State = "已激活";
                lblWelcomne.Text = "欢迎你！" + Program.UserName;
                lblLogin.Visible = false;
                kryptonLabel1.Visible = false;
                lblRegister.Visible = false;
                kryptonLabel2.Text = "系统信息：请尽快验证系统。";
                llblActivate.Visible = false;
            }
            else
            {
                // Any other answer is treated as a failed request: the user is told to call or
                // retry, and an error is uploaded without changing State.
                MessageBoxEx.Show("系统信息：用户激活码邮箱请求致电运营中心确认或者稍后尝试。");
                client.UpLoadErrorAsync("velnolia646", "用户激活邮箱请求超时",System.DateTime.Now.ToString(),Program.UserName,Program.UserPwd);
                return;
            }
            
        }
        //窗体失去焦点事件
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            // When the main window loses focus the reminder drops TopMost, so it no longer stays
            // above windows of other programs.
            if (frmshowmsgR != null)
            {
                frmshowmsgR.TopMost = false;
            }
        }
        //提示窗体淡出后关闭
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (frmshowmsgR != null)
            {
                // The reminder is closed only once its Opacity is exactly 0; until then each tick
                // leaves it open.
                if (frmshowmsgR.Opacity == 0)
                {
                    frmshowmsgR.Close();
                    frmshowmsgR = null;
                }
            }

        }
        //新用户引导页面
        private void llblNewTeacher_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Checks run in order: an unregistered State is refused first, then a missing login,
            // so an unregistered guest sees the registration hint.
            if (Program.State == "没注册")
            {
                MessageBoxEx.Show("请点击窗体右上方'未注册',注册窗体！");
                return;
            }
            if (intFlag == 0)
            {
                MessageBoxEx.Show("请登陆确认用户状态！");
                return;
            }
            // Only State "已注册" opens the guide; any other State, including "已验证", passes both
            // checks and silently does nothing.
            if (Program.State == "已注册")
            {
                FrmNewTeacher frm = new FrmNewTeacher();
                frm.Owner = this;
                frm.MainForm = this;
                // Both windows are raised above others while the modal guide is open, and the main
                // form drops TopMost again once ShowDialog returns.
                this.TopMost = true;
                frm.TopMost = true;
                frm.ShowDialog();
                this.TopMost = false;
            }
        }
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
            }
        }
        #endregion
    }
}
