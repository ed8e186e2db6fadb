/*
 * Defines a bare Windows Forms window whose constructor only sets its caption text.
 */
using System.Windows.Forms;

namespace PictureViewer_setting
{
    public class setting_Form1 : Form
    {
        public setting_Form1()
        {
            Text = "setting_Form1";
        }
    }
}
