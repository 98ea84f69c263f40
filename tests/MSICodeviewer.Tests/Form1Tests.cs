/*
 * Tests Form1 with xUnit, which makes a new instance for every test. Each test therefore gets a
 * fresh form and its own temporary folder, and Dispose removes both. Real MSI databases are built
 * with msibuild and handed to the form by calling its protected OnDragDrop and OnClick methods
 * through reflection. Results are read from ListBox1, TextBox1 and the clipboard. One test instead
 * runs the whole program on its own thread.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MSICodeviewer.Tests
{
    public class Form1Tests : IDisposable
    {
        private const string FirstCode = "{11111111-2222-3333-4444-555555555555}";
        private const string SecondCode = "{AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE}";

        /// <summary>
        /// A random name keeps tests that run at the same time from sharing files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        // Makes an MSI file whose Property table holds the ProductCode, with msitools' msibuild.
        private string MakeMsi(string name, string productCode)
        {
            string idt = Path.Combine(folder, "Property.idt");
            // The IDT text gives the column names, then the column types, then the table name and
            // its key, then one row. The same file is rewritten for every MSI, so each build
            // imports only its own ProductCode.
            File.WriteAllText(idt, "Property\tValue\r\ns72\tl0\r\nProperty\tProperty\r\nProductCode\t" + productCode + "\r\n");
            string msi = Path.Combine(folder, name);
            // Quoting keeps paths with spaces or apostrophes as one argument. Waiting for exit
            // makes sure the database is fully written before the check below.
            using (Process msibuild = Process.Start(new ProcessStartInfo("msibuild", "\"" + msi + "\" -i \"" + idt + "\"") { UseShellExecute = false }))
                msibuild.WaitForExit();
            Assert.True(File.Exists(msi));
            return msi;
        }

        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            // Control.GetType returns the runtime type. With these flags GetMethod also finds
            // protected methods inherited from Control, so the form's real handlers run.
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private void Drop(params string[] files)
        {
            Raise(form, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        [Fact]
        public void StartShowsMainWindowAndEndsWhenItCloses()
        {
            // Run blocks until shutdown, so the program gets its own thread and the test thread is
            // left free to poll.
            var program = new Thread(() => My.MyApplication.Main(new string[0]));
            program.Start();
            Form main = null;
            // Polls at most 300 times at 100 ms each, about 30 seconds, for a visible Form1.
            for (int i = 0; i < 300 && main == null; i++)
            {
                Thread.Sleep(100);
                main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Form1 && f.Visible);
            }
            Assert.NotNull(main);
            Assert.Equal("Vendor MSI Code viewer", main.Text);
            // Close has to run on the form's own UI thread, so it goes through Invoke.
            main.Invoke(new Action(main.Close));
            // Join returns true only if closing the main form ended Run and then Main.
            Assert.True(program.Join(30000));
        }

        [Fact]
        public void ClearEmptiesListAndProductCode()
        {
            form.ListBox1.Items.Add("a.msi");
            form.TextBox1.Text = FirstCode;
            Raise(form.Button1, "OnClick", EventArgs.Empty);
            Assert.Empty(form.ListBox1.Items);
            Assert.Equal("", form.TextBox1.Text);
        }

        [Fact]
        public void DropListsMsiFilesOnlyAndShowsFirstProductCode()
        {
            string first = MakeMsi("first.msi", FirstCode);
            string second = MakeMsi("SECOND.MSI", SecondCode);
            // Under a Turkish culture "msi" upper-cases to "MSİ"; the files are listed all the same.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            try
            {
                Drop(first, Path.Combine(folder, "notes.txt"), second);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            // notes.txt is dropped but never created. Only the two MSI paths may be listed, in
            // drop order, and the upper-case SECOND.MSI counts too.
            Assert.Equal(new object[] { first, second }, form.ListBox1.Items.Cast<object>());
            // After a drop, the first listed file is selected and its code is shown.
            Assert.Equal(0, form.ListBox1.SelectedIndex);
            Assert.Equal(FirstCode, form.TextBox1.Text.Trim());
            // A drop without files, such as the form dragged onto itself (Mono hands it in with no data), leaves all as it was.
            foreach (IDataObject data in new[] { new DataObject(form), null })
                Raise(form, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal(2, form.ListBox1.Items.Count);
            Assert.Equal(FirstCode, form.TextBox1.Text.Trim());
        }

        [Fact]
        public void ClickOnListItemShowsItsProductCode()
        {
            Drop(MakeMsi("first.msi", FirstCode), MakeMsi("second.msi", SecondCode));
            // A drop with no MSI keeps the earlier list, so index 1 still points at second.msi.
            Drop(Path.Combine(folder, "notes.txt"));
            form.ListBox1.SelectedIndex = 1;
            // Setting SelectedIndex alone is not enough; the click handler is what shows the code.
            Raise(form.ListBox1, "OnClick", EventArgs.Empty);
            Assert.Equal(SecondCode, form.TextBox1.Text.Trim());
        }

        [Fact]
        public void CopyPutsProductCodeOnClipboard()
        {
            Drop(MakeMsi("first.msi", FirstCode));
            Raise(form.Button2, "OnClick", EventArgs.Empty);
            Assert.Equal(FirstCode, Clipboard.GetText());
        }

        [Theory]
        [InlineData("it's.msi")]
        [InlineData("Bob\u2019s.msi")]
        [InlineData("caf\u00e9.msi")]
        public void PathWithQuoteOrAccentStillReads(string name)
        {
            Drop(MakeMsi(name, FirstCode));
            Assert.Equal(FirstCode, form.TextBox1.Text.Trim());
        }

        [Fact]
        public void FileThatIsNotMsiDatabaseIsListedWithoutProductCodeAndCopiesNothing()
        {
            string fake = Path.Combine(folder, "fake.msi");
            // The file has the right extension but is not an MSI database.
            File.WriteAllText(fake, "not an MSI database");
            Drop(fake);
            Assert.Equal(fake, form.ListBox1.Items[0]);
            Assert.Equal("", form.TextBox1.Text.Trim());
            // Setting the clipboard first lets the test see that Button2 left it untouched.
            Clipboard.SetText("before");
            Raise(form.Button2, "OnClick", EventArgs.Empty);
            Assert.Equal("before", Clipboard.GetText());
        }

        [Fact]
        public void ScriptThatCannotRunShowsWhy()
        {
            string msi = MakeMsi("first.msi", FirstCode);
            // With no PowerShell on PATH the pipeline can't be invoked.
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH then holds only the temporary folder, which contains no PowerShell.
            Environment.SetEnvironmentVariable("PATH", folder);
            try
            {
                Drop(msi);
            }
            finally
            {
                // PATH is restored in finally so that later tests see the usual value.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.StartsWith("The script could not be run:", form.TextBox1.Text);
        }
    }
}
