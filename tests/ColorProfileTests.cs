/*
 * Checks the colour profile window against the main form it owns. Saving writes the form's colours
 * to a file, loading puts them back, and the default button restores background (48, 56, 69) with
 * white text. A file that cannot be parsed shows a read message and leaves the colours as they
 * were. Press clicks the window's private buttons through reflection.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ILP1101_Toolbox.Tests
{
    public class ColorProfileTests
    {
        [Fact]
        public void SavedProfileLoadsBackDefaultRestoresAndABrokenFileChangesNothing()
        {
            string file = Path.GetFullPath("colors-test.txt");
            File.Delete(file);
            using (Form1 form = Ui.Start())
            using (ColorProfileForm profile = new ColorProfileForm { Owner = form })
            {
                profile.Show();
                form.BackColor = Color.DarkRed;
                form.ForeColor = Color.Yellow;
                Ui.Dialogs(() => Press(profile, "ColorProfSaveButton"), Ui.FileName(file));
                form.BackColor = Color.Blue;
                form.ForeColor = Color.Black;
                Ui.Dialogs(() => Press(profile, "ColorProfLoadButton"), Ui.FileName(file));
                // Compared by ToArgb because Color equality also compares the name, so a loaded
                // unnamed colour would never equal Color.DarkRed.
                Assert.Equal(Color.DarkRed.ToArgb(), form.BackColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), form.ForeColor.ToArgb());

                Press(profile, "ColorProfDefaultButton");
                Assert.Equal(Color.FromArgb(48, 56, 69), form.BackColor);
                Assert.Equal(Color.White, form.ForeColor);

                File.WriteAllText(file, "not a colour");
                // The dialogs seen are the open-file dialog, then the English FileReadException
                // message.
                Assert.Equal(new[] { "Open", Ui.Lang(0, "FileReadException") },
                    Ui.Dialogs(() => Press(profile, "ColorProfLoadButton"), Ui.FileName(file)));
                // The failed load left the default background in place.
                Assert.Equal(Color.FromArgb(48, 56, 69), form.BackColor);
            }
        }

        static void Press(ColorProfileForm profile, string button)
        {
            ((Button)typeof(ColorProfileForm).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(profile)).PerformClick();
        }
    }
}
