/*
 * Collects a new login email twice and checks that both entries are non-empty, identical and match
 * an email pattern. It then asks the JobService web service asynchronously whether the address is
 * already registered. When the reply says it is free, it encrypts the current user name with the
 * new email and the current minute into a URL-encoded token, and mails a verification link
 * carrying that token to the new address. The two text boxes are the only shared state: the
 * NewemailTxt1/NewemailTxt2 properties read and write them, and each outcome message clears or
 * refocuses them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace Job
{
    public class UserCtlSetEmail : UserControl
    {
        private IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNewEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtRenewEmail;
        public Label lblRenewEmail;
        public Label lblNewEmail;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnCanselEmail;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnSubmitEmail;
        private PictureBox picLine1; //第一条线
        public Label lblRemind;
        public Label lblDiscription1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and wires the two button Click handlers;
        /// SuspendLayout/ResumeLayout keep layout from running until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserCtlSetEmail));
            lblRenewEmail = new Label();
            lblNewEmail = new Label();
            txtNewEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            txtRenewEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            btnCanselEmail = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnSubmitEmail = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            picLine1 = new PictureBox();
            lblRemind = new Label();
            lblDiscription1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRenewEmail
            // 
            this.lblRenewEmail.AutoSize = true;
            this.lblRenewEmail.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRenewEmail.Location = new System.Drawing.Point(35, 85);
            this.lblRenewEmail.Name = "lblRenewEmail";
            this.lblRenewEmail.Size = new System.Drawing.Size(112, 14);
            this.lblRenewEmail.TabIndex = 47;
            this.lblRenewEmail.Text = "确认新的登录邮箱:";
            // 
            // lblNewEmail
            // 
            this.lblNewEmail.AutoSize = true;
            this.lblNewEmail.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNewEmail.Location = new System.Drawing.Point(83, 50);
            this.lblNewEmail.Name = "lblNewEmail";
            this.lblNewEmail.Size = new System.Drawing.Size(56, 14);
            this.lblNewEmail.TabIndex = 45;
            this.lblNewEmail.Text = "新邮箱：";
            // 
            // txtNewEmail
            // 
            this.txtNewEmail.Location = new System.Drawing.Point(152, 46);
            this.txtNewEmail.Name = "txtNewEmail";
            this.txtNewEmail.Size = new System.Drawing.Size(154, 22);
            this.txtNewEmail.TabIndex = 51;
            this.txtNewEmail.Text = "";
            // 
            // txtRenewEmail
            // 
            this.txtRenewEmail.Location = new System.Drawing.Point(152, 82);
            this.txtRenewEmail.Name = "txtRenewEmail";
            this.txtRenewEmail.Size = new System.Drawing.Size(154, 22);
            this.txtRenewEmail.TabIndex = 52;
            this.txtRenewEmail.Text = "";
            // 
            // btnCanselEmail
            // 
            this.btnCanselEmail.Location = new System.Drawing.Point(211, 213);
            this.btnCanselEmail.Name = "btnCanselEmail";
            this.btnCanselEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnCanselEmail.Size = new System.Drawing.Size(74, 24);
            this.btnCanselEmail.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnCanselEmail.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(106, 107, 108);
            this.btnCanselEmail.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCanselEmail.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnCanselEmail.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnCanselEmail.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCanselEmail.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCanselEmail.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCanselEmail.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(161, 187, 255);
            this.btnCanselEmail.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(161, 187, 255);
            this.btnCanselEmail.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCanselEmail.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCanselEmail.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCanselEmail.TabIndex = 141;
            this.btnCanselEmail.Values.Text = "重置";
            this.btnCanselEmail.Click += new System.EventHandler(this.btnCanselEmail_Click);
            // 
            // btnSubmitEmail
            // 
            this.btnSubmitEmail.Location = new System.Drawing.Point(83, 213);
            this.btnSubmitEmail.Name = "btnSubmitEmail";
            this.btnSubmitEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSubmitEmail.Size = new System.Drawing.Size(74, 24);
            this.btnSubmitEmail.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSubmitEmail.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(106, 107, 108);
            this.btnSubmitEmail.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmitEmail.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSubmitEmail.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSubmitEmail.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSubmitEmail.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSubmitEmail.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSubmitEmail.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(161, 187, 255);
            this.btnSubmitEmail.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(161, 187, 255);
            this.btnSubmitEmail.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSubmitEmail.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSubmitEmail.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSubmitEmail.TabIndex = 140;
            this.btnSubmitEmail.Values.Text = "确定";
            this.btnSubmitEmail.Click += new System.EventHandler(this.btnSubmitEmail_Click);
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(16, 201);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(350, 3);
            this.picLine1.TabIndex = 139;
            this.picLine1.TabStop = false;
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemind.ForeColor = Color.DimGray;
            this.lblRemind.Location = new System.Drawing.Point(12, 10);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(105, 13);
            this.lblRemind.TabIndex = 142;
            this.lblRemind.Text = "注：邀请驳回即可收到";
            // 
            // lblDiscription1
            // 
            this.lblDiscription1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDiscription1.ForeColor = System.Drawing.Color.FromArgb(106, 107, 108);
            this.lblDiscription1.Location = new System.Drawing.Point(28, 136);
            this.lblDiscription1.Name = "lblDiscription1";
            this.lblDiscription1.Size = new System.Drawing.Size(315, 49);
            this.lblDiscription1.TabIndex = 143;
            this.lblDiscription1.Text = "确认遇到重复、冲突等问题，请重新输入登陆邮箱并通知面试邀请人完成审核。";
            // 
            // UserCtlSetEmail
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblDiscription1);
            this.Controls.Add(this.lblRemind);
            this.Controls.Add(this.btnCanselEmail);
            this.Controls.Add(this.btnSubmitEmail);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.txtRenewEmail);
            this.Controls.Add(this.txtNewEmail);
            this.Controls.Add(this.lblRenewEmail);
            this.Controls.Add(this.lblNewEmail);
            this.Name = "UserCtlSetEmail";
            this.Size = new System.Drawing.Size(380, 246);
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 新邮箱
        /// </summary>
        public string NewemailTxt1
        {
            // Returns the raw text without trimming, so an entry of only spaces passes the empty
            // check and is rejected later by the pattern.
            get { return txtNewEmail.Text; }
            set { txtNewEmail.Text = value; }
        }
      
        /// <summary>
        /// 确认新邮箱
        /// </summary>
        public string NewemailTxt2
        {
            get { return txtRenewEmail.Text; }
            set { txtRenewEmail.Text = value; }
        }

        public UserCtlSetEmail()
        {
            InitializeComponent();
        }

        #region "提交"
        private void btnSubmitEmail_Click(object sender, EventArgs e)
        {
            try
            {
                VELNOLIA.ServiceJob.JobService ws = new VELNOLIA.ServiceJob.JobService();
                try
                {
                    if ((NewemailTxt1 != "") & (NewemailTxt2 != ""))
                    {
                        if (NewemailTxt1 == NewemailTxt2)
                        {
                            if (_isEmailFormat(NewemailTxt1))
                            {
                                // The result is handled in client_isexistCompleted on completion,
                                // not here.
                                ws.isexistAsync(this.NewemailTxt1);
                                ws.isexistCompleted += new VELNOLIA.ServiceJob.isexistCompletedEventHandler(client_isexistCompleted);
                            }
                            else
                            {
                                VELNOLIA.MessageBoxEx.Show("新邮箱格式不正确！");
                                this.txtNewEmail.Text = "";
                                this.txtNewEmail.Focus();
                            }
                           
                        }
                        else
                        {
                            VELNOLIA.MessageBoxEx.Show("您两次邮箱不一致，请重新输入！");
                        }
                    }
                    else
                    {
                        VELNOLIA.MessageBoxEx.Show("请输入邮箱信息！");
                        this.txtNewEmail.Focus();
                    }

                }
                catch (Exception ex)
                {
                    // Errors are reported to the service with the method name and current time; a
                    // failure while reporting is swallowed so the user sees nothing.
                    try
                    { ws.UpLoadError(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, System.DateTime.Now.ToString(), VELNOLIA.Program.UserName, VELNOLIA.Program.UserPwd); }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception)
            {
                VELNOLIA.MessageBoxEx.Show("服务器异常，请稍后再申请！");
            }
        }
        #endregion
        private void client_isexistCompleted(object sender, VELNOLIA.ServiceJob.isexistCompletedEventArgs e)
        {
            //检查，该邮箱是否已被注册                       
            bool isexist = false;
            try
            {
                // The generated proxy rethrows on this read when the call failed, so a failed
                // lookup shows a message and stops before any email is sent.
                isexist = e.isexistResult;
            }
            catch (Exception)
            {
                VELNOLIA.MessageBoxEx.Show("系统访问异常，请重新开始！");
                return;
            }
            #region //处理事件
            if (isexist == false)
            {
                {
                    #region 发送邮件
                    VELNOLIA.Cry cry = new VELNOLIA.Cry();

                    string temp = cry.EnCrypto(VELNOLIA.Program.UserName + "y" + NewemailTxt1, "YOUR_ENCRYPTION_KEY");
                    string NeqEn = temp + "|" + cry.EnCrypto(DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "YOUR_ENCRYPTION_KEY");
                    // Encoding keeps the '|' separator and any reserved characters in the
                    // encrypted text intact as a single query-string value.
                    string NewsEn = HttpUtility.UrlEncode(NeqEn);

                    string dtitle = "求职平台";
                    string ctitle = "请您完成求职邮箱变更认证";
                    string etitle = "邮箱变更认证";
                    string ftitle = "请验证您的新邮箱";
                    string anquanneirong1 = "<p style='width: 90%;margin-left: 5%;font-size: 14px;color:#666666;font-family: 微软雅黑;'><b>欢迎您使用[alviVia],请点击下面链接以验证此邮箱已更改为" + NewemailTxt1
                                            + "：</b></p><p style='width: 900px;word-wrap:break-word;margin-left: 5%;font-size: 14px;color:#666666;font-family: 微软雅黑;'><a href='http://registration.example/Registration.aspx?newEmail=" + NewsEn
                                            + "'>http://registration.example/Registration.aspx?newEmail=" + NewsEn
                                            + "</a></p>";
                        // Either result clears both boxes, so a failed send requires the user to
                        // type the address again.
                        if (VELNOLIA.ApplyforPosition.Send_Email(dtitle, ctitle, etitle, NewemailTxt1, ftitle, anquanneirong1)
                        == true)
                        {
                            VELNOLIA.MessageBoxEx.Show("登录邮箱修改请求已经发出，请用新邮箱接收验证邮件并验证！");
                            this.txtNewEmail.Text = "";
                            this.txtRenewEmail.Text = "";
                            this.txtNewEmail.Focus();
                        }
                        else
                        {
                            VELNOLIA.MessageBoxEx.Show("服务器异常，请稍后再申请！");
                            this.txtNewEmail.Text = "";
                            this.txtRenewEmail.Text = "";
                            this.txtNewEmail.Focus();
                        }
                    
                    #endregion
                }
               
            }
            else
            {
                VELNOLIA.MessageBoxEx.Show("您的邮箱在平台已被注册，请重新输入！");
                this.txtNewEmail.Focus();
            }
            #endregion
        }
        #region "取消"
        /// <summary>
        /// Leaves both boxes empty and makes no service call.
        /// </summary>
        private void btnCanselEmail_Click(object sender, EventArgs e)
        {
            txtNewEmail.Text = "";
            txtRenewEmail.Text = "";
            this.NewemailTxt1 = "";
            this.NewemailTxt2 = "";
        }
        #endregion
        //匹配邮箱格式
        public bool _isEmailFormat(string email)
        {
            string pattern = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";//Regular Expression Library 
            return Regex.IsMatch(email, pattern);
        }


    }

}
