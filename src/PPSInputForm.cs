/*
 * Lets the user pick a PPS stage by hand and pass it on when the dialog closes. OK sends the combo
 * box index to a new Form1's App_ProcessPPSSetting, and Cancel sends -1; each handler then closes
 * the dialog. The constructor builds the controls with English captions. PPSFormLanguageControl
 * swaps in the captions for Module1.SelectedLanguage, and only does so when a caller runs it after
 * construction.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    /// <summary>
    /// Dialog for the manual PPS stage. OK hands the chosen stage (0 LOW, 1 MEDIUM, 2 HIGH) to
    /// Form1.App_ProcessPPSSetting, and Cancel hands it -1, which App_SetPPS takes as automatic.
    /// </summary>
    public class PPSInputForm : Form
    {
        private Button OKButton;
        private Button CancelButton;
        private ComboBox PPSComboBox;
        private Label PPSLabel;

        public PPSInputForm()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.OKButton = new Button();
            this.CancelButton = new Button();
            this.PPSComboBox = new ComboBox();
            this.PPSLabel = new Label();
            base.SuspendLayout();
            this.OKButton.BackColor = SystemColors.Window;
            this.OKButton.ForeColor = System.Drawing.Color.Black;
            this.OKButton.Location = new System.Drawing.Point(11, 84);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(110, 25);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelButton.BackColor = SystemColors.Window;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.ForeColor = System.Drawing.Color.Black;
            this.CancelButton.Location = new System.Drawing.Point(139, 84);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(110, 25);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.PPSComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PPSComboBox.Items.AddRange(new object[] { "LOW", "MEDIUM", "HIGH" });
            this.PPSComboBox.Location = new System.Drawing.Point(11, 33);
            this.PPSComboBox.Name = "PPSComboBox";
            this.PPSComboBox.SelectedIndex = 1;
            this.PPSComboBox.Size = new System.Drawing.Size(228, 21);
            this.PPSComboBox.TabIndex = 0;
            this.PPSLabel.AutoSize = true;
            this.PPSLabel.Location = new System.Drawing.Point(9, 17);
            this.PPSLabel.Name = "PPSLabel";
            this.PPSLabel.TabIndex = 3;
            this.PPSLabel.Text = "PPS";
            base.ClientSize = new System.Drawing.Size(278, 127);
            base.ControlBox = false;
            base.Controls.Add(this.PPSLabel);
            base.Controls.Add(this.PPSComboBox);
            base.Controls.Add(this.CancelButton);
            base.Controls.Add(this.OKButton);
            base.BackColor = System.Drawing.Color.FromArgb(48, 56, 69);
            this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.White;
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PPSInputForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PPS";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void PPSFormLanguageControl()
        {
            // Index 0 is English and 1 is German, as in HeightGapInput.
            ResourceManager[] managerArray = new ResourceManager[] { new ResourceManager(Assembly.GetExecutingAssembly().GetName().Name + ".EN", Assembly.GetExecutingAssembly()), new ResourceManager(Assembly.GetExecutingAssembly().GetName().Name + ".DE", Assembly.GetExecutingAssembly()) };
            // Module1.SelectedLanguage indexes this two-entry array, so any value other than 0 or
            // 1 throws IndexOutOfRangeException.
            this.Text = managerArray[Module1.SelectedLanguage].GetString("PPSFormCaption");
            this.PPSLabel.Text = managerArray[Module1.SelectedLanguage].GetString("PPSFormLevel");
            this.OKButton.Text = managerArray[Module1.SelectedLanguage].GetString("OKButtonText");
            this.CancelButton.Text = managerArray[Module1.SelectedLanguage].GetString("CancelButtonText");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Form1 form = new Form1();
            // The list is DropDownList, so the index is always 0, 1 or 2, and it starts at 1
            // (MEDIUM) when the user picks nothing.
            form.App_ProcessPPSSetting(this.PPSComboBox.SelectedIndex);
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Form1 form = new Form1();
            // -1 is the value Module1.UserDefinedPPS treats as no choice.
            form.App_ProcessPPSSetting(-1);
            this.Close();
        }
    }
}
