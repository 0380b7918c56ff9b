/*
 * Empties the user's temporary folder on request. The delete button is enabled only while the
 * responsibility box is checked, and the click handler checks that box again. It then deletes each
 * top-level file, then each subfolder with its contents, and reports full or partial success in a
 * message box. A second check box starts and stops a looping WAV player kept in the player field,
 * which Dispose in the designer half also stops.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace TempSUp
{
    public partial class App : Form
    {
        /// <summary>
        /// PlayMusic assigns this before checking that the file exists, so it is set after the
        /// first check of SongOnOff even if the file is missing.
        /// </summary>
        private SoundPlayer player;
        
        public App()
        {
            InitializeComponent();
        }

        private void SupTemp_Click(object sender, EventArgs e)
        {
            // This is a second guard besides the button's Enabled state, so an unchecked box makes
            // the click do nothing.
            if (Confirm.Checked)
            {
                string tempFolderPath = Path.GetTempPath();
                DirectoryInfo tempDirInfo = new DirectoryInfo(tempFolderPath);

                if (tempDirInfo.Exists)
                {
                    // Any failed deletion clears this, so one locked item switches the final
                    // message to the warning. For an empty folder it stays true and the success
                    // message shows.
                    bool toutSupprime = true;

                    // Each file is deleted in its own try block, so a failure is logged and the
                    // loop goes on to the remaining files.
                    foreach (FileInfo file in tempDirInfo.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch (IOException ex)
                        {
                            Console.WriteLine("Une erreur s'est produite lors de la suppression du fichier " + file.Name + " : " + ex.Message);
                            toutSupprime = false;
                        }
                        catch (UnauthorizedAccessException uaex)
                        {
                            Console.WriteLine("Le fichier " + file.Name + " est verrouillé ou nécessite des privilèges d'administrateur pour être supprimé : " + uaex.Message);
                            toutSupprime = false;
                        }
                    }

                    // Delete(true) removes each subfolder together with its contents. A locked
                    // item inside raises an exception for that subfolder, which is logged and
                    // counted like a file failure.
                    foreach (DirectoryInfo subDir in tempDirInfo.GetDirectories())
                    {
                        try
                        {
                            subDir.Delete(true);
                        }
                        catch (IOException ex)
                        {
                            Console.WriteLine("Une erreur s'est produite lors de la suppression du dossier " + subDir.Name + " : " + ex.Message);
                            toutSupprime = false;
                        }
                        catch (UnauthorizedAccessException uaex)
                        {
                            Console.WriteLine("Le dossier " + subDir.Name + " est verrouillé ou nécessite des privilèges d'administrateur pour être supprimé : " + uaex.Message);
                            toutSupprime = false;
                        }
                    }

                    if (toutSupprime)
                    {
                        MessageBox.Show("Le dossier " + tempFolderPath + " a été vidé.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Le dossier " + tempFolderPath + " n'a pas pu être entièrement vidé : des éléments sont verrouillés ou protégés.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Impossible d'accéder au dossier temporaire.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FermerApp_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Confirm_CheckedChanged(object sender, EventArgs e)
        {
            // This keeps the button in step with the box, so deletion is reachable only after
            // confirming.
            SupTemp.Enabled = Confirm.Checked;
        }
        
        private void PlayMusic(string path)
        {
            player = new SoundPlayer(path);
            // A relative path like the one passed below is resolved against the current working
            // directory.
            if (!File.Exists(path))
            {
                MessageBox.Show("Le fichier audio " + path + " est introuvable.", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // PlayLooping repeats the sound until Stop is called and does not block the UI thread.
            player.PlayLooping(); // Lecture en boucle
        }

        private void StopMusic()
        {
            // StopMusic both stops and disposes the player. The next check of SongOnOff builds a
            // new player in PlayMusic, so the disposed one is never played again.
            player.Stop();
            player.Dispose();
        }

        private void SongOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if(SongOnOff.Checked)
            {
                PlayMusic("nom_de_votre_fichier_audio.wav"); // Joue la musique en boucle
            }
            else
            {
                StopMusic(); // Arrête la lecture
            }
        }
    }
}
