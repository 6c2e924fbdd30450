/*
 * Runs an external program alongside the window: the constructor sets which file to run, the
 * grid's Loaded event starts it, and closing the window asks it to close before releasing the
 * Process handle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;


namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        private Process Freestylerprocess = new Process();
        private string PathToFS = "notepad.exe";
        #region 构造函数
        public Window1()
        {
            // The file name has to be set here, before Grid_Loaded calls Start.
            Freestylerprocess.StartInfo.FileName = PathToFS;
            InitializeComponent();
        }

        #endregion
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            Freestylerprocess.Start();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Freestylerprocess.HasExited)
                Freestylerprocess.CloseMainWindow();    //尝试关闭  
            // Close only frees this Process object's resources. It does not end the program.
            Freestylerprocess.Close();    
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
