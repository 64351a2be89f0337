/*
 * Lets the user choose three security questions from drop-downs, type an answer to each, and save
 * them through the job service. The save handler checks each question and then its answer, in
 * order, and stops at the first gap with a message and focus on that control. Each answer passes
 * through the shared _cry instance with a fixed key. The question texts and encoded answers go
 * into a six-slot array, which is sent asynchronously with the current user's id and credentials.
 * The completion handler shows the server's reply and resets all six fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Timers;
using System.Media;

namespace Job
{
    public partial class UserCtlSetCodeQA : UserControl
    {
        /// <summary>
        /// Used for all three answers in the save handler, each time with the same key.
        /// </summary>
        VELNOLIA.Cry _cry = new VELNOLIA.Cry();

        public string question1 = "";
        public string question2 = "";
        public string question3 = "";
         
        public UserCtlSetCodeQA()
        {
            InitializeComponent();
        }

        public string selectedAnswer1
        {
            get { return lblAnswerTxt1.Text; }
            set { lblAnswerTxt1.Text = value; }
        }

        public string selectedAnswer2
        {
            get { return lblAnswerTxt2.Text; }
            set { lblAnswerTxt2.Text = value; }
        }

        public string selectedAnswer3
        {
            get { return lblAnswerTxt3.Text; }
            set { lblAnswerTxt3.Text = value; }
        }

        /// <summary>
        /// Returns false for the empty string or for the placeholder text that sits at index 0 of
        /// each question list; any other text counts as a choice.
        /// </summary>
        public bool _isSelected(string str)
        {
           if (str == "" || str == "请选择")
                return false;
           return true;
        }

        private void btnSaveQA_Click(object sender, EventArgs e)
        {
            try
            {
              VELNOLIA.ServiceJob.JobService jobService=new VELNOLIA.ServiceJob.JobService();
              try
              {
                  // Even slots hold question text and odd slots the encoded answer to the question
                  // before it, so slot 1 pairs with 0, 3 with 2, and 5 with 4.
                  string[] answer = new string[6];

                  selectedAnswer1 = lblAnswerTxt1.Text;
                  selectedAnswer2 = lblAnswerTxt2.Text;
                  selectedAnswer3 = lblAnswerTxt3.Text;


                  string question_1 = cmbQuestion1.Text.ToString();
                  // Index 0 of each list is the placeholder, so this rejects a list left untouched
                  // since load or the last reset.
                  if (question_1 != "请选择")
                      answer[0] = question_1;
                  else
                  {
                      VELNOLIA.MessageBoxEx.Show("请选择第一个问题！");
                      cmbQuestion1.Focus();
                      return;
                  }
                  string answer_1 = lblAnswerTxt1.Text.ToString();
                  // Only the exact empty string is rejected; an answer made of spaces passes and
                  // is encoded.
                  if (answer_1 != "")
                      answer[1] = _cry.EnCrypto(answer_1,"YOUR_ANSWER_KEY");
                  else
                  {
                      VELNOLIA.MessageBoxEx.Show("第一个问题答案不能为空！");
                      lblAnswerTxt1.Focus();
                      return;
                  }


                  string question_2 = cmbQuestion2.Text.ToString();
                  if (question_2 != "请选择")
                      answer[2] = question_2;
                  else
                  {
                      VELNOLIA.MessageBoxEx.Show("请选择第二个问题！");
                      cmbQuestion2.Focus();
                      return;
                  }
                  string answer_2 = lblAnswerTxt2.Text.ToString();
                  if (answer_2 != "")
                      answer[3] = _cry.EnCrypto(answer_2, "YOUR_ANSWER_KEY");
                  else
                  {
                      VELNOLIA.MessageBoxEx.Show("第二个问题答案不能为空！");
                      lblAnswerTxt2.Focus();
                      return;
                  }



                  string question_3 = cmbQuestion3.Text.ToString();
                  if (question_3 != "请选择")
                      answer[4] = question_3;
                  else
                  {
                      VELNOLIA.MessageBoxEx.Show("请选择第三个问题！");
                      cmbQuestion3.Focus();
                      return;
                  }
                  string answer_3 = lblAnswerTxt3.Text.ToString();
                  if (answer_3 != "")
                      answer[5] = _cry.EnCrypto(answer_3, "YOUR_ANSWER_KEY");
                  else
                  {
                      VELNOLIA.MessageBoxEx.Show("第三个问题答案不能为空！");
                      lblAnswerTxt3.Focus();
                      return;
                  }

                  // The call returns at once, and the reply arrives later through
                  // client_UpdateQuestionCompleted.
                  jobService.UpdateQuestionAsync(VELNOLIA.Program.UserID, answer, VELNOLIA.Program.UserName, VELNOLIA.Program.UserPwd);
                  jobService.UpdateQuestionCompleted += new VELNOLIA.ServiceJob.UpdateQuestionCompletedEventHandler(client_UpdateQuestionCompleted);
              }
              catch (Exception ex)
              {
                  // The exception message, the current time and the user's credentials are sent
                  // through UpLoadError; a failure while sending is ignored, and the user sees no
                  // message for this path.
                  try
                  {
                      jobService.UpLoadError("设置密保提示问题", ex.Message, DateTime.Now.ToString(), VELNOLIA.Program.UserName, VELNOLIA.Program.UserPwd);
                  }
                  catch (Exception)
                  {
                  }
              }
            }
            catch (Exception)
            {
                // Reached when creating the service fails, since the inner catch absorbs
                // everything thrown after that.
                VELNOLIA.MessageBoxEx.Show("系统出了点故障，请稍候重试！");
            }

        }

        private void client_UpdateQuestionCompleted(object sender, VELNOLIA.ServiceJob.UpdateQuestionCompletedEventArgs e)
        {
            string strResult = "";
            try
            {
                // If reading the result throws, the handler treats it as a network timeout and
                // leaves the form as it is.
                strResult = e.Result;
            }
            catch (Exception)
            {
                VELNOLIA.MessageBoxEx.Show("网络连接超时，请检查网络后再试！");
                return;
            }
            // A reply of "1" marks a temporary account; any other reply, including an empty one,
            // is shown as success. Both branches reset the lists and answers the same way.
            if (strResult == "1")
            {
                VELNOLIA.MessageBoxEx.Show("当前帐号是临时帐号，不具备设置密保功能。");
                cmbQuestion1.SelectedIndex = 0;
                cmbQuestion2.SelectedIndex = 0;
                cmbQuestion3.SelectedIndex = 0;

                lblAnswerTxt1.Text = "";
                lblAnswerTxt2.Text = "";
                lblAnswerTxt3.Text = "";
                cmbQuestion1.Focus();
               
            }
            else
            {
                VELNOLIA.MessageBoxEx.Show("设置成功！");
                cmbQuestion1.SelectedIndex = 0;
                cmbQuestion2.SelectedIndex = 0;
                cmbQuestion3.SelectedIndex = 0;

                lblAnswerTxt1.Text = "";
                lblAnswerTxt2.Text = "";
                lblAnswerTxt3.Text = "";
                cmbQuestion1.Focus();
            }
        }

        private void UserCtlSetCodeQA_Load(object sender, EventArgs e)
        {
            // Puts each list on its placeholder so the save checks start from an unchosen state.
            cmbQuestion1.SelectedIndex = 0;
            cmbQuestion2.SelectedIndex = 0;
            cmbQuestion3.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears only the three answers; the question choices stay as they are.
        /// </summary>
        private void btnCancelQA_Click(object sender, EventArgs e)
        {
            selectedAnswer1 = "";
            selectedAnswer2 = "";
            selectedAnswer3 = "";
        }
    }
}
