/*
 * Designer half of the App form. It lays out the delete and quit buttons and the confirmation and
 * music check boxes, and wires their events to handlers in App. On dispose it frees the components
 * and stops any looping music.
 */
namespace TempSUp
{
    partial class App
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Music plays only while SongOnOff is checked, and PlayMusic has set player by then,
            // so StopMusic has one to stop.
            if (disposing && SongOnOff.Checked)
            {
                StopMusic();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(App));
            this.SupTemp = new System.Windows.Forms.Button();
            this.FermerApp = new System.Windows.Forms.Button();
            this.Confirm = new System.Windows.Forms.CheckBox();
            this.SongOnOff = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // SupTemp
            // 
            this.SupTemp.Enabled = false;
            this.SupTemp.Location = new System.Drawing.Point(78, 60);
            this.SupTemp.Name = "SupTemp";
            this.SupTemp.Size = new System.Drawing.Size(75, 23);
            this.SupTemp.TabIndex = 0;
            this.SupTemp.Text = "Supprimer";
            this.SupTemp.UseVisualStyleBackColor = true;
            this.SupTemp.Click += new System.EventHandler(this.SupTemp_Click);
            // 
            // FermerApp
            // 
            this.FermerApp.Location = new System.Drawing.Point(172, 60);
            this.FermerApp.Name = "FermerApp";
            this.FermerApp.Size = new System.Drawing.Size(75, 23);
            this.FermerApp.TabIndex = 1;
            this.FermerApp.Text = "Quitter";
            this.FermerApp.UseVisualStyleBackColor = true;
            this.FermerApp.Click += new System.EventHandler(this.FermerApp_Click);
            // 
            // Confirm
            // 
            this.Confirm.AutoSize = true;
            this.Confirm.BackColor = System.Drawing.Color.Transparent;
            this.Confirm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Confirm.Location = new System.Drawing.Point(24, 37);
            this.Confirm.Name = "Confirm";
            this.Confirm.Size = new System.Drawing.Size(299, 17);
            this.Confirm.TabIndex = 2;
            this.Confirm.Text = "Je prends en compte le fait que je suis le seul responsable";
            this.Confirm.UseVisualStyleBackColor = false;
            this.Confirm.CheckedChanged += new System.EventHandler(this.Confirm_CheckedChanged);
            // 
            // SongOnOff
            // 
            this.SongOnOff.AutoSize = true;
            this.SongOnOff.Location = new System.Drawing.Point(274, 98);
            this.SongOnOff.Name = "SongOnOff";
            this.SongOnOff.Size = new System.Drawing.Size(66, 17);
            this.SongOnOff.TabIndex = 3;
            this.SongOnOff.Text = "Musique";
            this.SongOnOff.UseVisualStyleBackColor = true;
            this.SongOnOff.CheckedChanged += new System.EventHandler(this.SongOnOff_CheckedChanged);
            // 
            // App
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(346, 120);
            this.Controls.Add(this.SongOnOff);
            this.Controls.Add(this.Confirm);
            this.Controls.Add(this.FermerApp);
            this.Controls.Add(this.SupTemp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "App";
            this.Text = "Peldeto - Delete Temp";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button SupTemp;
        private System.Windows.Forms.Button FermerApp;
        private System.Windows.Forms.CheckBox Confirm;
        private System.Windows.Forms.CheckBox SongOnOff;
    }
}
