/*
 * Tests MainWindow's conversion, filtering and saving by calling its private handlers through
 * reflection with the Window helper. Each test writes a page to a temp file and runs the worker's
 * job on the test thread. It then reads the private controls.
 */
using System.IO;
using System.Windows.Forms;
using Diplomová_práce;
using Xunit;

public class MainWindowTests
{
    /// <summary>
    /// The page mixes script and style in both head and body, along with entities, a br, a tab and
    /// line breaks, so the expected output shows what is dropped and what becomes text.
    /// </summary>
    const string Page = "<html><head><title>Stránka o webu</title><script>var a = 1;</script></head>\n"
        + "<body><style>/* první */</style><h1>Nadpis</h1>\n<p>Žluťoučký&nbsp;kůň &amp; web</p><script>psat();</script>\n"
        + "<div>Druhý<br>řádek</div>\n<span>Bez\tslova</span><style>/* druhý */</style></body></html>";

    [Fact]
    public void FileIsTurnedIntoTitleAndPlainText()
    {
        var window = new MainWindow();
        Window.Process(window, true, Window.WritePage(Page));

        Assert.Equal("Stránka o webu", Window.Field<TextBox>(window, "textBoxTitulek").Text);
        // Traced result: &nbsp; becomes a space, &amp; becomes an ampersand and br becomes CRLF.
        // The tab between Bez and slova is dropped, which joins the two words, and no script or
        // style content appears.
        Assert.Equal("Nadpis\r\nŽluťoučký kůň & web\r\n\r\nDruhý\r\nřádek\r\n\r\nBezslova",
            Window.Field<RichTextBox>(window, "richTextBoxVystup").Text);
        Assert.True(Window.Field<Button>(window, "buttonZiskat").Enabled);
    }

    /// <summary>
    /// Types an expression, runs the filter handler with a null sender and null args, and returns
    /// what the output box then shows.
    /// </summary>
    static string Filter(MainWindow window, string expression)
    {
        Window.Field<TextBox>(window, "textBoxVyraz").Text = expression;
        Window.Call(window, "buttonFiltrovat_Click", null, null);
        return Window.Field<RichTextBox>(window, "richTextBoxVystup").Text;
    }

    [Fact]
    public void FilterKeepsTheCheckedElementsThatMatchAndZrusitBringsBackTheText()
    {
        var window = new MainWindow();
        Window.Process(window, true, Window.WritePage(Page));
        string full = Window.Field<RichTextBox>(window, "richTextBoxVystup").Text;

        // "druhý | bez" keeps both the div and the span, so | works as or, and lower case still
        // matches Druhý. "(nadpis | kůň) & web" drops the h1 because Nadpis lacks web.
        Assert.Equal("Druhý\r\nřádek\r\n\r\nBezslova", Filter(window, "druhý | bez"));
        Assert.Equal("Žluťoučký kůň & web", Filter(window, "(nadpis | kůň) & web"));
        Assert.Equal("Žluťoučký kůň & web", Filter(window, "žluť_ kůň"));
        Window.Call(window, "buttonZrusitFiltr_Click", null, null);
        Assert.Equal(full, Window.Field<RichTextBox>(window, "richTextBoxVystup").Text);
    }

    [Fact]
    public void SaveWritesTheOutputToTheFileChosenBefore()
    {
        var window = new MainWindow();
        Window.Process(window, true, Window.WritePage("<html><body><p>Kůň úpěl</p></body></html>"));
        string path = Path.GetTempFileName();
        // Presetting saved and filename makes the save handler write straight to this path. The
        // test later expects saved to be 0.
        Window.Set(window, "saved", 1);
        Window.Set(window, "filename", path);

        Window.Call(window, "mainMenuSouborUlozit_Click", null, null);

        Assert.Equal("Kůň úpěl", File.ReadAllText(path));

        // Filtering still works on the saved output, and saved is checked only after both steps.
        Assert.Equal("Kůň úpěl", Filter(window, "kůň"));
        Assert.Equal(0, Window.Field<int>(window, "saved"));
    }

    [Fact]
    public void SaveThatFailsShowsTheErrorAndLeavesTheWorkUnsaved()
    {
        var window = new MainWindow();
        Window.Process(window, true, Window.WritePage("<html><body><p>Plain text</p></body></html>"));
        Window.Set(window, "saved", 1);
        // The random directory is never created, so writing out.txt fails.
        Window.Set(window, "filename", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "out.txt"));

        string shown = null;
        Window.InDialog<Form>(() => Window.Call(window, "mainMenuSouborUlozit_Click", null, null), message =>
        {
            shown = message.Text;
            message.Close();
        });

        // The error dialog's caption equals the main window's Text, and saved falls to 0 even
        // though nothing was written.
        Assert.Equal(window.Text, shown);
        Assert.Equal(0, Window.Field<int>(window, "saved"));
    }
}
