/*
 * Tests loading pages over HTTP and choosing their charset. ProcessServed encodes the HTML with
 * the given charset and serves it from a PageServer. It runs the worker's job on the test thread,
 * so the page is fetched before the server is disposed.
 */
using System.Text;
using System.Windows.Forms;
using Diplomová_práce;
using Xunit;

public class UrlTests
{
    static MainWindow ProcessServed(MainWindow window, string html, string encoding)
    {
        using (var server = new PageServer(Encoding.GetEncoding(encoding).GetBytes(html)))
        {
            Window.Process(window, false, server.Address);
        }
        return window;
    }

    [Fact]
    public void PageFromUrlIsDecodedWithTheCharsetOfItsMetaTag()
    {
        var window = ProcessServed(new MainWindow(),
            "<html><head><meta charset=\"utf-8\"><title>Žluťoučký kůň</title></head><body><p>Úpěl ďábelské ódy.</p></body></html>",
            "utf-8");

        Assert.Equal("Žluťoučký kůň", Window.Field<TextBox>(window, "textBoxTitulek").Text);
        Assert.Equal("Úpěl ďábelské ódy.", Window.Field<RichTextBox>(window, "richTextBoxVystup").Text);
    }

    [Fact]
    public void CharsetIsReadFromBothFormsOfTheMetaTagInAnyCase()
    {
        var window = new MainWindow();

        // getCharset writes its result to the private charset field. It reads both a charset
        // attribute and charset= inside an http-equiv content value, and skips meta tags that have
        // neither. The third case shows the value comes back lower-cased.
        Window.Call(window, "getCharset", "<head><meta name=\"x\"><meta charset=\"iso-8859-2\"></head>");
        Assert.Equal("iso-8859-2", Window.Field<string>(window, "charset"));
        Window.Call(window, "getCharset", "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
        Assert.Equal("windows-1250", Window.Field<string>(window, "charset"));
        Window.Call(window, "getCharset", "<META CHARSET=UTF-8>");
        Assert.Equal("utf-8", Window.Field<string>(window, "charset"));
    }

    [Fact]
    public void CharsetChosenInSettingsIsUsedInsteadOfThePages()
    {
        var window = new MainWindow();
        // The bytes are windows-1250 while the meta tag claims utf-8, so correct Czech output
        // shows the setting overrides the tag.
        window.cfg_znakovaSada = "windows-1250";
        ProcessServed(window, "<html><head><meta charset=\"utf-8\"></head><body><p>Kůň úpěl.</p></body></html>", "windows-1250");

        Assert.Equal("Kůň úpěl.", Window.Field<RichTextBox>(window, "richTextBoxVystup").Text);
    }
}
