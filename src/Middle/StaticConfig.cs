using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using VELNOLIA;
using VELNOLIA.Forms;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 静态配置类，用于静态样式配置
    /// </summary>
    public static class StaticConfig
    {

        #region 公共静态配置信息

        
         #region 主界面按钮选中状态样式



                 ///<summary>
                 ///已选中按钮 颜色
                 ///</summary>
                 public static Color MainFormButtonSelectBaseColor = Color.FromArgb(0x71,0x95,0xFF);

                 /// <summary>
                 ///已选中按钮 描边颜色
                 /// </summary>
                 public static Color MainFormButtonSelectBaseStrokeColor = Color.FromName("SelectBaseStrokeColorName");

        #endregion

        #region 主界面按钮--基本状态样式

                 ///<summary>
                 ///基本状态按钮 颜色
                 ///</summary>
                 public static Color MainFormButtonBaseColor = Color.FromArgb(0x85,0xBE,0xF8);

                 /// <summary>
                 ///基本状态按钮 描边颜色
                 /// </summary>
                 public static Color MainFormButtonBaseStrokeColor = Color.FromArgb(0x81,0x7F,0x82);

        #endregion

        #region 主界面按钮--鼠标盘旋样式

                 ///<summary>
                 ///鼠标盘旋 按钮 颜色
                 ///</summary>
                 public static Color MainFormButtonOnColor = Color.FromArgb(0xFF,0xD6,0x4E);
         
                 /// <summary>
                 ///鼠标盘旋 按钮 描边颜色
                 /// </summary>
                 public static Color MainFormButtonOnStrokeColor = Color.FromArgb(0xC4,0xB1,0x76);

        #endregion

        #region 主界面按钮--点击后样式

                 ///<summary>
                 ///鼠标点击后 按钮 颜色
                 ///</summary>
                 public static Color MainFormButtonPressColor = Color.FromArgb(0xFF,0x80,0x00);

                 /// <summary>
                 ///鼠标点击后 按钮 描边颜色
                 /// </summary>
                 public static Color MainFormButtonPressStrokeColor = Color.FromArgb(0x80,0x40,0x00);

        #endregion

        #endregion

    }
}
