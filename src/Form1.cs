/*
 * Turns dropped MSI files into a list and shows the ProductCode of the selected one. Clicking a
 * list entry or dropping files calls getMSI, which writes a one-line PowerShell command to a
 * temporary script beside the executable. LoadScript reads that script back, RunScript runs it in
 * a new runspace, and the text output fills TextBox1. The scissors button copies the leading
 * braced code to the clipboard, and Clear empties both the list and the text box.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management.Automation.Runspaces;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace MSICodeviewer
{

    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Form event handlers are attached before InitializeComponent builds the child
            // controls.
            DragDrop += Form1_DragDrop;
            DragEnter += Form1_DragEnter;
            Load += Form1_Load;
            MouseDown += Form1_MouseDown;
            InitializeComponent();
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // DragEnter always accepts Copy, so non-file drops are filtered here instead.
            if (e.Data == null || !e.Data.GetDataPresent(DataFormats.FileDrop))
                return;
            int droppedMsiCount = 0;
            var droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            for (int i = 0; i < droppedFiles.Length; i++)
            {
                // The match is a case-insensitive substring test anywhere in the path, so "a.msix"
                // or "x.MSI.bak" are also added.
                if (droppedFiles[i].ToUpperInvariant().Contains(".MSI"))
                {
                    ListBox1.Items.Add(droppedFiles[i]);
                    // Only the first MSI of a drop is selected and looked up; the rest are only
                    // listed. Setting SelectedIndex to Count - 1 picks the entry just added, after
                    // any older entries.
                    if (droppedMsiCount == 0)
                    {
                        ListBox1.SelectedIndex = ListBox1.Items.Count - 1;
                        getMSI();
                        // Focus moves to the copy button so that it is ready to use straight after
                        // the lookup.
                        Button2.Focus();
                    }
                    droppedMsiCount++;
                }
            }
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // All four link labels are hidden when the user's domain name contains "UNI" in any
            // case.
            if (Environment.UserDomainName.ToUpper().Contains("UNI"))
            {
                Label4.Visible = false;
                Label5.Visible = false;
                Label6.Visible = false;
                Label7.Visible = false;
            }
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the mouse on the form starts a Copy drag of the form itself.
            DoDragDrop(this, DragDropEffects.Copy);
        }

        private void ListBox1_listboxClick(object sender, EventArgs e)
        {
            // This guard skips the lookup on an empty list, but a click with no selection still
            // runs it with an empty path.
            if (ListBox1.Items.Count > 0)
                getMSI();
        }

        public void getMSI()
        {
            // The path goes in single quotes; PowerShell also ends a single-quoted string at U+2018 to U+201B, so those are doubled like it
            string quote = "'";
            // Create and Copy PowerShell Script
            string filePsScript = App_Path() + "GetMSIcode.ps1";
            // For example, the path C:\O'Neil.msi becomes -Path 'C:\O''Neil.msi'.
            string psCmd = ".\\Get-MSIFileInformation.ps1 -Path " + quote + Regex.Replace(Conversions.ToString(ListBox1.SelectedItem) ?? "", "['\u2018-\u201B]", "$0$0") + quote + " -Property ProductCode";
            if (My.MyProject.Computer.FileSystem.FileExists(filePsScript))
                My.MyProject.Computer.FileSystem.DeleteFile(filePsScript);
            // The file is overwritten in UTF-8, so non-ASCII characters in the path reach
            // PowerShell intact.
            My.MyProject.Computer.FileSystem.WriteAllText(filePsScript, psCmd, false, Encoding.UTF8);
            // The script is read back and then run, and the file is deleted afterwards on success.
            TextBox1.Text = RunScript(LoadScript(filePsScript));
            if (My.MyProject.Computer.FileSystem.FileExists(filePsScript))
                My.MyProject.Computer.FileSystem.DeleteFile(filePsScript);
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            ListBox1.Items.Clear();
            TextBox1.Clear();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // The text is cut after the first "}". For example, "{1A2B}\r\n" gives "{1A2B}". With
            // no "}", IndexOf returns -1, the length is 0, and nothing is copied.
            string productCode = TextBox1.Text.Substring(0, TextBox1.Text.IndexOf("}") + 1).Trim();
            if (productCode.Length > 0)
                My.MyProject.Computer.Clipboard.SetText(productCode);
        }

        public string App_Path()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        private string RunScript(string scriptText)
        {
            // Create Powershell runspace
            Runspace MyRunSpace = RunspaceFactory.CreateRunspace();

            // Open Runspace
            MyRunSpace.Open();

            // Create pipeline for command
            Pipeline pipeLine = MyRunSpace.CreatePipeline();

            // Add script text as commands
            pipeLine.Commands.AddScript(scriptText);

            // Add Out-String to Cmd
            pipeLine.Commands.Add("Out-String");

            // commandOutput is assigned only when Invoke succeeds, because the catch returns
            // early. The runspace is closed by finally on both paths.
            Collection<PSObject> commandOutput;
            try
            {
                // Execute PS cmdlet and save output
                commandOutput = pipeLine.Invoke();
            }
            catch (Exception e)
            {
                // Let the user know what went wrong.
                return "The script could not be run:" + e.Message;
            }
            finally
            {
                // Close Runspace
                MyRunSpace.Close();
            }

            // Convert records to String
            var commandResult = new StringBuilder();

            foreach (PSObject outputLine in commandOutput)
            {
                // Out-String has already rendered the objects as text, so ToString returns that
                // formatted block.
                commandResult.AppendLine(outputLine.ToString());
            }

            return commandResult.ToString();

        }
        private string LoadScript(string filename)
        {
            try
            {
                // Create an instance of StreamReader to read from a file.
                // The using statement also closes the StreamReader.
                using (var sr = new StreamReader(filename))
                {
                    var sbld = new StringBuilder();

                    // Read lines from the file until the end of 
                    // the file is reached.
                    string line = "";
                    do
                    {
                        // Each line is appended with CRLF, including the final null read, which
                        // adds one extra CRLF.
                        line = sr.ReadLine();
                        sbld.Append(line + "\r\n");
                    }
                    while (line != null);

                    sr.Close();
                    return sbld.ToString();
                }
            }
            catch (Exception e)
            {
                // Let the user know what went wrong.
                return "The file could not be read:" + e.Message + "\\n";
            }
        }

        private void Label4_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the shell, which opens the default browser.
            Process.Start("http://vendor.example");
        }

        private void Label5_Click(object sender, EventArgs e)
        {
            Process.Start("http://packaging-blog.example");
        }

        private void Label6_Click(object sender, EventArgs e)
        {
            Process.Start("http://migration-tool.example");
        }

        private void Label7_Click(object sender, EventArgs e)
        {
            // A mailto address opens the default mail client.
            Process.Start(@"mailto:support@vendor.example");
        }
    }
}
