using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.Controler
{
    /// <summary>
    /// 按钮图片: the hover and normal background images of the new pages' buttons, as the
    /// existing pages set them in their own Btn_Next_MouseEnter/MouseLeave; Replace is how every
    /// hover handler swaps a background image.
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

        /// <summary>
        /// Shows image as the control's background and disposes the one it replaces, which the
        /// hover handlers loaded from file and nothing else holds.
        /// </summary>
        internal static void Replace(Control control, Image image)
        {
            Image old = control.BackgroundImage;
            control.BackgroundImage = image;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private static void Set(object sender, string file)
        {
            try
            {
                Replace((Button)sender, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\" + file));
            }
            catch (Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }
    }
}
