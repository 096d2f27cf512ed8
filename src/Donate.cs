/*
 * Shows a post-installation dialog with a picture and thank-you messages, then opens a donation
 * web page when its only button is clicked. The constructor builds the controls first and then
 * overwrites every visible text, the page address and the error strings according to its argument.
 * After the launch attempt, whether it succeeds or fails, the button handler disposes the form.
 */
using System;
using System.Windows.Forms;

namespace Donate {
    public class Donate : Form {
        /// <summary>
        /// This is also the form's CancelButton, so pressing Esc clicks it and opens the page too.
        /// </summary>
        Button BtnChiudi;
        Label LblMsg1;
        Label LblMsg2;
        Label LblMsg3;
        PictureBox pictureBox1;
        Label LblMsg4;
        /// <summary>
        /// Nothing is added to this container here, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Metodo necessario per il supporto della finestra di progettazione. Non modificare
        // il contenuto del metodo con l'editor di codice.
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Donate));
            this.BtnChiudi = new System.Windows.Forms.Button();
            this.LblMsg1 = new System.Windows.Forms.Label();
            this.LblMsg2 = new System.Windows.Forms.Label();
            this.LblMsg3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LblMsg4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnChiudi
            // 
            this.BtnChiudi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnChiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnChiudi.Location = new System.Drawing.Point(10, 546);
            this.BtnChiudi.Name = "BtnChiudi";
            this.BtnChiudi.Size = new System.Drawing.Size(561, 40);
            this.BtnChiudi.TabIndex = 0;
            this.BtnChiudi.Text = "Vai alla pagina internet dedicata al sostentamento di questo progetto. - Grazie Ma" +
    "rio";
            this.BtnChiudi.UseVisualStyleBackColor = true;
            this.BtnChiudi.Click += new System.EventHandler(this.BtnChiudi_Click);
            // 
            // LblMsg1
            // 
            this.LblMsg1.AutoSize = true;
            this.LblMsg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMsg1.Location = new System.Drawing.Point(156, 9);
            this.LblMsg1.Name = "LblMsg1";
            this.LblMsg1.Size = new System.Drawing.Size(277, 13);
            this.LblMsg1.TabIndex = 1;
            this.LblMsg1.Text = "L\'installazione è stata completata regolarmente.";
            // 
            // LblMsg2
            // 
            this.LblMsg2.Location = new System.Drawing.Point(7, 456);
            this.LblMsg2.Name = "LblMsg2";
            this.LblMsg2.Size = new System.Drawing.Size(564, 24);
            this.LblMsg2.TabIndex = 2;
            this.LblMsg2.Text = "Sarà aperta la pagina web dedicata a questo progetto.";
            this.LblMsg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblMsg3
            // 
            this.LblMsg3.Location = new System.Drawing.Point(7, 480);
            this.LblMsg3.Name = "LblMsg3";
            this.LblMsg3.Size = new System.Drawing.Size(564, 25);
            this.LblMsg3.TabIndex = 3;
            this.LblMsg3.Text = " Se possibile accertarsi di essere connessi alla rete.";
            this.LblMsg3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(562, 423);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // LblMsg4
            // 
            this.LblMsg4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblMsg4.ForeColor = System.Drawing.Color.Green;
            this.LblMsg4.Location = new System.Drawing.Point(8, 505);
            this.LblMsg4.Name = "LblMsg4";
            this.LblMsg4.Size = new System.Drawing.Size(563, 36);
            this.LblMsg4.TabIndex = 5;
            this.LblMsg4.Text = "Nota: Preso atto dell\'immane lavoro che ha comportato la realizzazione di questa catenaria e le risorse richieste per mantenerla aggiornata nel tempo sarà molto gradita la tua collaborazione, Grazie.";
            this.LblMsg4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Donate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnChiudi;
            this.ClientSize = new System.Drawing.Size(584, 600);
            this.ControlBox = false;
            this.Controls.Add(this.LblMsg4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LblMsg3);
            this.Controls.Add(this.LblMsg2);
            this.Controls.Add(this.LblMsg1);
            this.Controls.Add(this.BtnChiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Donate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installazione completata con successo.";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Initial Italian values; the constructor reassigns all three in either branch.
        /// </summary>
        private String Url_Donate = "http://www.progetto.example/rs/donate_cat_it/index.htm";
        private String ErrMsg1 = "Spiacente, non è stato possibile aprire la pagina!\n\n";
        private String ErrMsg2 = "Avviso per l'operatore";

        /// <summary>
        /// Call this rather than InitializeComponent directly, because the texts set below replace
        /// the designer defaults.
        /// </summary>
        public Donate(String Argomento) {
            InitializeComponent();
            // The comparison is exact and case-sensitive: "EN", null or any other value selects
            // Italian.
            if (Argomento == "en") {
                Url_Donate = "http://www.progetto.example/rs/donate_cat_en/index.htm";
                this.LblMsg1.Text = "The installation was completed successfully.";
                this.LblMsg2.Text = "Will be open to the author's web page dedicated to this project.";
                this.LblMsg3.Text = "If possible make sure you are connected to the network.";
                this.LblMsg4.Text = "Note: Noting the immense work that led to the creation of this catenary and the resources required to keep it updated over time will be much appreciated for your cooperation, thank you.";
                this.BtnChiudi.Text = "Go to the internet page dedicated to the support of this project. - Thanks Mario";
                this.Text = "Installation completed successfully.";
                ErrMsg1 = "Sorry, it was not possible to open the page!\n\n";
                ErrMsg2 = "Notice to the operator";
            }
            else {

                Url_Donate = "http://www.progetto.example/rs/donate_cat_it/index.htm";
                this.LblMsg1.Text = "L'installazione è stata completata regolarmente.";
                this.LblMsg2.Text = "Sarà aperta la pagina web dedicata a questo progetto.";
                this.LblMsg3.Text = "Se possibile accertarsi di essere connessi alla rete.";
                this.LblMsg4.Text = "Nota: Preso atto dell'immane lavoro che ha comportato la realizzazione di questa catenaria e le risorse richieste per mantenerla aggiornata nel tempo sarà molto gradita la tua collaborazione, Grazie.";
                this.BtnChiudi.Text = "Vai alla pagina internet dedicata al sostentamento di questo progetto. - Grazie Mario";
                this.Text = "Installazione completata con successo.";
                ErrMsg1 = "Spiacente, non è stato possibile aprire la pagina!\n\n";
                ErrMsg2 = "Avviso per l'operatore";
            }
        }

        private void BtnChiudi_Click(object sender, EventArgs e) {
            try {
                // The address is handed to the shell, which picks the default handler; any
                // exception falls to the catch below.
                System.Diagnostics.Process.Start(this.Url_Donate);
            }
            catch {
                // The full address is appended so the user can open it by hand.
                MessageBox.Show(ErrMsg1 + this.Url_Donate, ErrMsg2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The title bar has no close box, so this button is the usual way to close the dialog.
            this.Dispose();
        }
    }
}
