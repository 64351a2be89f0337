using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 投递简历到选中的职位，并负责发送邮件
    /// </summary>
    // Completed by the issue on sending the résumé to followed postings.
    public class ApplyforPosition : Form
    {
        /// <summary>
        /// 选中的职位
        /// </summary>
        public DataTable str;

        /// <summary>
        /// 发送邮件：服务器、账号、密码、收件人、主题、内容（HTML）。投递方式以 app.config 的 mailSettings 为准。
        /// </summary>
        public static bool Send_Email(string dtitle, string ctitle, string etitle, string newemailTxt1, string ftitle, string anquanneirong1)
        {
            try
            {
                SmtpSection section = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                MailMessage mail = new MailMessage();
                mail.From = new MailAddress(section.From);
                mail.To.Add(newemailTxt1);
                mail.Subject = ftitle;
                mail.Body = anquanneirong1;
                mail.IsBodyHtml = true;
                SmtpClient smtp = new SmtpClient(dtitle);
                smtp.Credentials = new NetworkCredential(ctitle, etitle);
                if (section.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = Path.Combine(Application.StartupPath, section.SpecifiedPickupDirectory.PickupDirectoryLocation);
                    Directory.CreateDirectory(smtp.PickupDirectoryLocation);
                }
                smtp.Send(mail);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
