/*
 * Lets the user copy a chosen file into the games folder under the current directory with an .asm
 * extension. It also deletes every file in that folder whose name is not on a fixed keep list.
 * Both actions run from button clicks, and IsRubbish decides which files the clear action removes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace ASMLauncher
{
    public class importForm : Form
    {
        private IContainer components = null;
        private OpenFileDialog ASMOpenFileDialog;
        private Button buttonImport;
        private Button buttonClearFiles;

        public importForm()
        {
            InitializeComponent();
        }
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked, so clearing the name first makes an empty name
            // afterwards mean the user cancelled.
            ASMOpenFileDialog.FileName = "";
            ASMOpenFileDialog.ShowDialog();
            if (ASMOpenFileDialog.FileName != "")
            {
                // For example, game.txt becomes games\game.asm, and an existing file with that
                // name is overwritten because the last argument is true.
                File.Copy(ASMOpenFileDialog.FileName, Environment.CurrentDirectory + "\\games\\" + Path.GetFileNameWithoutExtension(ASMOpenFileDialog.FileName) + ".asm", true);
                MessageBox.Show("Файл успешно добавлен :)");
            }
        }

        private void buttonClearFiles_Click(object sender, EventArgs e)
        {
            // The path is built from the process's current directory, which is not necessarily the
            // executable's folder.
            string[] filePaths = Directory.GetFiles(Environment.CurrentDirectory + "\\games\\");
            foreach (string filePath in filePaths)
            {
                if (IsRubbish(filePath))
                    File.Delete(filePath);
            }
            MessageBox.Show("Из директории файлов очищены");
        }


        /// <summary>
        /// Compares the name without its extension, case-sensitively, so star.asm and star.txt are
        /// both kept while Star.asm is deleted.
        /// </summary>
        private bool IsRubbish(string filePath)
        {
            string fileName = Path.GetFileNameWithoutExtension(filePath);
            if (fileName == "bricks_crush" ||
                fileName == "c-g_maze" ||
                fileName == "cannon_shooting" ||
                fileName == "canon_shooting_moving" ||
                fileName == "clock" ||
                fileName == "mirrors" ||
                fileName == "SBReaper" ||
                fileName == "shakal" ||
                fileName == "star" ||
                fileName == "this-fckng-maze"
                || fileName == "launcher")
                return false;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(importForm));
            this.ASMOpenFileDialog = new OpenFileDialog();
            this.buttonImport = new Button();
            this.buttonClearFiles = new Button();
            this.SuspendLayout();
            // 
            // ASMOpenFileDialog
            // 
            this.ASMOpenFileDialog.FileName = "[ASMOpenFileDialog.FileName]";
            this.ASMOpenFileDialog.Filter = "[filter description]|*.*";
            // 
            // buttonImport
            // 
            this.buttonImport.Cursor = Cursors.Hand;
            this.buttonImport.Location = new Point(39, 62);
            this.buttonImport.Name = "[buttonImport.Name]";
            this.buttonImport.Size = new Size(160, 55);
            this.buttonImport.TabIndex = 0;
            this.buttonImport.Text = "[buttonImport.Text]";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new EventHandler(this.buttonImport_Click);
            // 
            // buttonClearFiles
            // 
            this.buttonClearFiles.Cursor = Cursors.Hand;
            this.buttonClearFiles.Location = new Point(245, 62);
            this.buttonClearFiles.Name = "[buttonClearFiles.Name]";
            this.buttonClearFiles.Size = new Size(160, 55);
            this.buttonClearFiles.TabIndex = 1;
            this.buttonClearFiles.Text = "[buttonClearFiles.Text]";
            this.buttonClearFiles.UseVisualStyleBackColor = true;
            this.buttonClearFiles.Click += new EventHandler(this.buttonClearFiles_Click);
            // 
            // importForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(459, 191);
            this.Controls.Add(this.buttonClearFiles);
            this.Controls.Add(this.buttonImport);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("[icon resource key]")));
            this.Name = "[importForm.Name]";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "[import form title]";
            this.ResumeLayout(false);
        }
    }
}
