/*
 * Removes bracketed tags from dropped file or folder names by renaming each in place, raising
 * Progress as a percentage after every path; FileDragOver accepts only drags carrying file paths,
 * and FileDrop hands them to Clean.
 */
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;

namespace FSNCleaner
{
    public class MainWindowsViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public double Progress { get; set; }

        public DragDropEffects FileDragOver(DragEventArgs e)
        {
            return e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        public void FileDrop(DragEventArgs e)
        {
            Clean(e.Data.GetData(DataFormats.FileDrop) as string[] ?? new string[0]);
        }

        public void Clean(string[] paths)
        {
            for (int i = 0; i < paths.Length; i++)
            {
                string name = Path.GetFileName(paths[i]);
                // Each tag and the whitespace before it are removed, then the ends are trimmed, so
                // "[Group] Show - 01 [1080p].mkv" becomes "Show - 01.mkv".
                string clean = Regex.Replace(name, @"\s*\[[^\]]*\]", "").Trim();
                if (clean != name)
                {
                    Directory.Move(paths[i], Path.Combine(Path.GetDirectoryName(paths[i]), clean));
                }
                // The percentage counts finished paths, so with 4 paths it reads 50 after the
                // second.
                Progress = (i + 1) * 100.0 / paths.Length;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Progress"));
            }
        }
    }
}
