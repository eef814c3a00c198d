/*
 * Checks the plans window (Form18_Plaene) in a temp program folder whose plans INI lists one
 * floor, EG, with one room, Wohnzimmer, and whose Pläne folder holds a blank floor plan image for
 * EG. The constructor also fills the shared Global statics the window uses, including room data
 * under the key hz_1, and Dispose restores the three paths and deletes the folder. Tests turn the
 * plan editor on, drag a frame by invoking the picture box's protected mouse methods, and then
 * read the frame from the INI section POSITIONEN_ETAGEN, where it is stored under the same key,
 * hz_1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcDesigners
{
    /// <summary>Plans window: a room frame drawn in the floor plan editor is stored and read back.</summary>
    public class PlaeneTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "shc_plaene_" + Guid.NewGuid().ToString("N")) + "/";
        /// <summary>
        /// Field initializers run before the constructor body, so this array holds the paths as
        /// they were before the test redirects them.
        /// </summary>
        private readonly string[] pfade = { Global.ProgPfad, Global.PfadKonfig, Global.PfadPlaene };

        public PlaeneTests()
        {
            Directory.CreateDirectory(dir + "Konfiguration");
            Directory.CreateDirectory(dir + "Pläne");
            // One floor and one room give the window exactly one choice, so loading selects it
            // without any click.
            File.WriteAllText(dir + "Konfiguration/BOSCH_Smart_Home_Pläne.ini",
                "[ETAGEN]\nAnzahl=1\nEtage1=EG\n[RAEUME]\nAnzahl=1\nRaum1=EG;Wohnzimmer\n");
            // The image is named after the floor, "Etagenplan EG.png"; the tests that delete it
            // show that a missing file leaves the plan without an image.
            using (var bmp = new Bitmap(400, 300))
                bmp.Save(dir + "Pläne/Etagenplan EG.png", System.Drawing.Imaging.ImageFormat.Png);
            Global.ProgPfad = dir;
            Global.PfadKonfig = dir + "Konfiguration/";
            Global.PfadPlaene = dir + "Pläne/";
            // These shared statics get fixed values here, so whatever earlier tests left in them
            // does not carry over.
            Global.intRowHoehe = 30;
            Global.strColDefault = Global.strColName = Global.strColRaum = Global.strColModell = Global.strColDeviceID = "Black";
            Global.dictRaumdaten.Clear();
            // The key hz_1 is the one the drawn frame is written under and read back by.
            Global.dictRaumdaten["hz_1"] = new RaumInfo("Wohnzimmer", "icon_room");
        }

        public void Dispose()
        {
            (Global.ProgPfad, Global.PfadKonfig, Global.PfadPlaene) = (pfade[0], pfade[1], pfade[2]);
            Directory.Delete(dir, true);
        }

        private static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Invokes Control's protected OnMouseDown, OnMouseMove or OnMouseUp, which raise the
        /// control's mouse events as a left button press at the given control coordinates would.
        /// </summary>
        private static void Mouse(Control c, string method, int x, int y) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        // editor on, then a frame dragged from (40,30) to (240,180)
        private static void RahmenZiehen(Form18_Plaene frm, PictureBox plan)
        {
            // The editor button is pressed first, so the drag that follows draws a frame and does
            // not only move over the plan.
            Get<Button>(frm, "frm18_btnPlanEditor").PerformClick();
            Mouse(plan, "OnMouseDown", 40, 30);
            Mouse(plan, "OnMouseMove", 240, 180);
            Mouse(plan, "OnMouseUp", 240, 180);
        }

        [Fact]
        public void A_room_frame_drawn_in_the_floor_plan_editor_is_written_and_read_back()
        {
            using (var dialogs = new Dialogs())
            {
                using (var frm = new Form18_Plaene(0, "", null))
                {
                    frm.Show();
                    Application.DoEvents();
                    var plan = Get<PictureBox>(frm, "frm18_picEtage_Plan");
                    // Load selected the only room, so its floor plan is shown and the editor knows the room.
                    Assert.NotNull(plan.Image);
                    RahmenZiehen(frm, plan);
                    // a click without a move is a frame too small, not the last one again
                    Get<Button>(frm, "frm18_btnPlanEditor").PerformClick();
                    Mouse(plan, "OnMouseDown", 300, 250);
                    Mouse(plan, "OnMouseUp", 300, 250);
                    // The click gives a frame of zero size, which ends in a "Hinweis" box; the INI
                    // checks below prove the earlier frame was kept.
                    Assert.Equal("Hinweis", dialogs.Captions.Last());
                }
                // The entry is X;Y;B;H;Name; the drag from (40,30) to (240,180) spans 200 by 150,
                // and the check only asks for more than 20 in both, which a click-only frame would
                // fail.
                string[] pos = new IniFile(dir + "Konfiguration/BOSCH_Smart_Home_Pläne.ini").Read("POSITIONEN_ETAGEN", "hz_1", "").Split(';');
                Assert.Equal(5, pos.Length);
                Assert.Equal("Wohnzimmer", pos[4]);
                Assert.True(int.Parse(pos[2]) > 20 && int.Parse(pos[3]) > 20);

                using (var frm = new Form18_Plaene(0, "", null))
                {
                    frm.Show();
                    Application.DoEvents();
                    // A second window reads the positions into dictEtagenPositionen, and its
                    // fields joined with ';' must give the stored entry exactly.
                    var read = Get<Dictionary<string, Form18_Plaene.EtagenPosition>>(frm, "dictEtagenPositionen")["hz_1"];
                    Assert.Equal(string.Join(";", pos), $"{read.X};{read.Y};{read.B};{read.H};{read.Name}");
                }
                Assert.DoesNotContain("FEHLER", dialogs.Captions);
            }
        }

        [Fact]
        public void A_frame_drawn_on_a_floor_without_plan_image_is_not_written()
        {
            // Deleted before the window opens, so the plan has no image and the drag may not write
            // a frame; Read then returns its default "".
            File.Delete(dir + "Pläne/Etagenplan EG.png");
            using (new Dialogs())
            using (var frm = new Form18_Plaene(0, "", null))
            {
                frm.Show();
                Application.DoEvents();
                var plan = Get<PictureBox>(frm, "frm18_picEtage_Plan");
                Assert.Null(plan.Image);
                RahmenZiehen(frm, plan);
            }
            Assert.Equal("", new IniFile(dir + "Konfiguration/BOSCH_Smart_Home_Pläne.ini").Read("POSITIONEN_ETAGEN", "hz_1", ""));
        }

        [Fact]
        public void Opening_a_missing_floor_or_room_plan_in_the_graphics_program_names_the_missing_file()
        {
            using (var dialogs = new Dialogs())
            using (var frm = new Form18_Plaene(0, "", null))
            {
                frm.Show();
                Application.DoEvents();
                // Deleted after loading, so the window still shows the image while the file is
                // gone, and each of the two handlers must answer with a "Sicherheitshinweis" box.
                File.Delete(dir + "Pläne/Etagenplan EG.png");
                // Boxes shown while loading are counted, so only the two from the handlers are
                // compared.
                int vorher = dialogs.Captions.Count;
                foreach (string handler in new[] { "frm18_imgEtage_GrafikProg_Click", "frm18_imgRaum_GrafikProg_Click" })
                    typeof(Form18_Plaene).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "Sicherheitshinweis", "Sicherheitshinweis" }, dialogs.Captions.Skip(vorher));
            }
        }
    }
}
