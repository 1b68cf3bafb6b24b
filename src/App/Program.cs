/*
 * Runs the main form on an STA thread with visual styles; any exception escaping the message loop
 * is logged as fatal, its message is shown in a box, and the application exits.
 */
using System;

using PNGmicro;
using VXNFramework.Logging;

using System.Windows.Forms;

namespace App
{
    internal static class Program
    {
        [STAThread]
        public static void Main()
        {
            try{
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new PNGmicroForm());
            }catch (Exception ex){
                VXNLog.Fatal(ex, "致命的なエラーが発生したためこのアプリケーションを終了します。詳しくはログファイルを見てください。");
                
                MessageBox.Show(ex.Message);
                Application.Exit();
                Application.ExitThread();
            }
            
        }
    }
}
