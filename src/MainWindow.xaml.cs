/*
 * Creates the window's view model, makes it the binding data context, and hands file drag-over and
 * drop events to it, marking each event handled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace FSNCleaner
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private MainWindowsViewModel _vm;
        public MainWindow()
        {
            InitializeComponent();
            _vm = new MainWindowsViewModel();
            this.DataContext = _vm;
        }

        private void FileDragOverHandler(object sender, DragEventArgs e)
        {
            // The view model decides which drop effect the cursor shows for the dragged data.
            e.Effects = _vm.FileDragOver(e);
            e.Handled = true;
        }

        private void FileDropHandler(object sender, DragEventArgs e)
        {
            _vm.FileDrop(e);
            e.Handled = true;
        }
    }
}
