// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack.Dialogs): CommonOpenFileDialog over the WinForms folder and file dialogs.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel,
    }

    public class CommonOpenFileDialog
    {
        public string InitialDirectory { get; set; }
        public bool IsFolderPicker { get; set; }
        /// <summary>The chosen folder (folder picker) or file, after ShowDialog returned Ok.</summary>
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            string start = Directory.Exists(InitialDirectory) ? InitialDirectory : "";
            if (IsFolderPicker)
            {
                using (var dialog = new FolderBrowserDialog { SelectedPath = start })
                {
                    // On Cancel, FileName here keeps its earlier value (null before any Ok),
                    // whereas the Code Pack's FileName throws InvalidOperationException when the
                    // dialog was cancelled.
                    if (dialog.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                    FileName = dialog.SelectedPath;
                }
            }
            else
            {
                using (var dialog = new OpenFileDialog { InitialDirectory = start })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return CommonFileDialogResult.Cancel;
                    FileName = dialog.FileName;
                }
            }
            return CommonFileDialogResult.Ok;
        }
    }
}
