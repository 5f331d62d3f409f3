/*
 * Exercises the launcher's windows through xUnit, giving each test a fresh random folder under the
 * temp path that is also the current directory while it runs. Parallel runs are switched off
 * because the tests change state the whole process shares: the current directory, PATH and
 * Application.OpenForms. Click drives buttons whose handlers open modal windows, using a timer
 * that answers or closes each window as it appears. Run starts a helper program and returns its
 * standard output. The exit test instead starts the built launcher as its own process and clicks
 * it with xdotool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ASMLauncher.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the constructor and Dispose run once around
    /// each test.
    /// </summary>
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, before the constructor changes the current directory,
        /// so Dispose can restore it.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public LauncherTests()
        {
            Directory.CreateDirectory(folder);
            // Tests create "games" and the fake programs under folder and expect the forms to act
            // on them through this current directory.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // Restored before the recursive delete, which removes the folder together with
            // everything a test left in it.
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Clicks a button of a shown form. A timer, ticking inside the modal loops that the click
        /// opens, hands each new modal window to the next answer, or closes it when none is left;
        /// the list holds each one's message, or its type's name when it is no message box.
        /// </summary>
        private static List<string> Click(Form form, string button, params Action<Form>[] answers)
        {
            // Filled in the order windows appear; its count also picks which answer handles the
            // next window.
            var seen = new List<string>();
            // A closed window can stay in OpenForms until a later tick, and this set keeps it from
            // being counted twice.
            var handled = new HashSet<Form>();
            // A Forms timer ticks on the UI thread's message loop, so its ticks also run inside
            // the nested loop of any dialog the clicked handler shows.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The last unhandled modal is the newest, so a window opened from another dialog
                // is answered first.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !handled.Contains(f));
                if (modal == null)
                    return;
                handled.Add(modal);
                // The private text field of the message box form is read when it exists; any other
                // modal window is recorded by its type name instead.
                FieldInfo message = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                seen.Add(message != null ? (string)message.GetValue(modal) : modal.GetType().Name);
                // With one answer, the first window goes to answers[0] and a second window is
                // closed, giving a list such as ["DialogForm", message].
                if (seen.Count <= answers.Length)
                    answers[seen.Count - 1](modal);
                else
                    modal.Close();
            };
            timer.Start();
            try
            {
                ((Button)form.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            }
            finally
            {
                // Disposed even when the handler throws, so no stray ticks reach a later test
                // while the exception travels to the caller.
                timer.Dispose();
            }
            return seen;
        }

        private static void AssertIconFromResources(Type form, Icon shown)
        {
            // Loads the icon stored with the form's resources, for comparison with the one shown.
            var icon = (Icon)new ComponentResourceManager(form).GetObject("[icon resource key]");
            // A fresh resource load is a different object, so the sizes are compared rather than
            // the references.
            Assert.Equal(icon.Size, shown.Size);
            Assert.NotSame(new Form().Icon, shown);
        }

        private static string Run(string program, string arguments)
        {
            // Standard output can only be redirected when shell execution is off.
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                // Reading to the end before waiting keeps the child from blocking on a full output
                // pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void MainOpensTheMainWindowWithItsIcon()
        {
            Icon icon = null;
            // The entry point blocks in its message loop, so the main window is inspected from
            // this timer and closing it lets Invoke return.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                mainForm main = Application.OpenForms.OfType<mainForm>().FirstOrDefault();
                if (main == null)
                    return;
                timer.Stop();
                icon = main.Icon;
                main.Close();
            };
            timer.Start();
            typeof(mainForm).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            AssertIconFromResources(typeof(mainForm), icon);
        }

        [Theory]
        [InlineData("buttonDOSBox", "dosbox")]
        [InlineData("buttonNotepad", "notepad")]
        public void LaunchButtonStartsItsProgramFromThePath(string button, string program)
        {
            string started = Path.Combine(folder, program + ".started");
            // The fake program is a shell script that only touches the marker file, so the test
            // can tell that it ran.
            File.WriteAllText(Path.Combine(folder, program), "#!/bin/sh\ntouch '" + started + "'\n");
            Run("chmod", "+x " + Path.Combine(folder, program));
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting folder first in PATH means a lookup by name finds the fake program before
            // any real one.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                using (var main = new mainForm())
                {
                    main.Show();
                    Click(main, button);
                }
            }
            finally
            {
                // PATH is put back even when the click fails, because later tests share it.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The program runs on its own, so the marker is polled for up to 100 × 100 ms, about
            // ten seconds.
            for (int i = 0; i < 100 && !File.Exists(started); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(started));
        }

        [Fact]
        public void HelpShowsTheLaunchInstructions()
        {
            using (var main = new mainForm())
            {
                main.Show();
                Assert.Equal(new[] { "На запуск необходиммо:\nперейти в директорию установки --> игра --> OK" }, Click(main, "buttonHelp"));
            }
        }

        [Fact]
        public void ImportFormButtonOpensTheImportWindowModal()
        {
            Form import = null;
            using (var main = new mainForm())
            {
                main.Show();
                // The answer keeps the import window for the checks below and closes it so the
                // modal call returns.
                Click(main, "buttonImportForm", f => { import = f; f.Close(); });
            }
            Assert.IsType<importForm>(import);
            AssertIconFromResources(typeof(importForm), import.Icon);
        }

        [Fact]
        public void ImportCopiesTheChosenFileIntoGamesAndACancelledDialogCopiesNothing()
        {
            string source = Path.Combine(folder, "star.asm");
            string copy = Path.Combine(folder, "games", "star.asm");
            Directory.CreateDirectory(Path.Combine(folder, "games"));
            // The copy starts as "old", so reading "new" afterwards proves an existing file is
            // overwritten.
            File.WriteAllText(copy, "old");
            File.WriteAllText(source, "new");
            using (var import = new importForm())
            {
                import.Show();
                // Mono's dialog opens where it was last used, which an earlier run may have deleted.
                ((FileDialog)typeof(importForm).GetField("ASMOpenFileDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(import)).InitialDirectory = folder;
                Action<Form> choose = dialog =>
                {
                    // Types the source path into the editable combo box and presses Open.
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = source;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                // The file dialog is seen first, then the success message, which the timer closes
                // because only one answer was given.
                Assert.Equal(new[] { "DialogForm", "Файл успешно добавлен :)" }, Click(import, "buttonImport", choose));
                Assert.Equal("new", File.ReadAllText(copy));

                // The copy is removed so that its absence after cancelling shows nothing was
                // copied.
                File.Delete(copy);
                Action<Form> cancel = dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                Assert.Equal(new[] { "DialogForm" }, Click(import, "buttonImport", cancel));
                Assert.False(File.Exists(copy));
            }
        }

        [Fact]
        public void ClearDeletesEveryFileButTheKeptGamesAndLauncher()
        {
            string games = Path.Combine(folder, "games");
            Directory.CreateDirectory(games);
            // "Clock.asm" differs from a kept name only by case and is expected to be deleted.
            foreach (string name in new[] { "clock.asm", "clock.com", "launcher.exe", "Clock.asm", "notes.txt" })
                File.WriteAllText(Path.Combine(games, name), "");
            using (var import = new importForm())
            {
                import.Show();
                Assert.Equal(new[] { "Из директории файлов очищены" }, Click(import, "buttonClearFiles"));
            }
            // Ordinal ordering makes the comparison independent of how the file system lists
            // names.
            Assert.Equal(new[] { "clock.asm", "clock.com", "launcher.exe" },
                Directory.GetFiles(games).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
        }

        [Fact]
        public void ClearWithoutAGamesFolderThrows()
        {
            using (var import = new importForm())
            {
                import.Show();
                // An exception thrown in the click handler passes out through PerformClick and
                // Click.
                Assert.Throws<DirectoryNotFoundException>(() => Click(import, "buttonClearFiles"));
            }
        }

        [Fact]
        public void ExitEndsTheProcessWithCodeZero()
        {
            // A separate process is used because the exit ends its whole process, which would also
            // end the test runner.
            using (Process launcher = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ASMLauncher.exe") + "\"") { UseShellExecute = false }))
            {
                try
                {
                    // search --sync waits until the window is visible, timeout caps that wait at
                    // 30 seconds, and the first line holds the window id.
                    string window = Run("timeout", "30 xdotool search --sync --onlyvisible --name \"^\\[mainForm\\.Text\\]$\"").Split('\n')[0];
                    // The fonts scale the window, so the Exit button's centre is found as a share of its size.
                    Dictionary<string, int> geometry = Run("xdotool", "getwindowgeometry --shell " + window).Split('\n')
                        .Where(line => line.Contains("=")).ToDictionary(line => line.Split('=')[0], line => int.Parse(line.Split('=')[1]));
                    // Multiplying before dividing keeps integer precision; a WIDTH of 1136 gives x
                    // = 1136 × 438 / 568 = 876.
                    int x = geometry["WIDTH"] * (333 + 105) / 568, y = geometry["HEIGHT"] * (240 + 30) / 336;
                    Run("xdotool", "mousemove --window " + window + " " + x + " " + y + " click 1");
                    Assert.True(launcher.WaitForExit(10000));
                    Assert.Equal(0, launcher.ExitCode);
                }
                finally
                {
                    // A launcher that never exited is killed, so it does not outlive the test.
                    if (!launcher.HasExited)
                        launcher.Kill();
                }
            }
        }
    }
}
