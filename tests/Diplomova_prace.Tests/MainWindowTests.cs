using System.Windows.Forms;
using Diplomová_práce;
using Xunit;

public class MainWindowTests
{
    const string Page = "<html><head><title>Stránka o webu</title><script>var a = 1;</script></head>\n"
        + "<body><h1>Nadpis</h1>\n<p>Žluťoučký&nbsp;kůň &amp; web</p><script>psat();</script>\n"
        + "<div>Druhý<br>řádek</div>\n<span>Bez\tslova</span></body></html>";

    [Fact]
    public void FileIsTurnedIntoTitleAndPlainText()
    {
        var window = new MainWindow();
        Window.Process(window, true, Window.WritePage(Page));

        Assert.Equal("Stránka o webu", Window.Field<TextBox>(window, "textBoxTitulek").Text);
        Assert.Equal("Nadpis\r\nŽluťoučký kůň & web\r\n\r\nDruhý\r\nřádek\r\n\r\nBezslova",
            Window.Field<RichTextBox>(window, "richTextBoxVystup").Text);
        Assert.True(Window.Field<Button>(window, "buttonZiskat").Enabled);
    }
}
