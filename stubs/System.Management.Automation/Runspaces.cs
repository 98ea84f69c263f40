// Stand-in for Windows PowerShell's System.Management.Automation, which can't be had under Mono:
// only the members MSICodeviewer calls. A pipeline is handed, as one command line, to PowerShell 7
// (`pwsh` on PATH) in the current directory; each line that it writes comes back as a PSObject.
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Text;

namespace System.Management.Automation
{
    public class PSObject
    {
        private readonly object baseObject;

        public PSObject(object obj)
        {
            baseObject = obj;
        }

        public override string ToString()
        {
            return baseObject.ToString();
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace()
        {
            return new Runspace();
        }
    }

    public class Runspace
    {
        public void Open()
        {
        }

        public Pipeline CreatePipeline()
        {
            return new Pipeline();
        }

        public void Close()
        {
        }
    }

    // The pipeline's elements as PowerShell text: a script block or a command name.
    public class CommandCollection : Collection<string>
    {
        public void AddScript(string scriptContents)
        {
            Add("& {\n" + scriptContents + "\n}");
        }
    }

    public class Pipeline
    {
        public CommandCollection Commands { get; } = new CommandCollection();

        public Collection<PSObject> Invoke()
        {
            // -EncodedCommand takes the command as base64 of UTF-16LE; PlainText keeps escape sequences out of the output.
            string command = "$PSStyle.OutputRendering = 'PlainText'\n" + string.Join(" | ", Commands);
            var startInfo = new ProcessStartInfo("pwsh", "-NoProfile -NonInteractive -EncodedCommand " + Convert.ToBase64String(Encoding.Unicode.GetBytes(command)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            var output = new Collection<PSObject>();
            using (Process pwsh = Process.Start(startInfo))
            {
                string line;
                while ((line = pwsh.StandardOutput.ReadLine()) != null)
                    output.Add(new PSObject(line));
                pwsh.WaitForExit();
            }
            return output;
        }
    }
}
