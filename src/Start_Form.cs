/*
 * A small fixed-size window turns an editor switch on or off by rewriting text in a game UI
 * script. Each button asks the user for a folder and searches it depth first for
 * ~UI~\GameUI\index.js. It then reads the whole file, adds or removes the "!c&&" text right after
 * the LOAD_GAME marker, and writes the file back. Results and errors are reported only in message
 * boxes. The menu items open a support page in the default handler or show an info box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace Cities2_Activator
{
    public partial class Start_Form : Form
    {
        private string indexPath;
        /// <summary>
        /// Assigned just before each write in FindIndexPathAndModify, so it reflects the requested
        /// state even if that write then fails.
        /// </summary>
        private bool editorActivated;

        public Start_Form()
        {
            InitializeComponent();
            // A fixed border with no maximize or minimize box keeps the 329x180 client area, which
            // fits the two 150-pixel buttons.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        private void Start_Form_Load(object sender, EventArgs e)
        {

        }

        private void activatedButton_Click(object sender, EventArgs e)
        {
            // true selects the branch that strips the prefix after the marker.
            FindIndexPathAndModify(true);
        }

        private void deactivatedButton_Click(object sender, EventArgs e)
        {
            FindIndexPathAndModify(false);
        }

        private void statusEditor_Click(object sender, EventArgs e)
        {

        }

        private void FindIndexPathAndModify(bool activateEditor)
        {
            // Cancelling the dialog skips everything, and the file is never touched.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Select Cities: Skyline 2 game directory";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string selectedPath = dialog.SelectedPath;
                    string targetFile = FindIndexPath(selectedPath);

                    if (!string.IsNullOrEmpty(targetFile))
                    {
                        try
                        {
                            string content = File.ReadAllText(targetFile);
                            // The bare marker is a prefix of the switched-off text, so it is
                            // present in both states; without it nothing is written.
                            if (!content.Contains("LOAD_GAME,{})}),"))
                            {
                                MessageBox.Show("The editor's switch was not found in index.js.");
                                return;
                            }
                            // The two flags are always opposite: text holding
                            // "LOAD_GAME,{})}),!c&&" gives alreadyDeactivated true and
                            // alreadyActivated false.
                            bool alreadyActivated = !content.Contains("LOAD_GAME,{})}),!c&&");
                            bool alreadyDeactivated = content.Contains("LOAD_GAME,{})}),!c&&");

                            if (activateEditor)
                            {
                                if (alreadyActivated)
                                {
                                    MessageBox.Show("Editor is already On.");
                                    return;
                                }

                                // Replace removes the prefix after every occurrence of the marker,
                                // not only the first.
                                content = content.Replace("LOAD_GAME,{})}),!c&&", "LOAD_GAME,{})}),");
                                editorActivated = true;
                            }
                            else
                            {
                                if (alreadyDeactivated)
                                {
                                    MessageBox.Show("Editor is already Off.");
                                    return;
                                }

                                // This is reached only when no prefixed form exists, so the prefix
                                // is never doubled.
                                content = content.Replace("LOAD_GAME,{})}),", "LOAD_GAME,{})}),!c&&");
                                editorActivated = false;
                            }

                            File.WriteAllText(targetFile, content);
                            // Shown only after a successful write; a write that throws jumps to a
                            // catch block instead.
                            MessageBox.Show("Editor: " + (activateEditor ? "On" : "Off"), "Status");
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // The more specific handlers come before the general one, so
                            // permission and I/O failures get their own messages.
                            MessageBox.Show("Unauthorized access to the file. Please check file permissions.");
                        }
                        catch (IOException)
                        {
                            MessageBox.Show("An error occurred while accessing the file. Please try again later.");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("An unexpected error occurred: " + ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("index.js file not found in the specified directory.");
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that checks this folder's ~UI~\GameUI\index.js before descending into
        /// subfolders, skipping those it cannot read. Returns the first match, or null.
        /// </summary>
        private string FindIndexPath(string directory)
        {
            // The current folder is checked before its children, so picking the folder that
            // directly holds ~UI~ finds the file without any recursion.
            string indexPath = Path.Combine(directory, "~UI~", "GameUI", "index.js");
            Console.WriteLine("Checking path: " + indexPath);

            if (File.Exists(indexPath))
            {
                return indexPath;
            }

            string[] subdirectories;
            try
            {
                // Only permission errors are caught here; an unreadable folder ends only its own
                // branch, and the search goes on in its siblings.
                subdirectories = Directory.GetDirectories(directory);
            }
            catch (UnauthorizedAccessException)
            {
                // A folder that cannot be read, such as one at a drive root, is skipped.
                return null;
            }

            foreach (string dir in subdirectories)
            {
                string result = FindIndexPath(dir);
                // The first match ends the whole search, in the order GetDirectories returns
                // subfolders.
                if (!string.IsNullOrEmpty(result))
                {
                    return result;
                }
            }

            return null;
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // UseShellExecute must be true for a URL to open in the default browser instead of
                // being run as a program.
                ProcessStartInfo info = new ProcessStartInfo
                {
                    FileName = "https://www.paypal.com/paypalme/SampleDev",
                    UseShellExecute = true
                };
                Process.Start(info);
            }
            catch (Exception ex)
            {
                // Any failure to open the link is shown to the user.
                MessageBox.Show("Fehler beim Öffnen des Links: " + ex.Message);
            }
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a fixed info message and changes no state.
            MessageBox.Show("Activator Coded by SampleDev");
        }

    }
}
