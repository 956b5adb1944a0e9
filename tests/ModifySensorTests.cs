/*
 * Builds the whole window and drives the sensor page's controls directly, with no serial line. The
 * tests check the suffix labels set by the unit choice and the keys the factor boxes accept.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zxFactory.Tests
{
    public class ModifySensorTests
    {
        /// <summary>
        /// Searches nested controls by name and takes the first match; a missing name throws.
        /// </summary>
        internal static T Find<T>(Main main, string name) where T : Control
        {
            return (T)main.Controls.Find(name, true)[0];
        }

        private static bool Refused(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // Calls the protected OnKeyPress through reflection so the box's KeyPress handlers run
            // as for a typed key. Handled set to true means the key was refused.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void UnitChoiceFillsTheSuffixLabels()
        {
            using (Main main = new Main())
            {
                Find<ComboBox>(main, "unit_18b20").SelectedIndex = 1;
                Assert.Equal("e-5", Find<Label>(main, "k_index").Text);
                // A cleared selection (index -1) empties the suffix label.
                Find<ComboBox>(main, "unit_18b20").SelectedIndex = -1;
                Assert.Equal("", Find<Label>(main, "k_index").Text);

                Find<ComboBox>(main, "unit_2431").SelectedIndex = 3;
                foreach (string name in new[] { "a_index", "b_index", "c_index" })
                    Assert.Equal("e-3", Find<Label>(main, name).Text);
                Find<ComboBox>(main, "unit_2431").SelectedIndex = -1;
                foreach (string name in new[] { "a_index", "b_index", "c_index" })
                    Assert.Equal("", Find<Label>(main, name).Text);
            }
        }

        [Fact]
        public void FactorBoxesLetThroughDigitsAndOneInnerDot()
        {
            using (Main main = new Main())
            {
                TextBox k = Find<TextBox>(main, "k_18b20");
                Assert.False(Refused(k, '7'));
                Assert.True(Refused(k, 'x'));
                // A dot is refused while the box is empty, and again at 536 once the text already
                // holds one.
                Assert.True(Refused(k, '.'));
                k.Text = "1.5";
                Assert.True(Refused(k, '.'));
            }
        }
    }
}
