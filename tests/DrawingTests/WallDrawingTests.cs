using System.Drawing;
using System.Windows.Forms;
using KRea.DrawingLibrary;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using Xunit;

namespace DrawingTests
{
    /// <summary>
    /// The 2D drawing of the selected phase, as the drawing panel of the main form paints it.
    /// </summary>
    public class WallDrawingTests
    {
        private static int Count(Bitmap bitmap, Rectangle zone, Color color)
        {
            int count = 0;
            for (int x = zone.Left; x < zone.Right; x++)
                for (int y = zone.Top; y < zone.Bottom; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
                        count++;
            return count;
        }

        private static Color Shaded(Color color)
        {
            return Color.FromArgb((color.R * 165 + 127) / 255, (color.G * 165 + 127) / 255, (color.B * 165 + 127) / 255);
        }

        [Fact]
        public void The_drawing_panel_paints_the_wall_its_soils_the_water_and_the_anchor_of_the_phase()
        {
            Project project = ProjectFixture.NewProject();
            // The first phase anchors the wall at -1.5 on its right.
            Phase phase = project.DonneesProjet1.Phasage.Phases[1];
            ActionTirant tirant = new ActionTirant(phase);
            tirant.CoteApplication = EnumCoteParoi.Droite;
            tirant.NiveauApplication.Value = -1.5;
            tirant.Raideur.Value = 20000;
            tirant.Precontrainte.Value = 0;
            tirant.Angle.Value = 20;
            tirant.LongueurUtile.Value = 8;
            tirant.LongueurScellement.Value = 6;
            phase.Actions.Add(tirant);
            project.SelectedPhaseIndex = 1;
            // In demonstration, as the splash leaves the program (no licence here): the watermark's text crosses the drawing.
            ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
            try
            {
                using (var form = new Form { ClientSize = new Size(600, 400) })
                using (var panel = new DrawingPanel { Dock = DockStyle.Fill })
                using (var bitmap = new Bitmap(600, 400))
                {
                    form.Controls.Add(panel);
                    panel.InitPanel();
                    panel.ShowHideDrawingArea2(false);
                    form.Show();
                    Application.DoEvents();
                    panel.drawingArea1.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.drawingArea1.Size));

                    int middle = panel.drawingArea1.Width / 2;
                    var left = new Rectangle(0, 0, middle - 5, 400);
                    var right = new Rectangle(middle + 5, 0, middle - 5, 400);
                    // The wall: a grey band on the axis, from its head down to its foot.
                    Assert.True(Count(bitmap, new Rectangle(middle - 5, 0, 10, 400), Color.Gray) > 100);
                    // The anchor, drawn on its side (right) only.
                    Assert.True(Count(bitmap, right, Color.DarkGreen) > 50);
                    Assert.Equal(0, Count(bitmap, left, Color.DarkGreen));
                    // The soils on both sides, the excavated one lower: more soil on the right.
                    Color soil = project.DonneesProjet1.CouchesSol[0].Couleur;
                    Assert.True(Count(bitmap, right, soil) > Count(bitmap, left, soil));
                    Assert.True(Count(bitmap, left, soil) > 0);
                }
            }
            finally
            {
                ProtectionHelper.Protection = null;
                Project.ActiveProject = null;
            }
        }

        [Fact]
        public void A_moment_value_labelled_on_the_left_stays_left_of_the_wall()
        {
            Project project = ProjectFixture.NewProject();
            Phase phase = project.DonneesProjet1.Phasage.Phases[1];
            ActionMoment moment = new ActionMoment(phase);
            moment.NiveauApplication.Value = -1.5;
            moment.ValeurMoment.Value = 100;
            phase.Actions.Add(moment);
            project.SelectedPhaseIndex = 1;
            project.DrawingSettings.AddParametre(DrawingSettings.EnumEntityToDraw.MOMENT, DrawingSettings.EnumDataToDraw.ValeurMoment, DrawingSettings.EnumEmplacementToDraw.AGauche);
            try
            {
                using (var form = new Form { ClientSize = new Size(600, 400) })
                using (var panel = new DrawingPanel { Dock = DockStyle.Fill })
                using (var bitmap = new Bitmap(600, 400))
                {
                    form.Controls.Add(panel);
                    panel.InitPanel();
                    panel.ShowHideDrawingArea2(false);
                    form.Show();
                    Application.DoEvents();
                    panel.drawingArea1.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.drawingArea1.Size));

                    // The label, in the moment's magenta (smoothed), ends left of its point: none of it right of the symbol.
                    int middle = panel.drawingArea1.Width / 2, left = 0, right = 0;
                    for (int x = 0; x < bitmap.Width; x++)
                        for (int y = 0; y < bitmap.Height; y++)
                        {
                            Color pixel = bitmap.GetPixel(x, y);
                            if (pixel.R > pixel.G + 60 && pixel.B > pixel.G + 60)
                            {
                                if (x < middle - 20) left++;
                                if (x > middle + 20) right++;
                            }
                        }
                    Assert.Equal(0, right);
                    Assert.True(left > 0);
                }
            }
            finally
            {
                Project.ActiveProject = null;
            }
        }

        [Fact]
        public void Not_logged_in_the_drawing_carries_the_demonstration_watermark()
        {
            Project project = ProjectFixture.NewProject();
            // The splash's search for a licence: the dongle stand-in refuses it.
            ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
            try
            {
                Assert.False(ProtectionHelper.ConnectProtectionKRea());
                using (var form = new Form { ClientSize = new Size(600, 400) })
                using (var panel = new DrawingPanel { Dock = DockStyle.Fill })
                using (var bitmap = new Bitmap(600, 400))
                {
                    form.Controls.Add(panel);
                    panel.InitPanel();
                    panel.ShowHideDrawingArea2(false);
                    form.Show();
                    Application.DoEvents();
                    panel.drawingArea1.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.drawingArea1.Size));

                    // "Demonstration" in a translucent black (alpha 90) across the whole drawing: on the
                    // white background and on the soils alike.
                    var whole = new Rectangle(Point.Empty, panel.drawingArea1.Size);
                    Color soil = project.DonneesProjet1.CouchesSol[1].Couleur;
                    Assert.True(Count(bitmap, whole, Shaded(Color.White)) > 1000);
                    Assert.True(Count(bitmap, whole, Shaded(soil)) > 1000);
                }
            }
            finally
            {
                ProtectionHelper.Protection = null;
                Project.ActiveProject = null;
            }
        }
    }
}
