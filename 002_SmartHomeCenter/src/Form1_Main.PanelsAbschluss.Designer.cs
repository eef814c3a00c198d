using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Main));

            frm1_lblPanelBshNA_Info2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            frm1_lblPanelBshNA_Info2.ForeColor = System.Drawing.Color.Red;
            frm1_lblPanelBshNA_Info2.Location = new System.Drawing.Point(26, 95);
            frm1_lblPanelBshNA_Info2.Name = "frm1_lblPanelBshNA_Info2";
            frm1_lblPanelBshNA_Info2.Size = new System.Drawing.Size(940, 35);
            frm1_lblPanelBshNA_Info2.TabIndex = 2;
            frm1_lblPanelBshNA_Info2.Text = "Das BOSCH Smart System ist aktuell nicht aktiviert.";
            // 
            // frm1_lblPanelBshNA_Textfeld
            // 
            frm1_lblPanelBshNA_Textfeld.BackColor = System.Drawing.Color.OldLace;
            frm1_lblPanelBshNA_Textfeld.BorderStyle = System.Windows.Forms.BorderStyle.None;
            frm1_lblPanelBshNA_Textfeld.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            frm1_lblPanelBshNA_Textfeld.Location = new System.Drawing.Point(26, 151);
            frm1_lblPanelBshNA_Textfeld.Multiline = true;
            frm1_lblPanelBshNA_Textfeld.Name = "frm1_lblPanelBshNA_Textfeld";
            frm1_lblPanelBshNA_Textfeld.ReadOnly = true;
            frm1_lblPanelBshNA_Textfeld.Size = new System.Drawing.Size(940, 346);
            frm1_lblPanelBshNA_Textfeld.TabIndex = 1;
            frm1_lblPanelBshNA_Textfeld.WordWrap = false;
            // 
            // frm1_lblPanelBshNA_Info1
            // 
            frm1_lblPanelBshNA_Info1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            frm1_lblPanelBshNA_Info1.ForeColor = System.Drawing.Color.SteelBlue;
            frm1_lblPanelBshNA_Info1.Location = new System.Drawing.Point(26, 22);
            frm1_lblPanelBshNA_Info1.Name = "frm1_lblPanelBshNA_Info1";
            frm1_lblPanelBshNA_Info1.Size = new System.Drawing.Size(307, 35);
            frm1_lblPanelBshNA_Info1.TabIndex = 0;
            frm1_lblPanelBshNA_Info1.Text = "Herzlich Willkommen!";
            // 
            // frm1_tmrPruefAlAnMi
            // 
            frm1_tmrPruefAlAnMi.Interval = 3000;
            frm1_tmrPruefAlAnMi.Tick += new System.EventHandler(frm1_tmrPruefAlAnMi_Tick);
            // 
            // frm1_panPanelSuchen
            // 
            frm1_panPanelSuchen.BackColor = System.Drawing.Color.OldLace;
            frm1_panPanelSuchen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            frm1_panPanelSuchen.Controls.Add(frm1_edPanelSuchen_Suchtext);
            frm1_panPanelSuchen.Controls.Add(frm1_imgPanelSuchen_Beenden);
            frm1_panPanelSuchen.Controls.Add(frm1_imgPanelSuchen_Suchen);
            frm1_panPanelSuchen.Controls.Add(frm1_lblPanelSuchen_Titel1);
            frm1_panPanelSuchen.Location = new System.Drawing.Point(10, 900);
            frm1_panPanelSuchen.Name = "frm1_panPanelSuchen";
            frm1_panPanelSuchen.Size = new System.Drawing.Size(480, 61);
            frm1_panPanelSuchen.TabIndex = 62;
            frm1_panPanelSuchen.Visible = false;
            // 
            // frm1_edPanelSuchen_Suchtext
            // 
            frm1_edPanelSuchen_Suchtext.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            frm1_edPanelSuchen_Suchtext.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            frm1_edPanelSuchen_Suchtext.Location = new System.Drawing.Point(126, 12);
            frm1_edPanelSuchen_Suchtext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            frm1_edPanelSuchen_Suchtext.MaximumSize = new System.Drawing.Size(5555, 34);
            frm1_edPanelSuchen_Suchtext.MaxLength = 10;
            frm1_edPanelSuchen_Suchtext.MinimumSize = new System.Drawing.Size(111, 34);
            frm1_edPanelSuchen_Suchtext.Name = "frm1_edPanelSuchen_Suchtext";
            frm1_edPanelSuchen_Suchtext.Size = new System.Drawing.Size(253, 34);
            frm1_edPanelSuchen_Suchtext.TabIndex = 878;
            frm1_edPanelSuchen_Suchtext.Text = "<suchtext>";
            frm1_edPanelSuchen_Suchtext.WordWrap = false;
            frm1_edPanelSuchen_Suchtext.KeyDown += new System.Windows.Forms.KeyEventHandler(frm1_edPanelSuchen_Suchtext_KeyDown);
            // 
            // frm1_imgPanelSuchen_Beenden
            // 
            frm1_imgPanelSuchen_Beenden.BackColor = System.Drawing.Color.Transparent;
            frm1_imgPanelSuchen_Beenden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm1_imgPanelSuchen_Beenden.Image = (Image)resources.GetObject("frm1_imgPanelSuchen_Beenden.Image");
            frm1_imgPanelSuchen_Beenden.InitialImage = null;
            frm1_imgPanelSuchen_Beenden.Location = new System.Drawing.Point(430, 11);
            frm1_imgPanelSuchen_Beenden.Name = "frm1_imgPanelSuchen_Beenden";
            frm1_imgPanelSuchen_Beenden.Size = new System.Drawing.Size(32, 32);
            frm1_imgPanelSuchen_Beenden.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm1_imgPanelSuchen_Beenden.TabIndex = 815;
            frm1_imgPanelSuchen_Beenden.TabStop = false;
            frm1_imgPanelSuchen_Beenden.Click += new System.EventHandler(frm1_imgPanelSuchen_Beenden_Click);
            // 
            // frm1_imgPanelSuchen_Suchen
            // 
            frm1_imgPanelSuchen_Suchen.BackColor = System.Drawing.Color.Transparent;
            frm1_imgPanelSuchen_Suchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm1_imgPanelSuchen_Suchen.Image = (Image)resources.GetObject("frm1_imgPanelSuchen_Suchen.Image");
            frm1_imgPanelSuchen_Suchen.InitialImage = null;
            frm1_imgPanelSuchen_Suchen.Location = new System.Drawing.Point(390, 13);
            frm1_imgPanelSuchen_Suchen.Name = "frm1_imgPanelSuchen_Suchen";
            frm1_imgPanelSuchen_Suchen.Size = new System.Drawing.Size(32, 32);
            frm1_imgPanelSuchen_Suchen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm1_imgPanelSuchen_Suchen.TabIndex = 813;
            frm1_imgPanelSuchen_Suchen.TabStop = false;
            frm1_imgPanelSuchen_Suchen.Click += new System.EventHandler(frm1_imgPanelSuchen_Suchen_Click);
            // 
            // frm1_lblPanelSuchen_Titel1
            // 
            frm1_lblPanelSuchen_Titel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            frm1_lblPanelSuchen_Titel1.ForeColor = System.Drawing.Color.Black;
            frm1_lblPanelSuchen_Titel1.Location = new System.Drawing.Point(17, 10);
            frm1_lblPanelSuchen_Titel1.Name = "frm1_lblPanelSuchen_Titel1";
            frm1_lblPanelSuchen_Titel1.Size = new System.Drawing.Size(110, 35);
            frm1_lblPanelSuchen_Titel1.TabIndex = 2;
            frm1_lblPanelSuchen_Titel1.Text = "Suchtext:";
            frm1_lblPanelSuchen_Titel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm1_panDownload
            // 
            frm1_panDownload.BackColor = System.Drawing.Color.OldLace;
            frm1_panDownload.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            frm1_panDownload.Controls.Add(frm1_panDownloadInfo2);
            frm1_panDownload.Controls.Add(frm1_panDownloadInfo1);
            frm1_panDownload.Location = new System.Drawing.Point(400, 900);
            frm1_panDownload.Name = "frm1_panDownload";
            frm1_panDownload.Size = new System.Drawing.Size(300, 90);
            frm1_panDownload.TabIndex = 63;
            frm1_panDownload.Visible = false;
            // 
            // frm1_panDownloadInfo2
            // 
            frm1_panDownloadInfo2.Font = new System.Drawing.Font("Segoe UI", 9F);
            frm1_panDownloadInfo2.ForeColor = System.Drawing.Color.Red;
            frm1_panDownloadInfo2.Location = new System.Drawing.Point(3, 45);
            frm1_panDownloadInfo2.Name = "frm1_panDownloadInfo2";
            frm1_panDownloadInfo2.Size = new System.Drawing.Size(294, 35);
            frm1_panDownloadInfo2.TabIndex = 4;
            frm1_panDownloadInfo2.Text = "Bitte warten...";
            frm1_panDownloadInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm1_panDownloadInfo1
            // 
            frm1_panDownloadInfo1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            frm1_panDownloadInfo1.ForeColor = System.Drawing.Color.Red;
            frm1_panDownloadInfo1.Location = new System.Drawing.Point(3, 10);
            frm1_panDownloadInfo1.Name = "frm1_panDownloadInfo1";
            frm1_panDownloadInfo1.Size = new System.Drawing.Size(294, 35);
            frm1_panDownloadInfo1.TabIndex = 3;
            frm1_panDownloadInfo1.Text = "Download läuft";
            frm1_panDownloadInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1_Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1478, 1044);
            Controls.Add(frm1_panDownload);
            Controls.Add(frm1_panPanelSuchen);
            Controls.Add(frm1_panBshNichtAktiv);
            Controls.Add(frm1_tabReiter);
            Controls.Add(frm1_symbSymbolleiste);
            Controls.Add(frm1_stbStatusbar);
            Controls.Add(frm1_menuMenueLeiste);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = frm1_menuMenueLeiste;
            MinimumSize = new System.Drawing.Size(1500, 1100);
            Name = "Form1_Main";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Smart Home Center";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_Main_FormClosing);
            Shown += new System.EventHandler(Form1_Main_Shown);
            ResizeEnd += new System.EventHandler(Form1_Main_ResizeEnd);
            SizeChanged += new System.EventHandler(Form1_Main_ResizeEnd);
            frm1_stbStatusbar.ResumeLayout(false);
            frm1_stbStatusbar.PerformLayout();
            frm1_menuMenueLeiste.ResumeLayout(false);
            frm1_menuMenueLeiste.PerformLayout();
            frm1_symbSymbolleiste.ResumeLayout(false);
            frm1_symbSymbolleiste.PerformLayout();
            frm1_tabReiter.ResumeLayout(false);
            frm1_tabBSH_RaeumeGeraete.ResumeLayout(false);
            frm1_tabBSH_RaeumeGeraete.PerformLayout();
            frm1_panBSH_Kacheln.ResumeLayout(false);
            frm1_splitBSH_KachelContainer.Panel1.ResumeLayout(false);
            frm1_splitBSH_KachelContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_splitBSH_KachelContainer).EndInit();
            frm1_splitBSH_KachelContainer.ResumeLayout(false);
            frm1_panBSH_SymboleLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FavoritenInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_RaumSymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterAlleRaeume).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_ExportTab).EndInit();
            frm1_panBSH_SymboleOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_RaumPlaene).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_GeraetSymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_AktualisierenRaeume).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_AktualisierenGeraete).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_Optionen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterSonstige).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterKamera).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterSchalter).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterLampen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterBewegungsmelder).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterKeiner).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterAlle).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterRelais).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterTwinguard).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterThermostat).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterRollladen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterFensterTueren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FilterZwischenstecker).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_Ping).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_Zertifikat).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_RollladenListe).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_FensterTuerenListe).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_GeraeteListe).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_RaumListe).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgBSH_Version).EndInit();
            frm1_tabBSH_Szenarien.ResumeLayout(false);
            frm1_panSzenarien_SymboleLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_FavoritenInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_InfoEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_ExportTab).EndInit();
            frm1_panSzenarien_SymboleOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_Optionen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_Ping).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_Zertifikat).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenarien_Version).EndInit();
            frm1_tabBSH_Automationen.ResumeLayout(false);
            frm1_panAutomationen_SymboleLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_FavoritenInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_InfoEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_ExportTab).EndInit();
            frm1_panAutomationen_SymboleOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_Optionen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_Ping).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_Zertifikat).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgAutomationen_Version).EndInit();
            frm1_tabBSH_Zustaende.ResumeLayout(false);
            frm1_panZustaende_SymboleLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_FavoritenInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_InfoEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_ExportTab).EndInit();
            frm1_panZustaende_SymboleOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_Optionen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_Ping).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_Zertifikat).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgZustaende_Version).EndInit();
            frm1_tabBSH_Favoriten.ResumeLayout(false);
            frm1_panFavoriten_SymboleLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_InfoEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_ExportTab).EndInit();
            frm1_panFavoriten_SymboleOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Sortieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Leeren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Laden).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Umbenennen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Optionen).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Ping).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Zertifikat).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFavoriten_Version).EndInit();
            frm1_tabFoto.ResumeLayout(false);
            frm1_tabFoto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_PfeilRechts2).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_ZaehlerBosch).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_ZaehlerRelais).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_ZaehlerEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_ZaehlerTextdatei).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_picFoto_FotoAktuell).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_traFoto_Rotation).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_OrdnerTemp).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_ZaehlerCopyZW).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_OrdnerAuswahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_PfeilUnten2).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_PfeilUnten1).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_PfeilRechts1).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_picFoto_Ziffernfeld).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgFoto_FotoAuswahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_picFoto_Ausschnitt).EndInit();
            frm1_tabNAS.ResumeLayout(false);
            frm1_tabNAS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)frm1_imgNAS_OrdnerKonfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgNAS_OrdnerFotos).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgNAS_OrdnerQuelle).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgNAS_FotoAktuell).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenario_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenario_InfoEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenario_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSzenario_ExportTab).EndInit();
            frm1_panBshNichtAktiv.ResumeLayout(false);
            frm1_panBshNichtAktiv.PerformLayout();
            frm1_panPanelSuchen.ResumeLayout(false);
            frm1_panPanelSuchen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)frm1_imgPanelSuchen_Beenden).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgPanelSuchen_Suchen).EndInit();
            frm1_panDownload.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
