/*
 * Starts the Windows Forms application and shows the activator window until it closes.
 */
namespace Cities2_Activator
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new Start_Form());
        }
    }
}
