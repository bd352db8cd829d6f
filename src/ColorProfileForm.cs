/*
 * Lets the user save, load or reset the background and text colours of the window that owns this
 * form. Each button calls one routine that reads or writes base.Owner directly, so the form must
 * have an owner before any button is clicked. Saving writes the two colours as ARGB integers, one
 * per line, to a chosen text file. Loading parses the first two lines back and applies them
 * together. Resetting copies both colours from a freshly built Form1.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    public partial class ColorProfileForm : Form
    {
        private Button ColorProfSaveButton;
        private Button ColorProfLoadButton;
        private Button ColorProfDefaultButton;
        private SaveFileDialog ColorSaveFileDialog;
        private OpenFileDialog ColorOpenFileDialog;
        private System.ComponentModel.Container components;

        [DllImport("user32.dll", EntryPoint = "LoadIconW", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadIconW(IntPtr hInstance, IntPtr lpIconName);

        /// <summary>
        /// Sets Initialized only after the icon is in place. If anything before that throws, the
        /// finally block disposes the half-built form before the exception propagates.
        /// </summary>
        public ColorProfileForm()
        {
            bool Initialized = false;
            try
            {
                this.InitializeComponent();
                // Takes the handle of this assembly's first module and loads native icon resource
                // 101 from it; the result replaces the icon that InitializeComponent set from the
                // form's resources.
                IntPtr hIcon = LoadIconW(Marshal.GetHINSTANCE(Assembly.GetExecutingAssembly().GetModules()[0]), new IntPtr(101));
                base.Icon = System.Drawing.Icon.FromHandle(hIcon);
                Initialized = true;
            }
            finally
            {
                if (!Initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes the base form dispose even if releasing components throws.
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(ColorProfileForm));
            this.ColorProfSaveButton = new Button();
            this.ColorProfLoadButton = new Button();
            this.ColorProfDefaultButton = new Button();
            this.ColorSaveFileDialog = new SaveFileDialog();
            this.ColorOpenFileDialog = new OpenFileDialog();
            base.SuspendLayout();
            this.ColorProfSaveButton.Location = new System.Drawing.Point(14, 36);
            this.ColorProfSaveButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ColorProfSaveButton.Name = "ColorProfSaveButton";
            this.ColorProfSaveButton.Size = new System.Drawing.Size(317, 36);
            this.ColorProfSaveButton.TabIndex = 0;
            this.ColorProfSaveButton.Text = "SAVE CURRENT COLOR SETTINGS";
            this.ColorProfSaveButton.UseVisualStyleBackColor = true;
            this.ColorProfSaveButton.Click += new EventHandler(this.ColorProfSaveButton_Click);
            this.ColorProfLoadButton.Location = new System.Drawing.Point(14, 93);
            this.ColorProfLoadButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ColorProfLoadButton.Name = "ColorProfLoadButton";
            this.ColorProfLoadButton.Size = new System.Drawing.Size(317, 36);
            this.ColorProfLoadButton.TabIndex = 1;
            this.ColorProfLoadButton.Text = "LOAD COLOR SETTIGS FROM DISC";
            this.ColorProfLoadButton.UseVisualStyleBackColor = true;
            this.ColorProfLoadButton.Click += new EventHandler(this.ColorProfLoadButton_Click);
            this.ColorProfDefaultButton.Location = new System.Drawing.Point(14, 150);
            this.ColorProfDefaultButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ColorProfDefaultButton.Name = "ColorProfDefaultButton";
            this.ColorProfDefaultButton.Size = new System.Drawing.Size(317, 36);
            this.ColorProfDefaultButton.TabIndex = 2;
            this.ColorProfDefaultButton.Text = "LOAD DEFAULT COLOR SETTINGS";
            this.ColorProfDefaultButton.UseVisualStyleBackColor = true;
            this.ColorProfDefaultButton.Click += new EventHandler(this.ColorProfDefaultButton_Click);
            this.ColorSaveFileDialog.DefaultExt = "txt";
            this.ColorSaveFileDialog.Filter = "Text Files | *.txt";
            this.ColorSaveFileDialog.InitialDirectory = "c:\\";
            this.ColorSaveFileDialog.Title = "Select Color Profile name";
            this.ColorOpenFileDialog.DefaultExt = "txt";
            this.ColorOpenFileDialog.Filter = "Text Files | *.txt";
            this.ColorOpenFileDialog.InitialDirectory = "c:\\";
            base.AutoScaleDimensions = new System.Drawing.SizeF(10f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = System.Drawing.Color.FromArgb(48, 56, 69);
            base.ClientSize = new System.Drawing.Size(354, 222);
            base.Controls.Add(this.ColorProfDefaultButton);
            base.Controls.Add(this.ColorProfLoadButton);
            base.Controls.Add(this.ColorProfSaveButton);
            base.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ColorProfileForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ILP1101 - TOOLBOX COLOR PROFILE SELECTION";
            base.ResumeLayout(false);
        }

        private void ColorProfSaveButton_Click(object sender, EventArgs e)
        {
            this.ColorProf_SaveColors();
        }

        private void ColorProfLoadButton_Click(object sender, EventArgs e)
        {
            this.ColorProf_ReadColors();
        }

        private void ColorProfDefaultButton_Click(object sender, EventArgs e)
        {
            // The colours the designer gives the main window.
            using (Form1 form = new Form1())
            {
                // Only the temporary instance's two colour properties are copied; the using block
                // disposes it straight after.
                base.Owner.BackColor = form.BackColor;
                base.Owner.ForeColor = form.ForeColor;
            }
        }

        /// <summary>Saves the main window's background and text colour (ARGB), a line each.</summary>
        private void ColorProf_SaveColors()
        {
            if (this.ColorSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ToArgb packs alpha, red, green and blue into one signed int, so an opaque colour
                // comes out negative: FromArgb(48, 56, 69) is written as -13617083 and int.Parse
                // reads it back the same way.
                File.WriteAllLines(this.ColorSaveFileDialog.FileName, new string[] { base.Owner.BackColor.ToArgb().ToString(), base.Owner.ForeColor.ToArgb().ToString() });
            }
        }

        /// <summary>Applies a saved profile to the main window; a file that cannot be read changes nothing.</summary>
        private void ColorProf_ReadColors()
        {
            if (this.ColorOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only the first two lines are used and any further lines are ignored; fewer
                    // lines, non-numeric text or a value outside int range throw and land in the
                    // catch.
                    string[] lines = File.ReadAllLines(this.ColorOpenFileDialog.FileName);
                    System.Drawing.Color back = System.Drawing.Color.FromArgb(int.Parse(lines[0]));
                    System.Drawing.Color text = System.Drawing.Color.FromArgb(int.Parse(lines[1]));
                    // Both values are parsed before either is assigned, so a bad second line also
                    // leaves the background untouched.
                    base.Owner.BackColor = back;
                    base.Owner.ForeColor = text;
                }
                catch (Exception)
                {
                    // The message strings come from the owner's LangRes table at
                    // Module1.SelectedLanguage, so on this path the owner has to be a Form1.
                    Form1 owner = (Form1)base.Owner;
                    MessageBox.Show(owner.LangRes[Module1.SelectedLanguage].GetString("FileReadException"), owner.LangRes[Module1.SelectedLanguage].GetString("ExceptionError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
}
