/*
 * Starts the Windows Forms app and runs frm_Main as its main form.
 */
namespace SyvaTro
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new frm_Main());
        }
    }
}
