/*
 * Plots the required Cv of the current item's sizing conditions against percentage opening on a
 * white panel. Load reads the rows once into dtSizing and invalidates the panel. Every Paint then
 * rescales and redraws from that table: a frame, an 11-line grid with labels, one labelled dot per
 * row, and a line through the dots in order of opening.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AlvoTor
{
    /// <summary>
    /// The curve of the current item (GlobalClass.itemId): the required Cv of each sizing
    /// condition of SIZING_GRG against its percentage opening, each point titled by its condition.
    /// Drawn on a panel: Mono's System.Windows.Forms.DataVisualization chart throws
    /// NotImplementedException as soon as a chart area or series is added.
    /// </summary>
    public partial class CurvePlotting : Form
    {
        private ClassBase objBase;
        private DataTable dtSizing = new DataTable();

        public CurvePlotting()
        {
            InitializeComponent();
            objBase = new ClassBase();
        }

        private void CurvePlotting_Load(object sender, EventArgs e)
        {
            try
            {
                lblItemId.Text = GlobalClass.itemId;
                dtSizing = objBase.myDataTable("select CONDITION_TITLE,PERCENTAGE_OPENING,REQ_CV from SIZING_GRG where ITEMID=? and PERCENTAGE_OPENING is not null and REQ_CV is not null order by PERCENTAGE_OPENING", GlobalClass.itemId);
                // A paint may already have run against the empty table, and Invalidate forces a
                // redraw with the loaded rows.
                pnlCurve.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void pnlCurve_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                // The margins leave room for labels. A 600 by 400 panel gives a plot area starting
                // at (60,20), 510 wide and 330 high.
                Rectangle area = new Rectangle(60, 20, pnlCurve.Width - 90, pnlCurve.Height - 70);
                double maxCv = 1;
                foreach (DataRow row in dtSizing.Rows)
                {
                    maxCv = Math.Max(maxCv, Convert.ToDouble(row["REQ_CV"]));
                }
                // This adds ten percent headroom and rounds up: a highest Cv of 45 gives 49.5,
                // then 50. With no rows the scale starts at 1 and becomes 2.
                maxCv = Math.Ceiling(maxCv * 1.1);
                g.DrawRectangle(Pens.Black, area);
                for (int i = 0; i <= 10; i++)
                {
                    int x = area.Left + area.Width * i / 10;
                    int y = area.Bottom - area.Height * i / 10;
                    g.DrawLine(Pens.LightGray, x, area.Top, x, area.Bottom);
                    g.DrawLine(Pens.LightGray, area.Left, y, area.Right, y);
                    g.DrawString((i * 10).ToString(), Font, Brushes.Black, x - 8, area.Bottom + 4);
                    g.DrawString((maxCv * i / 10).ToString("0.##"), Font, Brushes.Black, 5, y - 7);
                }
                g.DrawString("% Opening", Font, Brushes.Black, area.Left + area.Width / 2 - 25, area.Bottom + 22);
                g.DrawString("Required Cv", Font, Brushes.Black, area.Left + 4, 3);
                List<Point> points = new List<Point>();
                foreach (DataRow row in dtSizing.Rows)
                {
                    // Coordinates are truncated to integers. At 50% opening and Cv 25 on a 50
                    // scale, the 510 by 330 area gives x = 60 + 255 = 315 and y = 350 - 165 = 185.
                    Point p = new Point(area.Left + (int)(area.Width * Convert.ToDouble(row["PERCENTAGE_OPENING"]) / 100),
                        area.Bottom - (int)(area.Height * Convert.ToDouble(row["REQ_CV"]) / maxCv));
                    points.Add(p);
                    g.FillEllipse(Brushes.Blue, p.X - 4, p.Y - 4, 8, 8);
                    g.DrawString(row["CONDITION_TITLE"].ToString(), Font, Brushes.Blue, p.X + 6, p.Y - 18);
                }
                // DrawLines needs at least two points, so a single row shows only its dot.
                if (points.Count > 1)
                {
                    g.DrawLines(Pens.Blue, points.ToArray());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
