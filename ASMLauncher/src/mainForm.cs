/*
 * Main launcher window whose buttons start dosbox or notepad, show a help message, open the import
 * window, or end the process. All the work happens in click handlers wired in InitializeComponent,
 * and the Load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ASMLauncher
{
    public class mainForm : Form
    {
        private IContainer components = null;
        private Button buttonDOSBox;
        private Button buttonNotepad;
        private Button buttonHelp;
        private Button buttonExit;
        private Button buttonImportForm;
        private Label label1;
        private Label label2;
        private Label label3;

        public mainForm()
        {
            InitializeComponent();
        }

        private void mainForm_Load(object sender, EventArgs e)
        {

        }
        private void buttonDOSBox_Click(object sender, EventArgs e)
        {
            // The bare program name has to be resolvable by the system, for example through the
            // PATH.
            System.Diagnostics.Process.Start("dosbox");
        }

        private void buttonNotepad_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad");
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("На запуск необходиммо:\nперейти в директорию установки --> игра --> OK");
        }

        private void buttonImportForm_Click(object sender, EventArgs e)
        {
            importForm imp = new importForm();
            // ShowDialog blocks until the import window closes, and a form shown modally is not
            // disposed on close, so it is disposed explicitly here.
            imp.ShowDialog();
            imp.Dispose();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Ends the whole process immediately with exit code 0 instead of closing the form.
            Environment.Exit(0);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mainForm));
            this.buttonDOSBox = new Button();
            this.buttonNotepad = new Button();
            this.buttonHelp = new Button();
            this.buttonExit = new Button();
            this.buttonImportForm = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.SuspendLayout();
            // 
            // buttonDOSBox
            // 
            this.buttonDOSBox.Cursor = Cursors.Hand;
            this.buttonDOSBox.Location = new Point(38, 26);
            this.buttonDOSBox.Name = "[buttonDOSBox.Name]";
            this.buttonDOSBox.Size = new Size(210, 61);
            this.buttonDOSBox.TabIndex = 0;
            this.buttonDOSBox.Text = "[buttonDOSBox.Text]";
            this.buttonDOSBox.UseVisualStyleBackColor = true;
            this.buttonDOSBox.Click += new EventHandler(this.buttonDOSBox_Click);
            // 
            // buttonNotepad
            // 
            this.buttonNotepad.Cursor = Cursors.Hand;
            this.buttonNotepad.Location = new Point(333, 26);
            this.buttonNotepad.Name = "[buttonNotepad.Name]";
            this.buttonNotepad.Size = new Size(210, 61);
            this.buttonNotepad.TabIndex = 1;
            this.buttonNotepad.Text = "[buttonNotepad.Text]";
            this.buttonNotepad.UseVisualStyleBackColor = true;
            this.buttonNotepad.Click += new EventHandler(this.buttonNotepad_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Cursor = Cursors.Hand;
            this.buttonHelp.Location = new Point(333, 133);
            this.buttonHelp.Name = "[buttonHelp.Name]";
            this.buttonHelp.Size = new Size(210, 61);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.Text = "[buttonHelp.Text]";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Cursor = Cursors.Hand;
            this.buttonExit.Location = new Point(333, 240);
            this.buttonExit.Name = "[buttonExit.Name]";
            this.buttonExit.Size = new Size(210, 61);
            this.buttonExit.TabIndex = 3;
            this.buttonExit.Text = "[buttonExit.Text]";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new EventHandler(this.buttonExit_Click);
            // 
            // buttonImportForm
            // 
            this.buttonImportForm.Cursor = Cursors.Hand;
            this.buttonImportForm.Location = new Point(38, 133);
            this.buttonImportForm.Name = "[button1.Name]";
            this.buttonImportForm.Size = new Size(210, 61);
            this.buttonImportForm.TabIndex = 4;
            this.buttonImportForm.Text = "[import form title]";
            this.buttonImportForm.UseVisualStyleBackColor = true;
            this.buttonImportForm.Click += new EventHandler(this.buttonImportForm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(35, 240);
            this.label1.Name = "[label1.Name]";
            this.label1.Size = new Size(217, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "[label1.Text]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(35, 263);
            this.label2.Name = "[label2.Name]";
            this.label2.Size = new Size(217, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "[label2.Text]";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(35, 286);
            this.label3.Name = "[label3.Name]";
            this.label3.Size = new Size(143, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "[label3.Text]";
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(568, 336);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonImportForm);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonNotepad);
            this.Controls.Add(this.buttonDOSBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("[icon resource key]")));
            this.Name = "[mainForm.Name]";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "[mainForm.Text]";
            this.Load += new EventHandler(this.mainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
