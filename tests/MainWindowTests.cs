/*
 * Checks the main window's menu, language switch and hover help. A menu button selects its tab
 * page, sets the title label and highlights itself while the other buttons return to the
 * background colour. Choosing German recaptions buttons and the title from the German resources.
 * Raise calls the designer-wired mouse handlers through reflection, since no real mouse moves in a
 * test.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MenuButtonShowsItsPageHighlightAndTitle()
        {
            using (Form1 form = Ui.Start())
            {
                Assert.Equal(Ui.Lang(0, "TabPageStatusText"), Ui.Text(form, "TabPageNameLabel"));
                Ui.Page(form, "MenuLFCButton");
                Assert.Same(Ui.Get<TabPage>(form, "LFCTabPage"), Ui.Get<TabControl>(form, "MenuTab").SelectedTab);
                Assert.Equal(Ui.Lang(0, "TabPageLFCText"), Ui.Text(form, "TabPageNameLabel"));
                // The selected button turns (204, 204, 2); the others return to the background
                // (48, 56, 69).
                Assert.Equal(Color.FromArgb(204, 204, 2), Ui.Get<Button>(form, "MenuLFCButton").BackColor);
                Assert.Equal(Color.FromArgb(48, 56, 69), Ui.Get<Button>(form, "MenuStatusButton").BackColor);
            }
        }

        [Fact]
        public void GermanSwitchesTheCaptions()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Page(form, "MenuCommandsButton");
                // Clicking the German radio button switches every caption at once, including
                // controls on other pages.
                Ui.Get<RadioButton>(form, "DERadioButton").PerformClick();
                Assert.Equal(Ui.Lang(1, "StatusButtonText"), Ui.Text(form, "MenuStatusButton"));
                Assert.Equal(Ui.Lang(1, "TabPageCommandText"), Ui.Text(form, "TabPageNameLabel"));
                Assert.Equal(Ui.Lang(1, "TeachButtonText"), Ui.Text(form, "TeachButton"));
                // The English and German texts must differ, or the check above would prove
                // nothing.
                Assert.NotEqual(Ui.Lang(0, "TeachButtonText"), Ui.Text(form, "TeachButton"));
            }
        }

        [Fact]
        public void HoverShowsAndHidesHelp()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Page(form, "ServiceCmdButton");
                // Entering the button fills the help text and shows the help heading.
                Raise(form, "PenCapButton_MouseEnter");
                Assert.Equal(Ui.Lang(0, "PenCapInfoText"), Ui.Text(form, "ServiceHelpDisplayLabel"));
                Assert.True(Ui.Get<Label>(form, "ServiceHelpLabel").Visible);
                Raise(form, "PenCapButton_MouseLeave");
                // Leaving clears the text to empty and hides the heading again.
                Assert.Equal("", Ui.Text(form, "ServiceHelpDisplayLabel"));
                Assert.False(Ui.Get<Label>(form, "ServiceHelpLabel").Visible);
            }
        }

        /// <summary>Raises a control's event as the designer wired it.</summary>
        static void Raise(Form1 form, string handler)
        {
            // The handler must be a private instance method taking (object, EventArgs); a wrong
            // name makes GetMethod return null and Invoke throw.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
