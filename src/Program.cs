/*
 * Starts the Windows Forms app with visual styles and GDI+ text rendering off by default, then
 * runs a new main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace GLabel
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
          
            Application.Run(new main());
        }
    }
}
