using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcRelayMail
{
    // Menu Relaiskarte of the main window and the Options tab Relais, against the relay card
    // (module ID 14) that the DeLib stand-in simulates.
    public class RelaiskarteTests
    {
        static T Feld<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        static string Relais(uint nr) => RelaisFkt.Relaiskarte(11, 14u, nr, "");

        static Bitmap Farbe(Color c)
        {
            var bmp = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(bmp)) g.Clear(c);
            return bmp;
        }

        [Fact]
        public void Menu_and_options_tab_switch_the_relays_that_the_card_reads_back()
        {
            string sound = Path.Combine(Path.GetTempPath(), "shc_relais_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(sound);
            File.WriteAllText(sound + "Alarm01.wav", "");
            Global.ProgPfad = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            using var main = new Form1_Main();
            // the LED images are blank placeholders: give the two the handlers use a colour
            var leds = Feld<ImageList>(main, "frm1_imgListLED");
            leds.Images.Clear();
            leds.Images.Add("led_rot_ohne_hg.png", Farbe(Color.Red));
            leds.Images.Add("led_grün_ohne_hg.png", Farbe(Color.Lime));
            string pfadSound = Global.PfadSound;
            Color Led(string item) => ((Bitmap)Feld<ToolStripMenuItem>(main, item).Image).GetPixel(8, 8);
            try
            {
                Feld<ToolStripMenuItem>(main, "frm1_menuRelais_AlleAus").PerformClick();
                Feld<ToolStripMenuItem>(main, "frm1_menuRelais_Test3").PerformClick();
                Assert.Equal(("1", "0"), (Relais(3), Relais(4)));
                Assert.Equal(Color.Lime.ToArgb(), Led("frm1_menuRelais_Test3").ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Led("frm1_menuRelais_Test4").ToArgb());
                Feld<ToolStripMenuItem>(main, "frm1_menuRelais_Test3").PerformClick();
                Assert.Equal("0", Relais(3));
                Assert.Equal(Color.Red.ToArgb(), Led("frm1_menuRelais_Test3").ToArgb());
                Feld<ToolStripMenuItem>(main, "frm1_menuRelais_AlleEin").PerformClick();
                Assert.Equal(("1", "1"), (Relais(1), Relais(8)));
                Assert.Equal(Color.Lime.ToArgb(), Led("frm1_menuRelais_Test8").ToArgb());
                Feld<ToolStripMenuItem>(main, "frm1_menuRelais_Test6").PerformClick();

                // the toolbar button opens the Options on tab Relais; its load reads the relays back
                Global.bolRelaisAktiv = true;
                (pfadSound, Global.PfadSound) = (Global.PfadSound, sound);
                using var dialogs = new Dialogs();
                using var opt = new Form2_Optionen(3, "", main);
                opt.Show();
                CheckBox Box(int nr) => Feld<CheckBox>(opt, "frm2_chkRelais_Test" + nr);
                Assert.Equal("Relaiskarte", Feld<TabControl>(opt, "frm2_tabReiter").SelectedTab.Text);
                Assert.Equal((true, false), (Box(5).Checked, Box(6).Checked));
                Box(2).Checked = false;
                Assert.Equal(("0", "1"), (Relais(2), Relais(1)));
                Feld<Button>(opt, "frm2_btnRelais_AlleAus").PerformClick();
                Assert.Equal(("0", "0"), (Relais(1), Relais(8)));
                Assert.False(Box(1).Checked);
                Box(7).Checked = true;
                Assert.Equal(("1", "0"), (Relais(7), Relais(6)));
                Feld<Button>(opt, "frm2_btnRelais_AlleEin").PerformClick();
                Assert.Equal(("1", "1"), (Relais(2), Relais(6)));
                Feld<Button>(opt, "frm2_btnRelais_Version").PerformClick();
                Feld<ToolStripMenuItem>(main, "frm1_menuRelais_Status").PerformClick();
                Assert.Equal(new[] { "Relaiskarte", "Relaiskarte" }, dialogs.Captions);
            }
            finally
            {
                (Global.bolRelaisAktiv, Global.PfadSound) = (false, pfadSound);
                Directory.Delete(sound, true);
            }
        }
    }
}
