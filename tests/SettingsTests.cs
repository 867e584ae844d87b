/*
 * Checks the settings dialog's memory and validation: confirmed values reach Sunpou and reappear
 * in the next dialog, a snapshot restores whatever still fits each control, and a non-numeric
 * field stops the confirm before anything is stored.
 */
using System.Windows.Forms;
using Xunit;
using static BradaBex.Tests.Helpers;

namespace BradaBex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ConfirmedValuesAreStoredAndShownAgain()
        {
            Form1 main = Start();
            Form2 dlg = OpenSettings(main);
            Find<TextBox>(dlg, "Ji_wari_textBox").Text = "10";
            Find<TextBox>(dlg, "Tawami_textBox").Text = "0.2";
            Find<ComboBox>(dlg, "Taruki_sin_comboBox").SelectedIndex = 1;
            Find<RadioButton>(dlg, "radioButton1").Checked = true;
            Click(dlg, "ok_button");

            // Confirming closes the dialog, which disposes it.
            Assert.True(dlg.IsDisposed);
            Assert.Equal(10, Form2.Sunpou.Ji_wari);
            Assert.Equal(0.2, Form2.Sunpou.Tawami);
            Assert.Equal(1, Form2.Sunpou.Taruki_sin);
            Assert.Equal(1, GlobalVar.Noki);

            // The new instance restores from the static snapshot the first one saved.
            Form2 again = OpenSettings(main);
            Assert.Equal("10", Find<TextBox>(again, "Ji_wari_textBox").Text);
            Assert.Equal(1, Find<ComboBox>(again, "Taruki_sin_comboBox").SelectedIndex);
            Assert.True(Find<RadioButton>(again, "radioButton1").Checked);
        }

        [Fact]
        public void AValueOutsideAControlsRangeLeavesItAndTheRestAreRestored()
        {
            Panel panel = new Panel();
            ComboBox combo = new ComboBox { Name = "combo" };
            combo.Items.AddRange(new object[] { "a", "b", "c" });
            combo.SelectedIndex = 2;
            CheckBox check = new CheckBox { Name = "check", Checked = true };
            panel.Controls.AddRange(new Control[] { combo, check });
            Property[] saved = ControlProperty.Get(panel.Controls);

            // Index 2 no longer exists, so the saved index cannot be applied; the combo keeps 1
            // while the check box is still restored, showing that one failure does not stop the
            // rest.
            combo.Items.RemoveAt(2);
            combo.SelectedIndex = 1;
            check.Checked = false;
            ControlProperty.Set(panel.Controls, saved);

            Assert.Equal(1, combo.SelectedIndex);
            Assert.True(check.Checked);
        }

        [Theory]
        [InlineData("Si", "", "支（垂木の間隔）")]
        [InlineData("Sorimoto", "2.5", "反り元（支数）")]
        public void AFieldThatIsNoNumberIsNamedAndNothingIsStored(string field, string text, string label)
        {
            Form1 main = Start();
            // Sample stores Kiamari 30; the dialog's 45 must not reach Sunpou.
            Sample(0, 10);
            Form2 dlg = OpenSettings(main);
            Find<TextBox>(dlg, "Kiamari_textBox").Text = "45";
            // An empty text fails double parsing, and 2.5 fails the whole-number check of
            // Sorimoto.
            Find<TextBox>(dlg, field + "_textBox").Text = text;

            Assert.Equal(label + "を数値で入力してください。", Message(() => Click(dlg, "ok_button")));
            Assert.False(dlg.IsDisposed);
            Assert.Equal(30, Form2.Sunpou.Kiamari);
            // Noki stays at the 0 that Start set, so the eave type was not stored either.
            Assert.Equal(0, GlobalVar.Noki);
        }
    }
}
