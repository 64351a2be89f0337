/*
 * Part of a Windows Forms search control that exposes three panels and a host-control reference as
 * public fields, and releases its component container when the control is disposed.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using System.Web.Services;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        private System.ComponentModel.IContainer components;
        public Panel pnlNewJobsearch;
        public Panel pnlNewAttention;
        public Panel pnlMyJobsearch;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose, and the container may be
            // null if no components were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null until assigned from outside this class.
        /// </summary>
        public UserControl currentUC;    //将调用PositionSearchUC的UserControl，注意赋值
    }
}
