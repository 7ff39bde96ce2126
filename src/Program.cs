namespace VideoCaptureLibraryDemo
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        //
        // Summary:
        //     The main entry point for the application
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFrm());
        }
    }
}
