using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.Controler
{
    /// <summary>
    /// 按钮图片: the hover and normal background images of the new pages' buttons, as the
    /// existing pages set them in their own Btn_Next_MouseEnter/MouseLeave.
    /// </summary>
    internal static class ButtonImage
    {
        internal static void Btn_MouseEnter(object sender, EventArgs e)
        {
            Set(sender, "ButtonBG_Hover.png");
        }

        internal static void Btn_MouseLeave(object sender, EventArgs e)
        {
            Set(sender, "ButtonBG_Normal.png");
        }

        private static void Set(object sender, string file)
        {
            try
            {
                Image old = ((Button)sender).BackgroundImage;
                ((Button)sender).BackgroundImage = Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\" + file);
                if (old != null) old.Dispose();
            }
            catch (Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }
    }
}
