/*
 * Tests the word-count chart. Each test processes a small page and builds an OccurrenceWindow from
 * the main window. It then reads the bar labels, heights, colour and value labels from the single
 * ZedGraph control.
 */
using System.Drawing;
using System.Linq;
using Diplomová_práce;
using Xunit;
using ZedGraph;

public class OccurrenceWindowTests
{
    /// <summary>
    /// Traced counts: kos 3, with Kos folded into kos; pes 2; lev, a and je 1 each.
    /// </summary>
    const string Page = "<html><body><p>Kos kos kos pes pes lev a je</p></body></html>";

    static GraphPane Chart(MainWindow window)
    {
        Window.Process(window, true, Window.WritePage(Page));
        return new OccurrenceWindow(window).Controls.OfType<ZedGraphControl>().Single().GraphPane;
    }

    static double[] Values(GraphPane pane)
    {
        CurveItem bars = pane.CurveList.Single();
        return Enumerable.Range(0, bars.Points.Count).Select(i => bars.Points[i].Y).ToArray();
    }

    [Fact]
    public void ChartShowsTheMostFrequentWordsFirstInTheChosenColour()
    {
        var window = new MainWindow();
        // A limit of 2 keeps kos and pes and drops the three words tied at 1.
        window.cfg_cetnostLimit = 2;
        window.cfg_barvaGrafu = Color.Blue;
        GraphPane pane = Chart(window);

        Assert.Equal(new[] { "kos", "pes" }, pane.XAxis.Scale.TextLabels);
        Assert.Equal(new double[] { 3, 2 }, Values(pane));
        Assert.Equal(Color.Blue, ((BarItem)pane.CurveList[0]).Bar.Fill.Color);
        // CreateBarLabels adds one TextObj per bar, with text formatted as f0.
        Assert.Equal(new[] { "3", "2" }, pane.GraphObjList.OfType<TextObj>().Select(t => t.Text));
    }

    [Fact]
    public void ChartOfCustomWordsShowsEachWordWithItsCount()
    {
        var window = new MainWindow();
        window.cfg_cetnostRBtn = 1;
        window.cetnostVlastni.Add("kos", 0);
        window.cetnostVlastni.Add("vlk", 0);
        GraphPane pane = Chart(window);

        Assert.Equal(new[] { "kos", "vlk" }, pane.XAxis.Scale.TextLabels);
        // vlk never occurs in the page, yet it still gets a bar of height 0.
        Assert.Equal(new double[] { 3, 0 }, Values(pane));
    }
}
