/*
 * Shows a bar chart of word counts taken from a MainWindow. The constructor stores that window and
 * draws at once. The drawing reads either the cetnost or the cetnostVlastni dictionary and the
 * chart settings from it. drawGraph runs only from the constructor, so later changes in the main
 * window appear only in a newly opened window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace Diplomová_práce
{
    public class OccurrenceWindow : Form
    {
        private ZedGraphControl zedGraphControlCetnost;
        private MainWindow mainw;

        private void InitializeComponent()
        {
            this.zedGraphControlCetnost = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControlCetnost
            // 
            this.zedGraphControlCetnost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControlCetnost.Name = "zedGraphControlCetnost";
            this.zedGraphControlCetnost.TabIndex = 0;
            // 
            // OccurrenceWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.zedGraphControlCetnost);
            this.MinimizeBox = false;
            this.Name = "OccurrenceWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Četnost slov";
            this.ResumeLayout(false);
        }

        public OccurrenceWindow(MainWindow mainw)
        {
            InitializeComponent();
            // mainw must be set before drawGraph runs, because all of its data comes from this
            // window.
            this.mainw = mainw;
            drawGraph();
        }

        /// <summary>
        /// Draws one bar per word: the cfg_cetnostLimit most frequent words of cetnost, most
        /// frequent first, or every custom word of cetnostVlastni in the custom mode.
        /// </summary>
        private void drawGraph()
        {
            // cfg_cetnostRBtn 0 picks the top words. Any other value shows every custom word.
            List<KeyValuePair<string, int>> slova = (mainw.cfg_cetnostRBtn == 0)
                ? mainw.cetnost.OrderByDescending(x => x.Value).Take(mainw.cfg_cetnostLimit).ToList()
                : mainw.cetnostVlastni.ToList();

            GraphPane pane = zedGraphControlCetnost.GraphPane;
            pane.Title.Text = (mainw.cfg_cetnostRBtn == 0) ? "Nejčetnější slova v textu" : "Výskyt vlastních výrazů v textu";
            pane.XAxis.Title.Text = "Slovo";
            pane.YAxis.Title.Text = "Počet výskytů";
            pane.XAxis.Type = AxisType.Text;
            pane.XAxis.Scale.TextLabels = slova.Select(x => x.Key).ToArray();
            // Every bar gets its word, turned upright so that long words do not overlap.
            pane.XAxis.Scale.MajorStep = 1;
            pane.XAxis.Scale.FontSpec.Angle = 90;
            pane.Legend.IsVisible = false;

            // With null x values the bars sit at ordinal positions, so the bar at index i lines up
            // with TextLabels[i].
            BarItem bar = pane.AddBar("Četnost", null, slova.Select(x => (double)x.Value).ToArray(), mainw.cfg_barvaGrafu);
            bar.Bar.Fill = new Fill(mainw.cfg_barvaGrafu);
            // AxisChange must run before CreateBarLabels so the labels are placed on the final
            // scale. The "f0" format prints counts without decimals, for example 3.
            zedGraphControlCetnost.AxisChange();
            BarItem.CreateBarLabels(pane, false, "f0");
        }
    }
}
