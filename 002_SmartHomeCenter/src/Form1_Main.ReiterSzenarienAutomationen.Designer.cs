using System.Drawing;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main
    {

        /// <summary>
        /// Image resource keys repeat the control names, so renaming a control means renaming its
        /// resource key too.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Main));
            frm1_imgBSH_FilterKamera.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterKamera.Image = (Image)resources.GetObject("frm1_imgBSH_FilterKamera.Image");
            frm1_imgBSH_FilterKamera.InitialImage = null;
            frm1_imgBSH_FilterKamera.Location = new Point(1281, 19);
            frm1_imgBSH_FilterKamera.Name = "frm1_imgBSH_FilterKamera";
            frm1_imgBSH_FilterKamera.Size = new Size(42, 42);
            frm1_imgBSH_FilterKamera.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterKamera.TabIndex = 803;
            frm1_imgBSH_FilterKamera.TabStop = false;
            frm1_imgBSH_FilterKamera.Tag = "True";
            frm1_imgBSH_FilterKamera.Click += frm1_imgBSH_FilterKamera_Click;
           
            frm1_imgBSH_FilterSchalter.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterSchalter.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterSchalter.Image = (Image)resources.GetObject("frm1_imgBSH_FilterSchalter.Image");
            frm1_imgBSH_FilterSchalter.InitialImage = null;
            frm1_imgBSH_FilterSchalter.Location = new Point(1226, 19);
            frm1_imgBSH_FilterSchalter.Name = "frm1_imgBSH_FilterSchalter";
            frm1_imgBSH_FilterSchalter.Size = new Size(42, 42);
            frm1_imgBSH_FilterSchalter.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterSchalter.TabIndex = 802;
            frm1_imgBSH_FilterSchalter.TabStop = false;
            frm1_imgBSH_FilterSchalter.Tag = "True";
            frm1_imgBSH_FilterSchalter.Click += frm1_imgBSH_FilterSchalter_Click;

            frm1_imgBSH_FilterLampen.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterLampen.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterLampen.Image = (Image)resources.GetObject("frm1_imgBSH_FilterLampen.Image");
            frm1_imgBSH_FilterLampen.InitialImage = null;
            frm1_imgBSH_FilterLampen.Location = new Point(1171, 19);
            frm1_imgBSH_FilterLampen.Name = "frm1_imgBSH_FilterLampen";
            frm1_imgBSH_FilterLampen.Size = new Size(42, 42);
            frm1_imgBSH_FilterLampen.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterLampen.TabIndex = 801;
            frm1_imgBSH_FilterLampen.TabStop = false;
            frm1_imgBSH_FilterLampen.Tag = "True";
            frm1_imgBSH_FilterLampen.Click += frm1_imgBSH_FilterLampen_Click;

            frm1_imgBSH_FilterBewegungsmelder.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterBewegungsmelder.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterBewegungsmelder.Image = (Image)resources.GetObject("frm1_imgBSH_FilterBewegungsmelder.Image");
            frm1_imgBSH_FilterBewegungsmelder.InitialImage = null;
            frm1_imgBSH_FilterBewegungsmelder.Location = new Point(1116, 19);
            frm1_imgBSH_FilterBewegungsmelder.Name = "frm1_imgBSH_FilterBewegungsmelder";
            frm1_imgBSH_FilterBewegungsmelder.Size = new Size(42, 42);
            frm1_imgBSH_FilterBewegungsmelder.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterBewegungsmelder.TabIndex = 799;
            frm1_imgBSH_FilterBewegungsmelder.TabStop = false;
            frm1_imgBSH_FilterBewegungsmelder.Tag = "True";
            frm1_imgBSH_FilterBewegungsmelder.Click += frm1_imgBSH_FilterBewegungsmelder_Click;

            frm1_imgBSH_FilterKeiner.BackColor = Color.Transparent;
            frm1_imgBSH_FilterKeiner.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterKeiner.Image = (Image)resources.GetObject("frm1_imgBSH_FilterKeiner.Image");
            frm1_imgBSH_FilterKeiner.InitialImage = null;
            frm1_imgBSH_FilterKeiner.Location = new Point(731, 19);
            frm1_imgBSH_FilterKeiner.Name = "frm1_imgBSH_FilterKeiner";
            frm1_imgBSH_FilterKeiner.Size = new Size(42, 42);
            frm1_imgBSH_FilterKeiner.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterKeiner.TabIndex = 798;
            frm1_imgBSH_FilterKeiner.TabStop = false;
            frm1_imgBSH_FilterKeiner.Click += frm1_imgBSH_FilterKeiner_Click;

            frm1_imgBSH_FilterAlle.BackColor = Color.Transparent;
            frm1_imgBSH_FilterAlle.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterAlle.Image = (Image)resources.GetObject("frm1_imgBSH_FilterAlle.Image");
            frm1_imgBSH_FilterAlle.InitialImage = null;
            frm1_imgBSH_FilterAlle.Location = new Point(676, 19);
            frm1_imgBSH_FilterAlle.Name = "frm1_imgBSH_FilterAlle";
            frm1_imgBSH_FilterAlle.Size = new Size(42, 42);
            frm1_imgBSH_FilterAlle.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterAlle.TabIndex = 797;
            frm1_imgBSH_FilterAlle.TabStop = false;
            frm1_imgBSH_FilterAlle.Click += frm1_imgBSH_FilterAlle_Click;

            frm1_imgBSH_FilterRelais.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterRelais.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterRelais.Image = (Image)resources.GetObject("frm1_imgBSH_FilterRelais.Image");
            frm1_imgBSH_FilterRelais.InitialImage = null;
            frm1_imgBSH_FilterRelais.Location = new Point(1061, 19);
            frm1_imgBSH_FilterRelais.Name = "frm1_imgBSH_FilterRelais";
            frm1_imgBSH_FilterRelais.Size = new Size(42, 42);
            frm1_imgBSH_FilterRelais.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterRelais.TabIndex = 796;
            frm1_imgBSH_FilterRelais.TabStop = false;
            frm1_imgBSH_FilterRelais.Tag = "True";
            frm1_imgBSH_FilterRelais.Click += frm1_imgBSH_FilterRelais_Click;

            frm1_imgBSH_FilterTwinguard.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterTwinguard.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterTwinguard.Image = (Image)resources.GetObject("frm1_imgBSH_FilterTwinguard.Image");
            frm1_imgBSH_FilterTwinguard.InitialImage = null;
            frm1_imgBSH_FilterTwinguard.Location = new Point(1006, 19);
            frm1_imgBSH_FilterTwinguard.Name = "frm1_imgBSH_FilterTwinguard";
            frm1_imgBSH_FilterTwinguard.Size = new Size(42, 42);
            frm1_imgBSH_FilterTwinguard.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterTwinguard.TabIndex = 795;
            frm1_imgBSH_FilterTwinguard.TabStop = false;
            frm1_imgBSH_FilterTwinguard.Tag = "True";
            frm1_imgBSH_FilterTwinguard.Click += frm1_imgBSH_FilterTwinguard_Click;

            frm1_imgBSH_FilterThermostat.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterThermostat.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterThermostat.Image = (Image)resources.GetObject("frm1_imgBSH_FilterThermostat.Image");
            frm1_imgBSH_FilterThermostat.InitialImage = null;
            frm1_imgBSH_FilterThermostat.Location = new Point(951, 19);
            frm1_imgBSH_FilterThermostat.Name = "frm1_imgBSH_FilterThermostat";
            frm1_imgBSH_FilterThermostat.Size = new Size(42, 42);
            frm1_imgBSH_FilterThermostat.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterThermostat.TabIndex = 794;
            frm1_imgBSH_FilterThermostat.TabStop = false;
            frm1_imgBSH_FilterThermostat.Tag = "True";
            frm1_imgBSH_FilterThermostat.Click += frm1_imgBSH_FilterThermostat_Click;

            frm1_imgBSH_FilterRollladen.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterRollladen.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterRollladen.Image = (Image)resources.GetObject("frm1_imgBSH_FilterRollladen.Image");
            frm1_imgBSH_FilterRollladen.InitialImage = null;
            frm1_imgBSH_FilterRollladen.Location = new Point(896, 19);
            frm1_imgBSH_FilterRollladen.Name = "frm1_imgBSH_FilterRollladen";
            frm1_imgBSH_FilterRollladen.Size = new Size(42, 42);
            frm1_imgBSH_FilterRollladen.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterRollladen.TabIndex = 793;
            frm1_imgBSH_FilterRollladen.TabStop = false;
            frm1_imgBSH_FilterRollladen.Tag = "True";
            frm1_imgBSH_FilterRollladen.Click += frm1_imgBSH_FilterRollladen_Click;

            frm1_imgBSH_FilterFensterTueren.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterFensterTueren.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterFensterTueren.Image = (Image)resources.GetObject("frm1_imgBSH_FilterFensterTueren.Image");
            frm1_imgBSH_FilterFensterTueren.InitialImage = null;
            frm1_imgBSH_FilterFensterTueren.Location = new Point(841, 19);
            frm1_imgBSH_FilterFensterTueren.Name = "frm1_imgBSH_FilterFensterTueren";
            frm1_imgBSH_FilterFensterTueren.Size = new Size(42, 42);
            frm1_imgBSH_FilterFensterTueren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterFensterTueren.TabIndex = 792;
            frm1_imgBSH_FilterFensterTueren.TabStop = false;
            frm1_imgBSH_FilterFensterTueren.Tag = "True";
            frm1_imgBSH_FilterFensterTueren.Click += frm1_imgBSH_FilterFensterTueren_Click;

            frm1_imgBSH_FilterZwischenstecker.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterZwischenstecker.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FilterZwischenstecker.Image = (Image)resources.GetObject("frm1_imgBSH_FilterZwischenstecker.Image");
            frm1_imgBSH_FilterZwischenstecker.InitialImage = null;
            frm1_imgBSH_FilterZwischenstecker.Location = new Point(786, 19);
            frm1_imgBSH_FilterZwischenstecker.Name = "frm1_imgBSH_FilterZwischenstecker";
            frm1_imgBSH_FilterZwischenstecker.Size = new Size(42, 42);
            frm1_imgBSH_FilterZwischenstecker.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FilterZwischenstecker.TabIndex = 791;
            frm1_imgBSH_FilterZwischenstecker.TabStop = false;
            frm1_imgBSH_FilterZwischenstecker.Tag = "True";
            frm1_imgBSH_FilterZwischenstecker.Click += frm1_imgBSH_FilterZwischenstecker_Click;

            frm1_imgBSH_Ping.BackColor = Color.Transparent;
            frm1_imgBSH_Ping.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_Ping.Image = (Image)resources.GetObject("frm1_imgBSH_Ping.Image");
            frm1_imgBSH_Ping.InitialImage = null;
            frm1_imgBSH_Ping.Location = new Point(184, 19);
            frm1_imgBSH_Ping.Name = "frm1_imgBSH_Ping";
            frm1_imgBSH_Ping.Size = new Size(42, 42);
            frm1_imgBSH_Ping.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_Ping.TabIndex = 790;
            frm1_imgBSH_Ping.TabStop = false;
            frm1_imgBSH_Ping.Click += frm1_menuBosch_ControllerPing_Click;

            frm1_imgBSH_Zertifikat.BackColor = Color.Transparent;
            frm1_imgBSH_Zertifikat.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_Zertifikat.Image = (Image)resources.GetObject("frm1_imgBSH_Zertifikat.Image");
            frm1_imgBSH_Zertifikat.InitialImage = null;
            frm1_imgBSH_Zertifikat.Location = new Point(130, 19);
            frm1_imgBSH_Zertifikat.Name = "frm1_imgBSH_Zertifikat";
            frm1_imgBSH_Zertifikat.Size = new Size(42, 42);
            frm1_imgBSH_Zertifikat.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_Zertifikat.TabIndex = 789;
            frm1_imgBSH_Zertifikat.TabStop = false;
            frm1_imgBSH_Zertifikat.Click += frm1_menuBosch_Zertifikat_Click;

            frm1_imgBSH_RollladenListe.BackColor = Color.Transparent;
            frm1_imgBSH_RollladenListe.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_RollladenListe.Image = (Image)resources.GetObject("frm1_imgBSH_RollladenListe.Image");
            frm1_imgBSH_RollladenListe.InitialImage = null;
            frm1_imgBSH_RollladenListe.Location = new Point(581, 19);
            frm1_imgBSH_RollladenListe.Name = "frm1_imgBSH_RollladenListe";
            frm1_imgBSH_RollladenListe.Size = new Size(42, 42);
            frm1_imgBSH_RollladenListe.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_RollladenListe.TabIndex = 788;
            frm1_imgBSH_RollladenListe.TabStop = false;
            frm1_imgBSH_RollladenListe.Click += frm1_menuBosch_RollladenListe_Click;

            frm1_imgBSH_FensterTuerenListe.BackColor = Color.Transparent;
            frm1_imgBSH_FensterTuerenListe.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_FensterTuerenListe.Image = (Image)resources.GetObject("frm1_imgBSH_FensterTuerenListe.Image");
            frm1_imgBSH_FensterTuerenListe.InitialImage = null;
            frm1_imgBSH_FensterTuerenListe.Location = new Point(528, 19);
            frm1_imgBSH_FensterTuerenListe.Name = "frm1_imgBSH_FensterTuerenListe";
            frm1_imgBSH_FensterTuerenListe.Size = new Size(42, 42);
            frm1_imgBSH_FensterTuerenListe.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_FensterTuerenListe.TabIndex = 787;
            frm1_imgBSH_FensterTuerenListe.TabStop = false;
            frm1_imgBSH_FensterTuerenListe.Click += frm1_menuBosch_FensterTuerenListe_Click;

            frm1_imgBSH_GeraeteListe.BackColor = Color.Transparent;
            frm1_imgBSH_GeraeteListe.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_GeraeteListe.Image = (Image)resources.GetObject("frm1_imgBSH_GeraeteListe.Image");
            frm1_imgBSH_GeraeteListe.InitialImage = null;
            frm1_imgBSH_GeraeteListe.Location = new Point(476, 19);
            frm1_imgBSH_GeraeteListe.Name = "frm1_imgBSH_GeraeteListe";
            frm1_imgBSH_GeraeteListe.Size = new Size(42, 42);
            frm1_imgBSH_GeraeteListe.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_GeraeteListe.TabIndex = 786;
            frm1_imgBSH_GeraeteListe.TabStop = false;
            frm1_imgBSH_GeraeteListe.Click += frm1_menuBosch_GeraeteListe_Click;

            frm1_imgBSH_RaumListe.BackColor = Color.Transparent;
            frm1_imgBSH_RaumListe.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_RaumListe.Image = (Image)resources.GetObject("frm1_imgBSH_RaumListe.Image");
            frm1_imgBSH_RaumListe.InitialImage = null;
            frm1_imgBSH_RaumListe.Location = new Point(421, 19);
            frm1_imgBSH_RaumListe.Name = "frm1_imgBSH_RaumListe";
            frm1_imgBSH_RaumListe.Size = new Size(42, 42);
            frm1_imgBSH_RaumListe.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_RaumListe.TabIndex = 785;
            frm1_imgBSH_RaumListe.TabStop = false;
            frm1_imgBSH_RaumListe.Click += frm1_menuBosch_RaumListe_Click;
            
            frm1_imgBSH_Version.BackColor = Color.Transparent;
            frm1_imgBSH_Version.BackgroundImageLayout = ImageLayout.None;
            frm1_imgBSH_Version.Image = (Image)resources.GetObject("frm1_imgBSH_Version.Image");
            frm1_imgBSH_Version.InitialImage = null;
            frm1_imgBSH_Version.Location = new Point(76, 19);
            frm1_imgBSH_Version.Name = "frm1_imgBSH_Version";
            frm1_imgBSH_Version.Size = new Size(42, 42);
            frm1_imgBSH_Version.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgBSH_Version.TabIndex = 784;
            frm1_imgBSH_Version.TabStop = false;
            frm1_imgBSH_Version.Click += frm1_menuBosch_Status_Click;
            
            frm1_tabBSH_Szenarien.Controls.Add(frm1_flowSzenarien_Kacheln);
            frm1_tabBSH_Szenarien.Controls.Add(frm1_panSzenarien_SymboleLinks);
            frm1_tabBSH_Szenarien.Controls.Add(frm1_panSzenarien_SymboleOben);
            frm1_tabBSH_Szenarien.Location = new Point(4, 44);
            frm1_tabBSH_Szenarien.Name = "frm1_tabBSH_Szenarien";
            frm1_tabBSH_Szenarien.Size = new Size(1469, 822);
            frm1_tabBSH_Szenarien.TabIndex = 3;
            frm1_tabBSH_Szenarien.Text = "BSH Szenarien";
            frm1_tabBSH_Szenarien.UseVisualStyleBackColor = true;

            frm1_flowSzenarien_Kacheln.AutoScroll = true;
            frm1_flowSzenarien_Kacheln.BackColor = Color.FromArgb(252, 252, 252);
            frm1_flowSzenarien_Kacheln.RightToLeft = RightToLeft.No;
            frm1_flowSzenarien_Kacheln.Dock = DockStyle.Fill;
            frm1_flowSzenarien_Kacheln.Location = new Point(63, 79);
            frm1_flowSzenarien_Kacheln.Margin = new Padding(3, 3, 3, 15);
            frm1_flowSzenarien_Kacheln.MinimumSize = new Size(500, 500);
            frm1_flowSzenarien_Kacheln.Name = "frm1_flowSzenarien_Kacheln";
            frm1_flowSzenarien_Kacheln.Padding = new Padding(8);
            frm1_flowSzenarien_Kacheln.Size = new Size(1406, 743);
            frm1_flowSzenarien_Kacheln.TabIndex = 252;

            frm1_panSzenarien_SymboleLinks.BackColor= Color.White;
            frm1_panSzenarien_SymboleLinks.Controls.Add(frm1_imgSzenarien_FavoritenInfo);
            frm1_panSzenarien_SymboleLinks.Controls.Add(frm1_imgSzenarien_SymbolEditor);
            frm1_panSzenarien_SymboleLinks.Controls.Add(frm1_imgSzenarien_ExportTXT);
            frm1_panSzenarien_SymboleLinks.Controls.Add(frm1_imgSzenarien_InfoEinzeln);
            frm1_panSzenarien_SymboleLinks.Controls.Add(frm1_imgSzenarien_Aktualisieren);
            frm1_panSzenarien_SymboleLinks.Controls.Add(frm1_imgSzenarien_ExportTab);
            frm1_panSzenarien_SymboleLinks.Dock = DockStyle.Left;
            frm1_panSzenarien_SymboleLinks.Location = new Point(0, 79);
            frm1_panSzenarien_SymboleLinks.Name = "frm1_panSzenarien_SymboleLinks";
            frm1_panSzenarien_SymboleLinks.Size = new Size(63, 743);
            frm1_panSzenarien_SymboleLinks.TabIndex = 210;

            frm1_imgSzenarien_FavoritenInfo.BackColor = Color.Transparent;
            frm1_imgSzenarien_FavoritenInfo.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_FavoritenInfo.Image = (Image)resources.GetObject("frm1_imgSzenarien_FavoritenInfo.Image");
            frm1_imgSzenarien_FavoritenInfo.InitialImage = null;
            frm1_imgSzenarien_FavoritenInfo.Location = new Point(15, 270);
            frm1_imgSzenarien_FavoritenInfo.Name = "frm1_imgSzenarien_FavoritenInfo";
            frm1_imgSzenarien_FavoritenInfo.Size = new Size(32, 32);
            frm1_imgSzenarien_FavoritenInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_FavoritenInfo.TabIndex = 815;
            frm1_imgSzenarien_FavoritenInfo.TabStop = false;
            frm1_imgSzenarien_FavoritenInfo.Click += frm1_imgBSH_FavoritenInfo_Click;

            frm1_imgSzenarien_SymbolEditor.BackColor = Color.Transparent;
            frm1_imgSzenarien_SymbolEditor.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_SymbolEditor.Image = (Image)resources.GetObject("frm1_imgSzenarien_SymbolEditor.Image");
            frm1_imgSzenarien_SymbolEditor.InitialImage = null;
            frm1_imgSzenarien_SymbolEditor.Location = new Point(15, 220);
            frm1_imgSzenarien_SymbolEditor.Name = "frm1_imgSzenarien_SymbolEditor";
            frm1_imgSzenarien_SymbolEditor.Size = new Size(32, 32);
            frm1_imgSzenarien_SymbolEditor.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_SymbolEditor.TabIndex = 814;
            frm1_imgSzenarien_SymbolEditor.TabStop = false;
            frm1_imgSzenarien_SymbolEditor.Click += frm1_imgSzenarien_SymbolEditor_Click;


            frm1_imgSzenarien_ExportTXT.BackColor = Color.White;
            frm1_imgSzenarien_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_ExportTXT.Image = (Image)resources.GetObject("frm1_imgSzenarien_ExportTXT.Image");
            frm1_imgSzenarien_ExportTXT.InitialImage = null;
            frm1_imgSzenarien_ExportTXT.Location = new Point(15, 120);
            frm1_imgSzenarien_ExportTXT.Name = "frm1_imgSzenarien_ExportTXT";
            frm1_imgSzenarien_ExportTXT.Size = new Size(32, 32);
            frm1_imgSzenarien_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_ExportTXT.TabIndex = 807;
            frm1_imgSzenarien_ExportTXT.TabStop = false;

            frm1_imgSzenarien_InfoEinzeln.BackColor = Color.White;
            frm1_imgSzenarien_InfoEinzeln.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_InfoEinzeln.Image = (Image)resources.GetObject("frm1_imgSzenarien_InfoEinzeln.Image");
            frm1_imgSzenarien_InfoEinzeln.InitialImage = null;
            frm1_imgSzenarien_InfoEinzeln.Location = new Point(15, 170);
            frm1_imgSzenarien_InfoEinzeln.Name = "frm1_imgSzenarien_InfoEinzeln";
            frm1_imgSzenarien_InfoEinzeln.Size = new Size(32, 32);
            frm1_imgSzenarien_InfoEinzeln.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_InfoEinzeln.TabIndex = 806;
            frm1_imgSzenarien_InfoEinzeln.TabStop = false;
            frm1_imgSzenarien_InfoEinzeln.Click += frm1_menuTools_DetailSzenario_Click;

            frm1_imgSzenarien_Aktualisieren.BackColor = Color.Transparent;
            frm1_imgSzenarien_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_Aktualisieren.ErrorImage = (Image)resources.GetObject("frm1_imgSzenarien_Aktualisieren.ErrorImage");
            frm1_imgSzenarien_Aktualisieren.Image = (Image)resources.GetObject("frm1_imgSzenarien_Aktualisieren.Image");
            frm1_imgSzenarien_Aktualisieren.InitialImage = null;
            frm1_imgSzenarien_Aktualisieren.Location = new Point(15, 16);
            frm1_imgSzenarien_Aktualisieren.Name = "frm1_imgSzenarien_Aktualisieren";
            frm1_imgSzenarien_Aktualisieren.Size = new Size(32, 32);
            frm1_imgSzenarien_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_Aktualisieren.TabIndex = 805;
            frm1_imgSzenarien_Aktualisieren.TabStop = false;
            frm1_imgSzenarien_Aktualisieren.Click += frm1_imgSzenarien_Aktualisieren_Click;

            frm1_imgSzenarien_ExportTab.BackColor = Color.White;
            frm1_imgSzenarien_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_ExportTab.Image = (Image)resources.GetObject("frm1_imgSzenarien_ExportTab.Image");
            frm1_imgSzenarien_ExportTab.InitialImage = null;
            frm1_imgSzenarien_ExportTab.Location = new Point(15, 70);
            frm1_imgSzenarien_ExportTab.Name = "frm1_imgSzenarien_ExportTab";
            frm1_imgSzenarien_ExportTab.Size = new Size(32, 32);
            frm1_imgSzenarien_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_ExportTab.TabIndex = 802;
            frm1_imgSzenarien_ExportTab.TabStop = false;
            frm1_imgSzenarien_ExportTab.Click += frm1_menuBericht_ExportSzenarien_Click;

            frm1_panSzenarien_SymboleOben.BackColor = Color.White;
            frm1_panSzenarien_SymboleOben.Controls.Add(frm1_lblSzenarien_InfoClick);
            frm1_panSzenarien_SymboleOben.Controls.Add(frm1_lblSzenarien_Anzahl);
            frm1_panSzenarien_SymboleOben.Controls.Add(frm1_imgSzenarien_Optionen);
            frm1_panSzenarien_SymboleOben.Controls.Add(frm1_imgSzenarien_Ping);
            frm1_panSzenarien_SymboleOben.Controls.Add(frm1_imgSzenarien_Zertifikat);
            frm1_panSzenarien_SymboleOben.Controls.Add(frm1_imgSzenarien_Version);
            frm1_panSzenarien_SymboleOben.Dock = DockStyle.Top;
            frm1_panSzenarien_SymboleOben.Location = new Point(0, 0);
            frm1_panSzenarien_SymboleOben.Name = "frm1_panSzenarien_SymboleOben";
            frm1_panSzenarien_SymboleOben.Size = new Size(1469, 79);
            frm1_panSzenarien_SymboleOben.TabIndex = 200;
            
            frm1_lblSzenarien_InfoClick.BackColor = Color.White;
            frm1_lblSzenarien_InfoClick.ForeColor = Color.FromArgb(64, 64, 64); ;
            frm1_lblSzenarien_InfoClick.Location = new Point(480, 22);
            frm1_lblSzenarien_InfoClick.Name = "frm1_lblSzenarien_InfoClick";
            frm1_lblSzenarien_InfoClick.Size = new Size(650, 35);
            frm1_lblSzenarien_InfoClick.TabIndex = 809;
            frm1_lblSzenarien_InfoClick.TextAlign = ContentAlignment.MiddleLeft;
            frm1_lblSzenarien_InfoClick.Text = "Klicken Symbol = Szenario ausführen / alle anderen = Details Szenario";

            frm1_lblSzenarien_Anzahl.BackColor = Color.White;
            frm1_lblSzenarien_Anzahl.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);
            frm1_lblSzenarien_Anzahl.ForeColor = Color.DarkBlue;
            frm1_lblSzenarien_Anzahl.Location = new Point(270, 22);
            frm1_lblSzenarien_Anzahl.Name = "frm1_lblSzenarien_Anzahl";
            frm1_lblSzenarien_Anzahl.Size = new Size(179, 35);
            frm1_lblSzenarien_Anzahl.TabIndex = 808;
            frm1_lblSzenarien_Anzahl.TextAlign = ContentAlignment.MiddleLeft;
            frm1_lblSzenarien_Anzahl.Text = "Szenarien (0):";
            frm1_lblSzenarien_Anzahl.Click += frm1_menuKonfig_IniSub_BoschSzenarien_Click;

            frm1_imgSzenarien_Optionen.BackColor = Color.Transparent;
            frm1_imgSzenarien_Optionen.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_Optionen.Image = (Image)resources.GetObject("frm1_imgSzenarien_Optionen.Image");
            frm1_imgSzenarien_Optionen.InitialImage = null;
            frm1_imgSzenarien_Optionen.Location = new Point(11, 19);
            frm1_imgSzenarien_Optionen.Name = "frm1_imgSzenarien_Optionen";
            frm1_imgSzenarien_Optionen.Size = new Size(42, 42);
            frm1_imgSzenarien_Optionen.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_Optionen.TabIndex = 807;
            frm1_imgSzenarien_Optionen.TabStop = false;
            frm1_imgSzenarien_Optionen.Click += frm1_menuKonfig_OptBSH_Click;

            frm1_imgSzenarien_Ping.BackColor = Color.Transparent;
            frm1_imgSzenarien_Ping.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_Ping.Image = (Image)resources.GetObject("frm1_imgSzenarien_Ping.Image");
            frm1_imgSzenarien_Ping.InitialImage = null;
            frm1_imgSzenarien_Ping.Location = new Point(184, 19);
            frm1_imgSzenarien_Ping.Name = "frm1_imgSzenarien_Ping";
            frm1_imgSzenarien_Ping.Size = new Size(42, 42);
            frm1_imgSzenarien_Ping.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_Ping.TabIndex = 790;
            frm1_imgSzenarien_Ping.TabStop = false;
            frm1_imgSzenarien_Ping.Click += frm1_menuBosch_ControllerPing_Click;

            frm1_imgSzenarien_Zertifikat.BackColor = Color.Transparent;
            frm1_imgSzenarien_Zertifikat.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_Zertifikat.Image = (Image)resources.GetObject("frm1_imgSzenarien_Zertifikat.Image");
            frm1_imgSzenarien_Zertifikat.InitialImage = null;
            frm1_imgSzenarien_Zertifikat.Location = new Point(130, 19);
            frm1_imgSzenarien_Zertifikat.Name = "frm1_imgSzenarien_Zertifikat";
            frm1_imgSzenarien_Zertifikat.Size = new Size(42, 42);
            frm1_imgSzenarien_Zertifikat.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_Zertifikat.TabIndex = 789;
            frm1_imgSzenarien_Zertifikat.TabStop = false;
            frm1_imgSzenarien_Zertifikat.Click += frm1_menuBosch_Zertifikat_Click;
            
            frm1_imgSzenarien_Version.BackColor = Color.Transparent;
            frm1_imgSzenarien_Version.BackgroundImageLayout = ImageLayout.None;
            frm1_imgSzenarien_Version.Image = (Image)resources.GetObject("frm1_imgSzenarien_Version.Image");
            frm1_imgSzenarien_Version.InitialImage = null;
            frm1_imgSzenarien_Version.Location = new Point(76, 19);
            frm1_imgSzenarien_Version.Name = "frm1_imgSzenarien_Version";
            frm1_imgSzenarien_Version.Size = new Size(42, 42);
            frm1_imgSzenarien_Version.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSzenarien_Version.TabIndex = 784;
            frm1_imgSzenarien_Version.TabStop = false;
            frm1_imgSzenarien_Version.Click += frm1_menuBosch_Status_Click;

            frm1_tabBSH_Automationen.Controls.Add(frm1_flowAutomationen_Kacheln);
            frm1_tabBSH_Automationen.Controls.Add(frm1_panAutomationen_SymboleLinks);
            frm1_tabBSH_Automationen.Controls.Add(frm1_panAutomationen_SymboleOben);
            frm1_tabBSH_Automationen.Location = new Point(4, 44);
            frm1_tabBSH_Automationen.Name = "frm1_tabBSH_Automationen";
            frm1_tabBSH_Automationen.Size = new Size(1469, 822);
            frm1_tabBSH_Automationen.TabIndex = 4;
            frm1_tabBSH_Automationen.Text = "BSH Automationen";
            frm1_tabBSH_Automationen.UseVisualStyleBackColor = true;

            frm1_flowAutomationen_Kacheln.AutoScroll = true;
            frm1_flowAutomationen_Kacheln.BackColor = Color.FromArgb(252, 252, 252);
            frm1_flowAutomationen_Kacheln.RightToLeft = RightToLeft.No;
            frm1_flowAutomationen_Kacheln.Dock = DockStyle.Fill;
            frm1_flowAutomationen_Kacheln.Location = new Point(63, 79);
            frm1_flowAutomationen_Kacheln.Margin = new Padding(3, 3, 3, 15);
            frm1_flowAutomationen_Kacheln.MinimumSize = new Size(500, 500);
            frm1_flowAutomationen_Kacheln.Name = "frm1_flowAutomationen_Kacheln";
            frm1_flowAutomationen_Kacheln.Padding = new Padding(8);
            frm1_flowAutomationen_Kacheln.Size = new Size(1406, 743);
            frm1_flowAutomationen_Kacheln.TabIndex = 253;

            frm1_panAutomationen_SymboleLinks.BackColor = Color.White;
            frm1_panAutomationen_SymboleLinks.Controls.Add(frm1_imgAutomationen_FavoritenInfo);
            frm1_panAutomationen_SymboleLinks.Controls.Add(frm1_imgAutomationen_SymbolEditor);
            frm1_panAutomationen_SymboleLinks.Controls.Add(frm1_imgAutomationen_ExportTXT);
            frm1_panAutomationen_SymboleLinks.Controls.Add(frm1_imgAutomationen_InfoEinzeln);
            frm1_panAutomationen_SymboleLinks.Controls.Add(frm1_imgAutomationen_Aktualisieren);
            frm1_panAutomationen_SymboleLinks.Controls.Add(frm1_imgAutomationen_ExportTab);
            frm1_panAutomationen_SymboleLinks.Dock = DockStyle.Left;
            frm1_panAutomationen_SymboleLinks.Location = new Point(0, 79);
            frm1_panAutomationen_SymboleLinks.Name = "frm1_panAutomationen_SymboleLinks";
            frm1_panAutomationen_SymboleLinks.Size = new Size(63, 743);
            frm1_panAutomationen_SymboleLinks.TabIndex = 212;

            frm1_imgAutomationen_FavoritenInfo.BackColor = Color.Transparent;
            frm1_imgAutomationen_FavoritenInfo.BackgroundImageLayout = ImageLayout.None;
            frm1_imgAutomationen_FavoritenInfo.Image = (Image)resources.GetObject("frm1_imgAutomationen_FavoritenInfo.Image");
            frm1_imgAutomationen_FavoritenInfo.InitialImage = null;
            frm1_imgAutomationen_FavoritenInfo.Location = new Point(15, 270);
            frm1_imgAutomationen_FavoritenInfo.Name = "frm1_imgAutomationen_FavoritenInfo";
            frm1_imgAutomationen_FavoritenInfo.Size = new Size(32, 32);
            frm1_imgAutomationen_FavoritenInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgAutomationen_FavoritenInfo.TabIndex = 816;
            frm1_imgAutomationen_FavoritenInfo.TabStop = false;
            frm1_imgAutomationen_FavoritenInfo.Click += frm1_imgBSH_FavoritenInfo_Click;

            frm1_imgAutomationen_SymbolEditor.BackColor = Color.Transparent;
            frm1_imgAutomationen_SymbolEditor.BackgroundImageLayout = ImageLayout.None;
            frm1_imgAutomationen_SymbolEditor.Image = (Image)resources.GetObject("frm1_imgAutomationen_SymbolEditor.Image");
            frm1_imgAutomationen_SymbolEditor.InitialImage = null;
            frm1_imgAutomationen_SymbolEditor.Location = new Point(15, 220);
            frm1_imgAutomationen_SymbolEditor.Name = "frm1_imgAutomationen_SymbolEditor";
            frm1_imgAutomationen_SymbolEditor.Size = new Size(32, 32);
            frm1_imgAutomationen_SymbolEditor.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgAutomationen_SymbolEditor.TabIndex = 815;
            frm1_imgAutomationen_SymbolEditor.TabStop = false;
            frm1_imgAutomationen_SymbolEditor.Click += frm1_imgAutomationen_SymbolEditor_Click;

            frm1_imgAutomationen_ExportTXT.BackColor = Color.White;
            frm1_imgAutomationen_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm1_imgAutomationen_ExportTXT.Image = (Image)resources.GetObject("frm1_imgAutomationen_ExportTXT.Image");
            frm1_imgAutomationen_ExportTXT.InitialImage = null;
            frm1_imgAutomationen_ExportTXT.Location = new Point(15, 120);
            frm1_imgAutomationen_ExportTXT.Name = "frm1_imgAutomationen_ExportTXT";
            frm1_imgAutomationen_ExportTXT.Size = new Size(32, 32);
            frm1_imgAutomationen_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgAutomationen_ExportTXT.TabIndex = 807;
            frm1_imgAutomationen_ExportTXT.TabStop = false;

            frm1_imgAutomationen_InfoEinzeln.BackColor = Color.White;
            frm1_imgAutomationen_InfoEinzeln.BackgroundImageLayout = ImageLayout.None;
            frm1_imgAutomationen_InfoEinzeln.Image = (Image)resources.GetObject("frm1_imgAutomationen_InfoEinzeln.Image");
            frm1_imgAutomationen_InfoEinzeln.InitialImage = null;
            frm1_imgAutomationen_InfoEinzeln.Location = new Point(15, 170);
            frm1_imgAutomationen_InfoEinzeln.Name = "frm1_imgAutomationen_InfoEinzeln";
            frm1_imgAutomationen_InfoEinzeln.Size = new Size(32, 32);
            frm1_imgAutomationen_InfoEinzeln.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgAutomationen_InfoEinzeln.TabIndex = 806;
            frm1_imgAutomationen_InfoEinzeln.TabStop = false;
            frm1_imgAutomationen_InfoEinzeln.Click += frm1_menuTools_DetailAutomation_Click;

            frm1_imgAutomationen_Aktualisieren.BackColor = Color.Transparent;
            frm1_imgAutomationen_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm1_imgAutomationen_Aktualisieren.ErrorImage = (Image)resources.GetObject("frm1_imgAutomationen_Aktualisieren.ErrorImage");
            frm1_imgAutomationen_Aktualisieren.Image = (Image)resources.GetObject("frm1_imgAutomationen_Aktualisieren.Image");
            frm1_imgAutomationen_Aktualisieren.InitialImage = null;
            frm1_imgAutomationen_Aktualisieren.Location = new Point(15, 16);
            frm1_imgAutomationen_Aktualisieren.Name = "frm1_imgAutomationen_Aktualisieren";
            frm1_imgAutomationen_Aktualisieren.Size = new Size(32, 32);
            frm1_imgAutomationen_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgAutomationen_Aktualisieren.TabIndex = 805;
            frm1_imgAutomationen_Aktualisieren.TabStop = false;
            frm1_imgAutomationen_Aktualisieren.Click += frm1_imgAutomationen_Aktualisieren_Click;

            frm1_imgAutomationen_ExportTab.BackColor = Color.White;
            frm1_imgAutomationen_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm1_imgAutomationen_ExportTab.Image = (Image)resources.GetObject("frm1_imgAutomationen_ExportTab.Image");
            frm1_imgAutomationen_ExportTab.InitialImage = null;
            frm1_imgAutomationen_ExportTab.Location = new Point(15, 70);
            frm1_imgAutomationen_ExportTab.Name = "frm1_imgAutomationen_ExportTab";
            frm1_imgAutomationen_ExportTab.Size = new Size(32, 32);
            frm1_imgAutomationen_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgAutomationen_ExportTab.TabIndex = 802;
            frm1_imgAutomationen_ExportTab.TabStop = false;
            frm1_imgAutomationen_ExportTab.Click += frm1_menuExport_Automationsdaten_Click;

            frm1_panAutomationen_SymboleOben.BackColor = Color.White;
            frm1_panAutomationen_SymboleOben.Controls.Add(frm1_lblAutomation_InfoClick);
            frm1_panAutomationen_SymboleOben.Controls.Add(frm1_lblAutomationen_Anzahl);
            frm1_panAutomationen_SymboleOben.Controls.Add(frm1_imgAutomationen_Optionen);
            frm1_panAutomationen_SymboleOben.Controls.Add(frm1_imgAutomationen_Ping);
            frm1_panAutomationen_SymboleOben.Controls.Add(frm1_imgAutomationen_Zertifikat);
            frm1_panAutomationen_SymboleOben.Controls.Add(frm1_imgAutomationen_Version);
            frm1_panAutomationen_SymboleOben.Dock = DockStyle.Top;
            frm1_panAutomationen_SymboleOben.Location = new Point(0, 0);
            frm1_panAutomationen_SymboleOben.Name = "frm1_panAutomationen_SymboleOben";
            frm1_panAutomationen_SymboleOben.Size = new Size(1469, 79);
            frm1_panAutomationen_SymboleOben.TabIndex = 211;
            
            frm1_lblAutomation_InfoClick.BackColor = Color.White;
            frm1_lblAutomation_InfoClick.ForeColor = Color.FromArgb(64, 64, 64); ;
            frm1_lblAutomation_InfoClick.Location = new Point(480, 22);
            frm1_lblAutomation_InfoClick.Name = "frm1_lblAutomation_InfoClick";
            frm1_lblAutomation_InfoClick.Size = new Size(650, 35);
            frm1_lblAutomation_InfoClick.TabIndex = 810;
            frm1_lblAutomation_InfoClick.TextAlign = ContentAlignment.MiddleLeft;
            frm1_lblAutomation_InfoClick.Text = "Klick Symbol = Automation ausführen / alle anderen = Details Automation";

            frm1_lblAutomationen_Anzahl.BackColor = Color.White;
            frm1_lblAutomationen_Anzahl.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);
            frm1_lblAutomationen_Anzahl.ForeColor = Color.DarkBlue;
            frm1_lblAutomationen_Anzahl.Location = new Point(270, 22);
            frm1_lblAutomationen_Anzahl.Name = "frm1_lblAutomationen_Anzahl";
            frm1_lblAutomationen_Anzahl.Size = new Size(201, 35);
            frm1_lblAutomationen_Anzahl.TabIndex = 808;
            frm1_lblAutomationen_Anzahl.TextAlign = ContentAlignment.MiddleLeft;
            frm1_lblAutomationen_Anzahl.Text = "Automationen (0):";
            frm1_lblAutomationen_Anzahl.Click += frm1_menuKonfig_IniSub_BoschAutomationen_Click;

            frm1_imgAutomationen_Optionen.BackColor = Color.Transparent;
            frm1_imgAutomationen_Optionen.BackgroundImageLayout = ImageLayout.None;
        }
    }
}
