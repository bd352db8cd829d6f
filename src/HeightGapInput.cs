/*
 * Dialog that asks for a label height and a gap width in millimetres and hands them on to
 * Form1.App_ProcessUserDefinedHeightGap. OK sends the two spinner values and Cancel sends 0 for
 * both; either path then closes and disposes this form. Callers can first call App_DisableControl
 * to hide one of the two inputs. They can also call App_HeightGapFormControlLanguage to replace
 * the captions with strings from the EN or DE resources.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    public class HeightGapInput : Form
    {
        private Button OKButton;
        private Button CancelButton;
        private NumericUpDown UserHeightUpDown;
        private Label HeightLabel;
        private NumericUpDown UserGapUpDown;
        private Label GapLabel;
        private System.ComponentModel.Container components;

        public HeightGapInput()
        {
            bool Initialized = false;
            try
            {
                this.InitializeComponent();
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

        /// <summary>
        /// The increments are 0.1. Height runs 15–350 and starts at 15. Gap runs from 0 to 10.
        /// BeginInit/EndInit hold off Value checks until the limits are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.OKButton = new Button();
            this.CancelButton = new Button();
            this.UserHeightUpDown = new NumericUpDown();
            this.HeightLabel = new Label();
            this.UserGapUpDown = new NumericUpDown();
            this.GapLabel = new Label();
            this.UserHeightUpDown.BeginInit();
            this.UserGapUpDown.BeginInit();
            base.SuspendLayout();
            this.OKButton.BackColor = SystemColors.Window;
            this.OKButton.ForeColor = System.Drawing.Color.Black;
            this.OKButton.Location = new System.Drawing.Point(11, 132);
            this.OKButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(110, 25);
            this.OKButton.TabIndex = 2;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.CancelButton.BackColor = SystemColors.Window;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.ForeColor = System.Drawing.Color.Black;
            this.CancelButton.Location = new System.Drawing.Point(139, 132);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(110, 25);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.UserHeightUpDown.DecimalPlaces = 1;
            this.UserHeightUpDown.Increment = 0.1m;
            this.UserHeightUpDown.Location = new System.Drawing.Point(11, 33);
            this.UserHeightUpDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UserHeightUpDown.Maximum = 350;
            this.UserHeightUpDown.Minimum = 15;
            this.UserHeightUpDown.Name = "UserHeightUpDown";
            this.UserHeightUpDown.Size = new System.Drawing.Size(79, 21);
            this.UserHeightUpDown.TabIndex = 0;
            this.UserHeightUpDown.Value = 15;
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.HeightLabel.Location = new System.Drawing.Point(9, 17);
            this.HeightLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(127, 13);
            this.HeightLabel.TabIndex = 3;
            this.HeightLabel.Text = "Label height (mm)";
            this.UserGapUpDown.DecimalPlaces = 1;
            this.UserGapUpDown.Increment = 0.1m;
            this.UserGapUpDown.Location = new System.Drawing.Point(11, 80);
            this.UserGapUpDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UserGapUpDown.Maximum = 10;
            this.UserGapUpDown.Name = "UserGapUpDown";
            this.UserGapUpDown.Size = new System.Drawing.Size(79, 21);
            this.UserGapUpDown.TabIndex = 1;
            this.GapLabel.AutoSize = true;
            this.GapLabel.Location = new System.Drawing.Point(9, 64);
            this.GapLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GapLabel.Name = "GapLabel";
            this.GapLabel.Size = new System.Drawing.Size(111, 13);
            this.GapLabel.TabIndex = 5;
            this.GapLabel.Text = "Gap width (mm)";
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = System.Drawing.Color.FromArgb(48, 56, 69);
            base.ClientSize = new System.Drawing.Size(278, 175);
            base.ControlBox = false;
            base.Controls.Add(this.GapLabel);
            base.Controls.Add(this.UserGapUpDown);
            base.Controls.Add(this.HeightLabel);
            base.Controls.Add(this.UserHeightUpDown);
            base.Controls.Add(this.CancelButton);
            base.Controls.Add(this.OKButton);
            this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.White;
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "HeightGapInput";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "LABEL HEIGHT & GAP";
            base.Load += new EventHandler(this.HeightGapInput_Load);
            this.UserHeightUpDown.EndInit();
            this.UserGapUpDown.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void App_UserDefinedHeightGapInput()
        {
            // The values go to a newly constructed Form1 rather than to an existing window; this
            // form keeps no reference to its owner.
            Form1 form = new Form1();
            decimal gap = this.UserGapUpDown.Value;
            // The decimal-to-float cast keeps the 0.1 steps only approximately, e.g. 15.3 becomes
            // the nearest float, about 15.3000002.
            float height = (float) this.UserHeightUpDown.Value;
            form.App_ProcessUserDefinedHeightGap(height, (float) gap);
            // Close ends the dialog and Dispose releases its controls, so this instance cannot be
            // shown again afterwards.
            this.Close();
            this.Dispose();
        }

        public void App_CloseInputForm()
        {
            Form1 form = new Form1();
            // Zero for both height and gap is what the cancel path reports; the spinner values are
            // ignored here.
            form.App_ProcessUserDefinedHeightGap(0f, 0f);
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Hiding one input moves the remaining label and spinner towards the middle of the form.
        /// False/false restores the two-row layout, and true/true changes nothing, leaving whatever
        /// an earlier call set.
        /// </summary>
        public void App_DisableControl(bool DisableHeight, bool DisableGap)
        {
            if (!DisableHeight)
            {
                if (!DisableGap)
                {
                    // These coordinates match the ones InitializeComponent sets, so a form
                    // rearranged by an earlier call returns to its starting layout.
                    this.HeightLabel.Location = new Point(9, 17);
                    this.UserHeightUpDown.Location = new Point(11, 33);
                    this.UserHeightUpDown.Visible = true;
                    this.HeightLabel.Visible = true;
                    this.GapLabel.Location = new Point(9, 64);
                    this.UserGapUpDown.Location = new Point(11, 80);
                    this.UserGapUpDown.Visible = true;
                    this.GapLabel.Visible = true;
                }
                else
                {
                    this.HeightLabel.Location = new Point(118, 81);
                    this.UserHeightUpDown.Location = new Point(119, 103);
                    this.UserHeightUpDown.Visible = true;
                    this.HeightLabel.Visible = true;
                    this.UserGapUpDown.Visible = false;
                    this.GapLabel.Visible = false;
                }
            }
            else if (!DisableGap)
            {
                this.GapLabel.Location = new Point(118, 82);
                this.UserGapUpDown.Location = new Point(119, 105);
                this.UserGapUpDown.Visible = true;
                this.GapLabel.Visible = true;
                this.UserHeightUpDown.Visible = false;
                this.HeightLabel.Visible = false;
            }
        }

        public void App_HeightGapFormControlLanguage()
        {
            // Both managers are built on every call; index 0 is EN and 1 is DE, so
            // Module1.SelectedLanguage must be 0 or 1 or the indexing throws.
            ResourceManager[] managerArray = new ResourceManager[] { new ResourceManager(Assembly.GetExecutingAssembly().GetName().Name + ".EN", Assembly.GetExecutingAssembly()), new ResourceManager(Assembly.GetExecutingAssembly().GetName().Name + ".DE", Assembly.GetExecutingAssembly()) };
            this.Text = managerArray[Module1.SelectedLanguage].GetString("HeightGapFormCaption");
            this.HeightLabel.Text = managerArray[Module1.SelectedLanguage].GetString("HeightFormLHeightmm");
            this.GapLabel.Text = managerArray[Module1.SelectedLanguage].GetString("HeightFormGWidthmm");
            this.OKButton.Text = managerArray[Module1.SelectedLanguage].GetString("OKButtonText");
            this.CancelButton.Text = managerArray[Module1.SelectedLanguage].GetString("CancelButtonText");
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.App_UserDefinedHeightGapInput();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Because CancelButton's DialogResult is Cancel, a modal caller sees
            // DialogResult.Cancel; this handler still runs and reports zeros first.
            this.App_CloseInputForm();
        }

        private void HeightGapInput_Load(object sender, EventArgs e)
        {
        }
    }
}
