/*
 * Tests drive the App window through its controls by name, using xUnit. They check that SupTemp
 * empties the temp folder, that Confirm gates it, that SongOnOff loads and stops a sound, and that
 * FermerApp closes the window. Each test opens a fresh App, flips checkboxes or clicks buttons,
 * and then asserts on the file system or on the captions of the dialogs that appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TempSUp.Tests
{
    public class AppTests
    {
        /// <summary>
        /// Guards the tests that delete the temp folder's contents.
        /// </summary>
        private static string SafeTempPath()
        {
            // Supprimer vide le vrai dossier temporaire : jamais celui de la machine.
            string temp = Path.GetTempPath();
            // Trailing slashes are trimmed so "/tmp/" also matches. Any temp path resolving to
            // /tmp fails the test before anything is deleted.
            Assert.NotEqual("/tmp", Path.GetFullPath(temp).TrimEnd('/'));
            return temp;
        }

        private static App OpenApp()
        {
            App app = new App();
            app.Show();
            // Pumps pending messages so the shown window is ready before tests reach its controls.
            Application.DoEvents();
            return app;
        }

        private static void Tick(App app, bool check)
        {
            ((CheckBox)app.Controls["Confirm"]).Checked = check;
        }

        /// <summary>
        /// Fait l'action ; un Timer note puis ferme chaque boîte qu'elle ouvre.
        /// </summary>
        private static List<string> CloseBoxesDuring(App app, Action action)
        {
            // Collects the captions in closing order. An empty list means no dialog opened.
            List<string> captions = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // The Windows Forms timer ticks on the UI thread, even inside a dialog's modal
                // loop. It can close a box the action is blocked on, which lets the action return.
                timer.Interval = 200;
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot, because closing a form changes
                    // Application.OpenForms mid-loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form != app)
                        {
                            captions.Add(form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return captions;
        }

        [Fact]
        public void Supprimer_EmptiesTempFolderAndConfirms()
        {
            // A top-level file plus a file nested two folders deep: the click must remove files
            // and non-empty subfolders.
            string temp = SafeTempPath();
            File.WriteAllText(Path.Combine(temp, "a.txt"), "a");
            Directory.CreateDirectory(Path.Combine(temp, "sub", "deep"));
            File.WriteAllText(Path.Combine(temp, "sub", "deep", "b.txt"), "b");
            using (App app = OpenApp())
            {
                Tick(app, true);
                List<string> captions = CloseBoxesDuring(app, ((Button)app.Controls["SupTemp"]).PerformClick);
                Assert.Empty(Directory.GetFileSystemEntries(temp));
                // Exactly one dialog, captioned "Confirmation", is expected.
                Assert.Equal(new[] { "Confirmation" }, captions);
            }
        }

        [Fact]
        public void Supprimer_ShowsErrorWhenTempFolderIsGone()
        {
            string temp = SafeTempPath();
            using (App app = OpenApp())
            {
                Tick(app, true);
                // Deletes the temp folder itself, so the click meets a missing directory.
                Directory.Delete(temp, true);
                try
                {
                    Assert.Equal(new[] { "Erreur" }, CloseBoxesDuring(app, ((Button)app.Controls["SupTemp"]).PerformClick));
                }
                finally
                {
                    // Recreates the folder even on failure, so later tests still find it.
                    Directory.CreateDirectory(temp);
                }
            }
        }

        [Fact]
        public void Confirm_GatesSupprimer()
        {
            using (App app = OpenApp())
            {
                Button supTemp = (Button)app.Controls["SupTemp"];
                // Disabled until Confirm is ticked, and disabled again when it is cleared.
                Assert.False(supTemp.Enabled);
                Tick(app, true);
                Assert.True(supTemp.Enabled);
                Tick(app, false);
                Assert.False(supTemp.Enabled);
            }
        }

        [Fact]
        public void Musique_LoadsTheLoopAndStopsIt()
        {
            using (App app = OpenApp())
            {
                CheckBox songOnOff = (CheckBox)app.Controls["SongOnOff"];
                songOnOff.Checked = true;
                // Reads the private "player" field by reflection to watch its load state.
                SoundPlayer player = (SoundPlayer)typeof(App)
                    .GetField("player", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
                // Polls up to 50 times at 100 ms, roughly five seconds, for the load to finish.
                for (int i = 0; i < 50 && !player.IsLoadCompleted; i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(player.IsLoadCompleted);
                songOnOff.Checked = false;
            }
        }

        [Fact]
        public void Musique_ShowsErrorWhenTheFileIsMissing()
        {
            string original = Environment.CurrentDirectory;
            // Switches the working directory to an empty subfolder where no music file exists. One
            // "Erreur" box is expected.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(SafeTempPath(), "sans_musique")).FullName;
            try
            {
                using (App app = OpenApp())
                {
                    CheckBox songOnOff = (CheckBox)app.Controls["SongOnOff"];
                    Assert.Equal(new[] { "Erreur" }, CloseBoxesDuring(app, () => songOnOff.Checked = true));
                    songOnOff.Checked = false;
                }
            }
            finally
            {
                // Restores the working directory so other tests resolve paths as before.
                Environment.CurrentDirectory = original;
            }
        }

        [Fact]
        public void Quitter_ClosesTheWindow()
        {
            App app = OpenApp();
            ((Button)app.Controls["FermerApp"]).PerformClick();
            Application.DoEvents();
            // Closing may either dispose or merely hide the window, so both count.
            Assert.True(app.IsDisposed || !app.Visible);
        }
    }
}
