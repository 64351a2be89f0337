namespace VELNOLIA
{
    /// <summary>
    /// 资源管理：按编号取提示信息。
    /// </summary>
    public static class BaseClass
    {
        public static readonly MessageManager ResManager = new MessageManager();

        public class MessageManager
        {
            /// <summary>
            /// The message with the given id; an unknown id gives the id itself as text.
            /// </summary>
            public string GetMessage(int id)
            {
                switch (id)
                {
                    //邮箱救援（激活）失败
                    case 81100: return "邮箱激活失败，请稍后再试！";
                    default: return id.ToString();
                }
            }
        }
    }
}
