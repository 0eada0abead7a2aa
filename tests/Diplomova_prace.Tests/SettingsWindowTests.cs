/*
 * Checks that the settings dialog changes the main window only when OK is pressed. OpenSettings
 * opens the dialog modally through the menu handler and hands the open SettingsWindow to a
 * callback. The callback must click OK or Storno, because otherwise the modal call never returns.
 */
using System.Linq;
using System.Windows.Forms;
using Diplomová_práce;
using Xunit;

public class SettingsWindowTests
{
    static void OpenSettings(MainWindow window, System.Action<SettingsWindow> use)
    {
        Window.InDialog(() => Window.Call(window, "mainMenuNastrojeNastaveni_Click", null, null), use);
    }

    [Fact]
    public void OkAppliesTheSettingsAndStornoLeavesThem()
    {
        var window = new MainWindow();
        OpenSettings(window, settings =>
        {
            Assert.True(Window.Field<CheckBox>(settings, "checkBoxTitulek").Checked);
            Window.Field<CheckBox>(settings, "checkBoxTitulek").Checked = false;
            Window.Field<CheckBox>(settings, "checkBoxZalamovani").Checked = false;
            Window.Field<TabControl>(settings, "tabControlNastaveni").SelectedIndex = 1;
            Window.Field<RadioButton>(settings, "radioButtonCetnostVlastni").Checked = true;
            // The word is typed with spaces and a capital and is stored as kos, so adding trims it
            // and lower-cases it.
            Window.Field<TextBox>(settings, "textBoxVlastniVyraz").Text = " Kos ";
            Window.Field<Button>(settings, "buttonCetnostVlastniPridat").PerformClick();
            Window.Field<Button>(settings, "okButton").PerformClick();
        });

        // Clearing the title checkbox puts the output box at Top 20, and clearing wrapping turns
        // WordWrap off.
        Assert.Equal(20, Window.Field<RichTextBox>(window, "richTextBoxVystup").Top);
        Assert.False(Window.Field<RichTextBox>(window, "richTextBoxVystup").WordWrap);
        Assert.Equal(1, window.cfg_cetnostRBtn);
        Assert.Equal(new[] { "kos" }, window.cetnostVlastni.Keys);

        OpenSettings(window, settings =>
        {
            // The reopened dialog shows the saved choice rather than the default checked state.
            Assert.False(Window.Field<CheckBox>(settings, "checkBoxTitulek").Checked);
            Window.Field<CheckBox>(settings, "checkBoxTitulek").Checked = true;
            Window.Field<Button>(settings, "stornoButton").PerformClick();
        });

        // Storno discards the re-checked title box: cfg_title stays 0 and the output box keeps Top
        // 20.
        Assert.Equal(0, window.cfg_title);
        Assert.Equal(20, Window.Field<RichTextBox>(window, "richTextBoxVystup").Top);
    }
}
