using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main : System.Windows.Forms.Form
    {
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.

        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1_Main));
            // 
            // frm1_menuHilfe_TesseractWeb
            // 
            this.frm1_menuHilfe_TesseractWeb.Name = "frm1_menuHilfe_TesseractWeb";
            this.frm1_menuHilfe_TesseractWeb.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_TesseractWeb.Text = "&Tesseract Web...";
            this.frm1_menuHilfe_TesseractWeb.Click += new EventHandler(this.frm1_menuHilfe_TesseractWeb_Click);
            // 
            // frm1_menuHilfe_TesseractLizenz
            // 
            this.frm1_menuHilfe_TesseractLizenz.Name = "frm1_menuHilfe_TesseractLizenz";
            this.frm1_menuHilfe_TesseractLizenz.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_TesseractLizenz.Text = "Tesseract Li&zenzhinweise...";
            this.frm1_menuHilfe_TesseractLizenz.Click += new EventHandler(this.frm1_menuHilfe_TesseractLizenz_Click);
            // 
            // frm1_menu_Hilfe_Trenner50
            // 
            this.frm1_menu_Hilfe_Trenner50.Name = "frm1_menu_Hilfe_Trenner50";
            this.frm1_menu_Hilfe_Trenner50.Size = new System.Drawing.Size(336, 6);
            // 
            // frm1_menuHilfe_BoschControllerWeb
            // 
            this.frm1_menuHilfe_BoschControllerWeb.Image = ((Image)(resources.GetObject("frm1_menuHilfe_BoschControllerWeb.Image")));
            this.frm1_menuHilfe_BoschControllerWeb.Name = "frm1_menuHilfe_BoschControllerWeb";
            this.frm1_menuHilfe_BoschControllerWeb.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_BoschControllerWeb.Text = "BOSCH Smart Home &Web...";
            this.frm1_menuHilfe_BoschControllerWeb.Click += new EventHandler(this.frm1_menuHilfe_BoschWebseiteProdukt_Click);
            // 
            // frm1_menuHilfe_BoschLizenz
            // 
            this.frm1_menuHilfe_BoschLizenz.Name = "frm1_menuHilfe_BoschLizenz";
            this.frm1_menuHilfe_BoschLizenz.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_BoschLizenz.Text = "BOSCH &Lizenzhinweise...";
            this.frm1_menuHilfe_BoschLizenz.Click += new EventHandler(this.frm1_menuHilfe_BoschLizenz_Click);
            // 
            // frm1_menuHilfe_BoschWebseiteProdukt
            // 
            this.frm1_menuHilfe_BoschWebseiteProdukt.Name = "frm1_menuHilfe_BoschWebseiteProdukt";
            this.frm1_menuHilfe_BoschWebseiteProdukt.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_BoschWebseiteProdukt.Text = "BOSCH Webseite &Produkte...";
            this.frm1_menuHilfe_BoschWebseiteProdukt.Click += new EventHandler(this.frm1_menuHilfe_BoschWebseiteProdukt_Click);
            // 
            // frm1_menuHilfe_BoschWebseiteRestAPI
            // 
            this.frm1_menuHilfe_BoschWebseiteRestAPI.Name = "frm1_menuHilfe_BoschWebseiteRestAPI";
            this.frm1_menuHilfe_BoschWebseiteRestAPI.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_BoschWebseiteRestAPI.Text = "BOSCH &Webseite REST-API...";
            this.frm1_menuHilfe_BoschWebseiteRestAPI.Click += new EventHandler(this.frm1_menuHilfe_BoschWebseiteRestAPI_Click);
            // 
            // frm1_menuHilfe_BoschWebseiteForum
            // 
            this.frm1_menuHilfe_BoschWebseiteForum.Name = "frm1_menuHilfe_BoschWebseiteForum";
            this.frm1_menuHilfe_BoschWebseiteForum.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_BoschWebseiteForum.Text = "BOSCH Webseite For&um...";
            this.frm1_menuHilfe_BoschWebseiteForum.Click += new EventHandler(this.frm1_menuHilfe_BoschWebseiteForum_Click);
            // 
            // frm1_menu_Hilfe_Trenner80
            // 
            this.frm1_menu_Hilfe_Trenner80.Name = "frm1_menu_Hilfe_Trenner80";
            this.frm1_menu_Hilfe_Trenner80.Size = new System.Drawing.Size(336, 6);
            // 
            // frm1_menuHilfe_Versionen
            // 
            this.frm1_menuHilfe_Versionen.Image = ((Image)(resources.GetObject("frm1_menuHilfe_Versionen.Image")));
            this.frm1_menuHilfe_Versionen.Name = "frm1_menuHilfe_Versionen";
            this.frm1_menuHilfe_Versionen.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_Versionen.Text = "&Versionshistorie...";
            this.frm1_menuHilfe_Versionen.Click += new EventHandler(this.frm1_menuHilfe_Versionen_Click);
            // 
            // frm1_menuHilfe_UpdatePruefen
            // 
            this.frm1_menuHilfe_UpdatePruefen.Image = ((Image)(resources.GetObject("frm1_menuHilfe_UpdatePruefen.Image")));
            this.frm1_menuHilfe_UpdatePruefen.Name = "frm1_menuHilfe_UpdatePruefen";
            this.frm1_menuHilfe_UpdatePruefen.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_UpdatePruefen.Text = "Auf &Update prüfen";
            this.frm1_menuHilfe_UpdatePruefen.Click += new EventHandler(this.frm1_menuHilfe_UpdatePruefen_Click);
            // 
            // frm1_menu_Hilfe_Trenner90
            // 
            this.frm1_menu_Hilfe_Trenner90.Name = "frm1_menu_Hilfe_Trenner90";
            this.frm1_menu_Hilfe_Trenner90.Size = new System.Drawing.Size(336, 6);
            // 
            // frm1_menuHilfe_SchWebseite
            // 
            this.frm1_menuHilfe_SchWebseite.Image = ((Image)(resources.GetObject("frm1_menuHilfe_SchWebseite.Image")));
            this.frm1_menuHilfe_SchWebseite.Name = "frm1_menuHilfe_SchWebseite";
            this.frm1_menuHilfe_SchWebseite.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_SchWebseite.Text = "&Smart Home Center...";
            this.frm1_menuHilfe_SchWebseite.Click += new EventHandler(this.frm1_menuHilfe_SchWebseite_Click);
            // 
            // frm1_menuHilfe_Info
            // 
            this.frm1_menuHilfe_Info.Image = ((Image)(resources.GetObject("frm1_menuHilfe_Info.Image")));
            this.frm1_menuHilfe_Info.Name = "frm1_menuHilfe_Info";
            this.frm1_menuHilfe_Info.ShortcutKeys = ((Keys)((Keys.Control | Keys.I)));
            this.frm1_menuHilfe_Info.Size = new System.Drawing.Size(339, 34);
            this.frm1_menuHilfe_Info.Text = "&Information...";
            this.frm1_menuHilfe_Info.Click += new EventHandler(this.frm1_menuHilfe_Info_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbSymbolleiste - ToolStrip (Symboleiste - neu)
            //----------------------------------------------------------------------------------
            this.frm1_symbSymbolleiste.BackColor = System.Drawing.Color.OldLace;
            this.frm1_symbSymbolleiste.GripStyle = ToolStripGripStyle.Hidden;
            this.frm1_symbSymbolleiste.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.frm1_symbSymbolleiste.Items.AddRange(new ToolStripItem[] { this.frm1_symbBosch, this.frm1_symbRestApiEditor, this.frm1_symbIdIdent, this.frm1_symbBestand, this.frm1_symbEnergie, this.frm1_symbMitteilungen, this.frm1_symbPlaene, this.frm1_symbBshAlarmsystem, this.frm1_symbBshAnwesenheitssimulation, this.frm1_symbWassermelderAlarm, this.frm1_symbBerichte, this.frm1_symbTrenner15, this.frm1_symbRelaiskarte, this.frm1_symbKonfig });
            this.frm1_symbSymbolleiste.Location = new System.Drawing.Point(0, 33);
            this.frm1_symbSymbolleiste.Name = "frm1_symbSymbolleiste";
            this.frm1_symbSymbolleiste.Padding = new System.Windows.Forms.Padding(0);
            this.frm1_symbSymbolleiste.Size = new System.Drawing.Size(1478, 80);
            this.frm1_symbSymbolleiste.TabIndex = 59;
            this.frm1_symbSymbolleiste.Text = "frm1_menuBar";


            //----------------------------------------------------------------------------------
            // frm1_symbBosch - ToolStripButton (Symbol BOSCH)
            //----------------------------------------------------------------------------------
            this.frm1_symbBosch.AutoSize = false;
            this.frm1_symbBosch.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbBosch.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbBosch.Image")));
            this.frm1_symbBosch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbBosch.Name = "frm1_symbBosch";
            this.frm1_symbBosch.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbBosch.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbBosch.Text = "BSH";
            this.frm1_symbBosch.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbBosch.ToolTipText = "BOSCH Smart Home Übersicht (Räume, Geräte, Fenster / Türen)";
            this.frm1_symbBosch.Click += new EventHandler(this.frm1_menuBosch_RaumListe_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbRestApiEditor - ToolStripButton (Symbol REST-API-Editor)
            //----------------------------------------------------------------------------------
            this.frm1_symbRestApiEditor.AutoSize = false;
            this.frm1_symbRestApiEditor.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbRestApiEditor.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbRestApiEditor.Image")));
            this.frm1_symbRestApiEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbRestApiEditor.Name = "frm1_symbRestApiEditor";
            this.frm1_symbRestApiEditor.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbRestApiEditor.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbRestApiEditor.Text = "REST-API";
            this.frm1_symbRestApiEditor.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbRestApiEditor.ToolTipText = "Maske REST-API Editor aufrufen";
            this.frm1_symbRestApiEditor.Click += new EventHandler(this.frm1_menuTools_RestApiEditor_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbIdIdent - ToolStripButton (Symbol ID-Ident)
            //----------------------------------------------------------------------------------
            this.frm1_symbIdIdent.AutoSize = false;
            this.frm1_symbIdIdent.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbIdIdent.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbIdIdent.Image")));
            this.frm1_symbIdIdent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbIdIdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbIdIdent.Name = "frm1_symbIdIdent";
            this.frm1_symbIdIdent.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbIdIdent.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbIdIdent.Text = "ID-Nummer";
            this.frm1_symbIdIdent.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbIdIdent.ToolTipText = "ID-Nummer identifizieren";
            this.frm1_symbIdIdent.Click += new EventHandler(this.frm1_menuTools_IdNummer_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbBestand - ToolStripButton (Symbol Bestand)
            //----------------------------------------------------------------------------------
            this.frm1_symbBestand.AutoSize = false;
            this.frm1_symbBestand.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbBestand.Image")));
            this.frm1_symbBestand.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbBestand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbBestand.Name = "frm1_symbBestand";
            this.frm1_symbBestand.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbBestand.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbBestand.Text = "Bestand";
            this.frm1_symbBestand.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbBestand.ToolTipText = "Bestandsübersicht über alle Räume, Geräte usw.";
            this.frm1_symbBestand.Click += new EventHandler(this.frm1_menuTools_BestandUebersicht_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbEnergie - ToolStripButton (Symbol Energie)
            //----------------------------------------------------------------------------------
            this.frm1_symbEnergie.AutoSize = false;
            this.frm1_symbEnergie.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbEnergie.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbEnergie.Image")));
            this.frm1_symbEnergie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbEnergie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbEnergie.Name = "frm1_symbEnergie";
            this.frm1_symbEnergie.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbEnergie.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbEnergie.Text = "Energie";
            this.frm1_symbEnergie.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbEnergie.ToolTipText = "Energiemonitor für Geräte aufrufen";
            this.frm1_symbEnergie.Click += new EventHandler(this.frm1_menuTools_Energie_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbMitteilungen - ToolStripButton (Symbol Mitteilungen)
            //----------------------------------------------------------------------------------
            this.frm1_symbMitteilungen.AutoSize = false;
            this.frm1_symbMitteilungen.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbMitteilungen.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbMitteilungen.Image")));
            this.frm1_symbMitteilungen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbMitteilungen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbMitteilungen.Name = "frm1_symbMitteilungen";
            this.frm1_symbMitteilungen.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbMitteilungen.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbMitteilungen.Text = "Mitteilungen";
            this.frm1_symbMitteilungen.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbMitteilungen.ToolTipText = "Mitteilungen vom BSH-Controller";
            this.frm1_symbMitteilungen.Click += new EventHandler(this.frm1_menuBosch_MitteilungenListe_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbPlaene - ToolStripButton (Symbol Pläne)
            //----------------------------------------------------------------------------------
            this.frm1_symbPlaene.AutoSize = false;
            this.frm1_symbPlaene.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbPlaene.Image")));
            this.frm1_symbPlaene.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbPlaene.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbPlaene.Name = "frm1_symbPlaene";
            this.frm1_symbPlaene.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbPlaene.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbPlaene.Text = "Pläne";
            this.frm1_symbPlaene.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbPlaene.ToolTipText = "Bestandsübersicht über alle Räume, Geräte usw.";
            this.frm1_symbPlaene.Click += new EventHandler(this.frm1_menuTools_EtagenPlaene_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbBshAlarmsystem - ToolStripButton (Symbol BSH-Alarmsystem)
            //----------------------------------------------------------------------------------
            this.frm1_symbBshAlarmsystem.AutoSize = false;
            this.frm1_symbBshAlarmsystem.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbBshAlarmsystem.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbBshAlarmsystem.Image")));
            this.frm1_symbBshAlarmsystem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbBshAlarmsystem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbBshAlarmsystem.Name = "frm1_symbBshAlarmsystem";
            this.frm1_symbBshAlarmsystem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbBshAlarmsystem.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbBshAlarmsystem.Text = "Alarm";
            this.frm1_symbBshAlarmsystem.TextAlign = ContentAlignment.BottomCenter;
            this.frm1_symbBshAlarmsystem.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbBshAlarmsystem.ToolTipText = "Ordner Fotos anzeigen";
            this.frm1_symbBshAlarmsystem.Click += new EventHandler(this.frm1_menuTools_Alarmsystem_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbBshAnwesenheitssimulation - ToolStripButton (Symbol BSH-Anwesenheitssimulation)
            //----------------------------------------------------------------------------------
            this.frm1_symbBshAnwesenheitssimulation.AutoSize = false;
            this.frm1_symbBshAnwesenheitssimulation.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbBshAnwesenheitssimulation.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbBshAnwesenheitssimulation.Image")));
            this.frm1_symbBshAnwesenheitssimulation.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbBshAnwesenheitssimulation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbBshAnwesenheitssimulation.Name = "frm1_symbBshAnwesenheitssimulation";
            this.frm1_symbBshAnwesenheitssimulation.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbBshAnwesenheitssimulation.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbBshAnwesenheitssimulation.Text = "Abwesend";
            this.frm1_symbBshAnwesenheitssimulation.TextAlign = ContentAlignment.BottomCenter;
            this.frm1_symbBshAnwesenheitssimulation.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbBshAnwesenheitssimulation.ToolTipText = "Ordner Fotos anzeigen";
            this.frm1_symbBshAnwesenheitssimulation.Click += new EventHandler(this.frm1_menuTools_Anwesenheitssimulation_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbWassermelderAlarm - ToolStripButton (Symbol BSH-Wassermelderalarm)
            //----------------------------------------------------------------------------------
            this.frm1_symbWassermelderAlarm.AutoSize = false;
            this.frm1_symbWassermelderAlarm.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbWassermelderAlarm.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbWassermelderAlarm.Image")));
            this.frm1_symbWassermelderAlarm.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbWassermelderAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbWassermelderAlarm.Name = "frm1_symbWassermelderAlarm";
            this.frm1_symbWassermelderAlarm.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbWassermelderAlarm.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbWassermelderAlarm.Text = "Wasser";
            this.frm1_symbWassermelderAlarm.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbWassermelderAlarm.ToolTipText = "Wasseralarm + Wassermelder";
            this.frm1_symbWassermelderAlarm.Click += new EventHandler(this.frm1_menuTools_WassermelderAlarm_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbBerichte - ToolStripButton (Symbol Berichte)
            //----------------------------------------------------------------------------------
            this.frm1_symbBerichte.AutoSize = false;
            this.frm1_symbBerichte.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbBerichte.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbBerichte.Image")));
            this.frm1_symbBerichte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbBerichte.Name = "frm1_symbBerichte";
            this.frm1_symbBerichte.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbBerichte.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbBerichte.Text = "Berichte";
            this.frm1_symbBerichte.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbBerichte.ToolTipText = "Berichte und Logbuch";
            this.frm1_symbBerichte.Click += new EventHandler(this.frm1_menuBerichte_Bosch_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbTrenner15 - ToolStripSeparator (Symbol Trennzeichen 15)
            //----------------------------------------------------------------------------------
            this.frm1_symbTrenner15.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbTrenner15.Name = "frm1_symbTrenner15";
            this.frm1_symbTrenner15.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbTrenner15.Size = new System.Drawing.Size(6, 80);


            //----------------------------------------------------------------------------------
            // frm1_symbRelaiskarte - ToolStripButton (Symbol Relaiskarte)
            //----------------------------------------------------------------------------------
            this.frm1_symbRelaiskarte.AutoSize = false;
            this.frm1_symbRelaiskarte.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbRelaiskarte.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbRelaiskarte.Image")));
            this.frm1_symbRelaiskarte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbRelaiskarte.Name = "frm1_symbRelaiskarte";
            this.frm1_symbRelaiskarte.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbRelaiskarte.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbRelaiskarte.Text = "Relaiskarte";
            this.frm1_symbRelaiskarte.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbRelaiskarte.ToolTipText = "Relaiskarte konfigurieren";
            this.frm1_symbRelaiskarte.Click += new EventHandler(this.frm1_menuKonfig_OptRelais_Click);


            //----------------------------------------------------------------------------------
            // frm1_symbKonfig - ToolStripButton (Symbol Konfig)
            //----------------------------------------------------------------------------------
            this.frm1_symbKonfig.AutoSize = false;
            this.frm1_symbKonfig.ForeColor = System.Drawing.Color.Black;
            this.frm1_symbKonfig.Image = ((System.Drawing.Image)(resources.GetObject("frm1_symbKonfig.Image")));
            this.frm1_symbKonfig.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm1_symbKonfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.frm1_symbKonfig.Name = "frm1_symbKonfig";
            this.frm1_symbKonfig.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.frm1_symbKonfig.Size = new System.Drawing.Size(109, 75);
            this.frm1_symbKonfig.Text = "Optionen";
            this.frm1_symbKonfig.TextImageRelation = TextImageRelation.ImageAboveText;
            this.frm1_symbKonfig.ToolTipText = "Optionen aufrufen";
            this.frm1_symbKonfig.Click += new EventHandler(this.frm1_menuKonfig_OptAllgemein_Click);

            //----------------------------------------------------------------------------------
            //frm1_tmrPruefung - Timer
            //Smart Home Center: Hintergrundprüfung - läuft jede Minute
            //----------------------------------------------------------------------------------
            this.frm1_tmrPruefung.Interval = 60000; //60000 ms = 1 Min.
            this.frm1_tmrPruefung.Tick += new EventHandler(this.frm1_tmrPruefung_Tick);


            //----------------------------------------------------------------------------------
            // frm1_tabReiter - TabControl (Reiterinhalt)
            //----------------------------------------------------------------------------------
            this.frm1_tabReiter.Controls.Add(this.frm1_tabBSH_RaeumeGeraete);
            this.frm1_tabReiter.Controls.Add(this.frm1_tabBSH_Szenarien);
            this.frm1_tabReiter.Controls.Add(this.frm1_tabBSH_Automationen);
            this.frm1_tabReiter.Controls.Add(this.frm1_tabBSH_Zustaende);
            this.frm1_tabReiter.Controls.Add(this.frm1_tabBSH_Favoriten);
            this.frm1_tabReiter.Controls.Add(this.frm1_tabFoto);
            this.frm1_tabReiter.Controls.Add(this.frm1_tabNAS);
            this.frm1_tabReiter.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.frm1_tabReiter.ItemSize = new System.Drawing.Size(210, 40);
            this.frm1_tabReiter.Location = new System.Drawing.Point(0, 116);
            this.frm1_tabReiter.Name = "frm1_tabReiter";
            this.frm1_tabReiter.SelectedIndex = 0;
            this.frm1_tabReiter.Size = new System.Drawing.Size(1477, 870);
            this.frm1_tabReiter.SizeMode = TabSizeMode.Fixed;
            this.frm1_tabReiter.TabIndex = 0;
            this.frm1_tabReiter.DrawItem += new DrawItemEventHandler(this.frm1_tabReiter_DrawItem);
            this.frm1_tabReiter.Selected += new TabControlEventHandler(this.frm1_tabReiter_Selected);

            //----------------------------------------------------------------------------------
            // frm1_tabBSH_RaeumeGeraete - TabPage (Reiter Räume/Geräte)
            //----------------------------------------------------------------------------------
            this.frm1_tabBSH_RaeumeGeraete.BackColor = System.Drawing.Color.White;
            this.frm1_tabBSH_RaeumeGeraete.Controls.Add(this.frm1_panBSH_Kacheln);
            this.frm1_tabBSH_RaeumeGeraete.Controls.Add(this.frm1_panBSH_SymboleLinks);
            this.frm1_tabBSH_RaeumeGeraete.Controls.Add(this.frm1_panBSH_SymboleOben);
            this.frm1_tabBSH_RaeumeGeraete.Location = new System.Drawing.Point(4, 44);
            this.frm1_tabBSH_RaeumeGeraete.Name = "frm1_tabBSH_RaeumeGeraete";
            this.frm1_tabBSH_RaeumeGeraete.Size = new System.Drawing.Size(1469, 822);
            this.frm1_tabBSH_RaeumeGeraete.TabIndex = 2;
            this.frm1_tabBSH_RaeumeGeraete.Text = "BSH Räume/Geräte";

            //----------------------------------------------------------------------------------
            // frm1_panBSH_Kacheln - Panel (Kacheln)
            //----------------------------------------------------------------------------------
            this.frm1_panBSH_Kacheln.AutoSize = true;
            this.frm1_panBSH_Kacheln.Controls.Add(this.frm1_splitBSH_KachelContainer);
            this.frm1_panBSH_Kacheln.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm1_panBSH_Kacheln.Location = new System.Drawing.Point(63, 147);
            this.frm1_panBSH_Kacheln.Name = "frm1_panBSH_Kacheln";
            this.frm1_panBSH_Kacheln.Padding = new System.Windows.Forms.Padding(0, 0, 0, 25);
            this.frm1_panBSH_Kacheln.Size = new System.Drawing.Size(1406, 675);
            this.frm1_panBSH_Kacheln.TabIndex = 804;


            // frm1_splitBSH_KachelContainer
            this.frm1_splitBSH_KachelContainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.frm1_splitBSH_KachelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm1_splitBSH_KachelContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.frm1_splitBSH_KachelContainer.ForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.frm1_splitBSH_KachelContainer.Location = new System.Drawing.Point(0, 0);
            this.frm1_splitBSH_KachelContainer.Name = "frm1_splitBSH_KachelContainer";
            // 
            // frm1_splitBSH_KachelContainer.Panel1
            // 
            this.frm1_splitBSH_KachelContainer.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.frm1_splitBSH_KachelContainer.Panel1.Controls.Add(this.frm1_splitBHS_PanelRaeume);
            // 
            // frm1_splitBSH_KachelContainer.Panel2
            // 
            this.frm1_splitBSH_KachelContainer.Panel2.BackColor = Color.FromArgb(224, 224, 224);
            this.frm1_splitBSH_KachelContainer.Panel2.Controls.Add(this.frm1_splitBHS_PanelGeraete);
            this.frm1_splitBSH_KachelContainer.Size = new Size(1406, 650);
            this.frm1_splitBSH_KachelContainer.SplitterDistance = 562;
            this.frm1_splitBSH_KachelContainer.SplitterWidth = 8;
            this.frm1_splitBSH_KachelContainer.TabIndex = 145;
            this.frm1_splitBSH_KachelContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.frm1_splitBSH_KachelContainer_SplitterMoved);

            // frm1_splitBHS_PanelRaeume
            this.frm1_splitBHS_PanelRaeume.AutoScroll = true;
            this.frm1_splitBHS_PanelRaeume.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.frm1_splitBHS_PanelRaeume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm1_splitBHS_PanelRaeume.Location = new System.Drawing.Point(0, 0);
            this.frm1_splitBHS_PanelRaeume.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.frm1_splitBHS_PanelRaeume.MinimumSize = new System.Drawing.Size(200, 200);
            this.frm1_splitBHS_PanelRaeume.Name = "frm1_splitBHS_PanelRaeume";
            this.frm1_splitBHS_PanelRaeume.Padding = new System.Windows.Forms.Padding(8);
            this.frm1_splitBHS_PanelRaeume.Size = new System.Drawing.Size(562, 650);
            this.frm1_splitBHS_PanelRaeume.TabIndex = 140;

            // frm1_splitBHS_PanelGeraete
            this.frm1_splitBHS_PanelGeraete.AllowDrop = true;
            this.frm1_splitBHS_PanelGeraete.AutoScroll = true;
            this.frm1_splitBHS_PanelGeraete.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.frm1_splitBHS_PanelGeraete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm1_splitBHS_PanelGeraete.Location = new System.Drawing.Point(0, 0);
            this.frm1_splitBHS_PanelGeraete.Margin = new System.Windows.Forms.Padding(25, 3, 3, 25);
            this.frm1_splitBHS_PanelGeraete.MinimumSize = new System.Drawing.Size(200, 200);
            this.frm1_splitBHS_PanelGeraete.Name = "frm1_splitBHS_PanelGeraete";
            this.frm1_splitBHS_PanelGeraete.Padding = new System.Windows.Forms.Padding(8);
            this.frm1_splitBHS_PanelGeraete.Size = new Size(836, 650);
            this.frm1_splitBHS_PanelGeraete.TabIndex = 150;


            //----------------------------------------------------------------------------------
            // frm1_panBSH_SymboleLinks - Panel (Symbole links)
            //----------------------------------------------------------------------------------
            this.frm1_panBSH_SymboleLinks.Controls.Add(this.frm1_imgBSH_FavoritenInfo);
            this.frm1_panBSH_SymboleLinks.Controls.Add(this.frm1_imgBSH_RaumSymbolEditor);
            this.frm1_panBSH_SymboleLinks.Controls.Add(this.frm1_imgBSH_FilterAlleRaeume);
            this.frm1_panBSH_SymboleLinks.Controls.Add(this.frm1_imgBSH_ExportTXT);
            this.frm1_panBSH_SymboleLinks.Controls.Add(this.frm1_imgBSH_ExportTab);
            this.frm1_panBSH_SymboleLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.frm1_panBSH_SymboleLinks.Location = new System.Drawing.Point(0, 147);
            this.frm1_panBSH_SymboleLinks.Name = "frm1_panBSH_SymboleLinks";
            this.frm1_panBSH_SymboleLinks.Size = new System.Drawing.Size(63, 675);
            this.frm1_panBSH_SymboleLinks.TabIndex = 110;


            // frm1_imgBSH_FavoritenInfo
            this.frm1_imgBSH_FavoritenInfo.BackColor = System.Drawing.Color.Transparent;
            this.frm1_imgBSH_FavoritenInfo.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_FavoritenInfo.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_FavoritenInfo.Image")));
            this.frm1_imgBSH_FavoritenInfo.InitialImage = null;
            this.frm1_imgBSH_FavoritenInfo.Location = new System.Drawing.Point(15, 220);
            this.frm1_imgBSH_FavoritenInfo.Name = "frm1_imgBSH_FavoritenInfo";
            this.frm1_imgBSH_FavoritenInfo.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_FavoritenInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_FavoritenInfo.TabIndex = 814;
            this.frm1_imgBSH_FavoritenInfo.TabStop = false;
            this.frm1_imgBSH_FavoritenInfo.Click += new EventHandler(this.frm1_imgBSH_FavoritenInfo_Click);


            // frm1_imgBSH_RaumSymbolEditor
            this.frm1_imgBSH_RaumSymbolEditor.BackColor = System.Drawing.Color.Transparent;
            this.frm1_imgBSH_RaumSymbolEditor.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_RaumSymbolEditor.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_RaumSymbolEditor.Image")));
            this.frm1_imgBSH_RaumSymbolEditor.InitialImage = null;
            this.frm1_imgBSH_RaumSymbolEditor.Location = new System.Drawing.Point(15, 170);
            this.frm1_imgBSH_RaumSymbolEditor.Name = "frm1_imgBSH_RaumSymbolEditor";
            this.frm1_imgBSH_RaumSymbolEditor.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_RaumSymbolEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_RaumSymbolEditor.TabIndex = 813;
            this.frm1_imgBSH_RaumSymbolEditor.TabStop = false;
            this.frm1_imgBSH_RaumSymbolEditor.Click += new EventHandler(this.frm1_imgBSH_RaumSymbolEditor_Click);


            // frm1_imgBSH_FilterAlleRaeume
            this.frm1_imgBSH_FilterAlleRaeume.BackColor = System.Drawing.Color.Transparent;
            this.frm1_imgBSH_FilterAlleRaeume.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_FilterAlleRaeume.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_FilterAlleRaeume.Image")));
            this.frm1_imgBSH_FilterAlleRaeume.InitialImage = null;
            this.frm1_imgBSH_FilterAlleRaeume.Location = new System.Drawing.Point(15, 16);
            this.frm1_imgBSH_FilterAlleRaeume.Name = "frm1_imgBSH_FilterAlleRaeume";
            this.frm1_imgBSH_FilterAlleRaeume.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_FilterAlleRaeume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_FilterAlleRaeume.TabIndex = 805;
            this.frm1_imgBSH_FilterAlleRaeume.TabStop = false;
            this.frm1_imgBSH_FilterAlleRaeume.Click += new EventHandler(this.frm1_imgBSH_FilterAlleRaeume_Click);


            // frm1_imgBSH_ExportTXT
            this.frm1_imgBSH_ExportTXT.BackColor = System.Drawing.Color.White;
            this.frm1_imgBSH_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_ExportTXT.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_ExportTXT.Image")));
            this.frm1_imgBSH_ExportTXT.InitialImage = null;
            this.frm1_imgBSH_ExportTXT.Location = new System.Drawing.Point(15, 120);
            this.frm1_imgBSH_ExportTXT.Name = "frm1_imgBSH_ExportTXT";
            this.frm1_imgBSH_ExportTXT.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_ExportTXT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_ExportTXT.TabIndex = 803;
            this.frm1_imgBSH_ExportTXT.TabStop = false;
            this.frm1_imgBSH_ExportTXT.Click += new EventHandler(frm1_menuTools_DetailAutomation_Click);


            // frm1_imgBSH_ExportTab
            this.frm1_imgBSH_ExportTab.BackColor = System.Drawing.Color.White;
            this.frm1_imgBSH_ExportTab.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_ExportTab.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_ExportTab.Image")));
            this.frm1_imgBSH_ExportTab.InitialImage = null;
            this.frm1_imgBSH_ExportTab.Location = new System.Drawing.Point(15, 70);
            this.frm1_imgBSH_ExportTab.Name = "frm1_imgBSH_ExportTab";
            this.frm1_imgBSH_ExportTab.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_ExportTab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_ExportTab.TabIndex = 802;
            this.frm1_imgBSH_ExportTab.TabStop = false;
            this.frm1_imgBSH_ExportTab.Click += new EventHandler(frm1_menuExport_Raumdaten_Click);


            //----------------------------------------------------------------------------------
            // frm1_panBSH_SymboleOben - Panel (Symbole oben)
            //----------------------------------------------------------------------------------
            this.frm1_panBSH_SymboleOben.BackColor = System.Drawing.Color.White;
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_RaumPlaene);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_GeraetSymbolEditor);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_lblGeraete_InfoClick);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_AktualisierenRaeume);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_AktualisierenGeraete);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_lblBSH_RaumAktuell);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_lblBSH_GeraeteInfo);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_Optionen);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterSonstige);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterKamera);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterSchalter);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterLampen);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterBewegungsmelder);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterKeiner);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterAlle);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterRelais);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterTwinguard);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterThermostat);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterRollladen);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterFensterTueren);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FilterZwischenstecker);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_Ping);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_Zertifikat);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_RollladenListe);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_FensterTuerenListe);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_GeraeteListe);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_RaumListe);
            this.frm1_panBSH_SymboleOben.Controls.Add(this.frm1_imgBSH_Version);
            this.frm1_panBSH_SymboleOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.frm1_panBSH_SymboleOben.Location = new System.Drawing.Point(0, 0);
            this.frm1_panBSH_SymboleOben.Name = "frm1_panBSH_SymboleOben";
            this.frm1_panBSH_SymboleOben.Size = new System.Drawing.Size(1469, 147);
            this.frm1_panBSH_SymboleOben.TabIndex = 100;


            // frm1_imgBSH_RaumPlaene - Symbol Raumplaene
            this.frm1_imgBSH_RaumPlaene.BackColor = System.Drawing.Color.Transparent;
            this.frm1_imgBSH_RaumPlaene.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_RaumPlaene.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_RaumPlaene.Image")));
            this.frm1_imgBSH_RaumPlaene.InitialImage = null;
            this.frm1_imgBSH_RaumPlaene.Location = new System.Drawing.Point(276, 19);
            this.frm1_imgBSH_RaumPlaene.Name = "frm1_imgBSH_RaumPlaene";
            this.frm1_imgBSH_RaumPlaene.Size = new System.Drawing.Size(42, 42);
            this.frm1_imgBSH_RaumPlaene.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_RaumPlaene.TabIndex = 815;
            this.frm1_imgBSH_RaumPlaene.TabStop = false;
            this.frm1_imgBSH_RaumPlaene.Click += new EventHandler(this.frm1_imgBSH_RaumPlaene_Click);


            // frm1_imgBSH_GeraetSymbolEditor
            this.frm1_imgBSH_GeraetSymbolEditor.BackColor = System.Drawing.Color.Transparent;
            this.frm1_imgBSH_GeraetSymbolEditor.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_GeraetSymbolEditor.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_GeraetSymbolEditor.Image")));
            this.frm1_imgBSH_GeraetSymbolEditor.InitialImage = null;
            this.frm1_imgBSH_GeraetSymbolEditor.Location = new System.Drawing.Point(330, 19);
            this.frm1_imgBSH_GeraetSymbolEditor.Name = "frm1_imgBSH_GeraetSymbolEditor";
            this.frm1_imgBSH_GeraetSymbolEditor.Size = new System.Drawing.Size(42, 42);
            this.frm1_imgBSH_GeraetSymbolEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_GeraetSymbolEditor.TabIndex = 814;
            this.frm1_imgBSH_GeraetSymbolEditor.TabStop = false;
            this.frm1_imgBSH_GeraetSymbolEditor.Click += new EventHandler(frm1_menuTools_SymbolEditor_Click);


            // frm1_lblGeraete_InfoClick
            this.frm1_lblGeraete_InfoClick.BackColor = System.Drawing.Color.White;
            this.frm1_lblGeraete_InfoClick.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.frm1_lblGeraete_InfoClick.Location = new System.Drawing.Point(786, 94);
            this.frm1_lblGeraete_InfoClick.Name = "frm1_lblGeraete_InfoClick";
            this.frm1_lblGeraete_InfoClick.Size = new System.Drawing.Size(592, 35);
            this.frm1_lblGeraete_InfoClick.TabIndex = 812;
            this.frm1_lblGeraete_InfoClick.Text = "Klicken Symbol = Funktionstool aufrufen / alle anderen = Details Gerät";
            this.frm1_lblGeraete_InfoClick.TextAlign = ContentAlignment.MiddleLeft;


            // frm1_imgBSH_AktualisierenRaeume
            this.frm1_imgBSH_AktualisierenRaeume.BackColor = System.Drawing.Color.White;
            this.frm1_imgBSH_AktualisierenRaeume.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_AktualisierenRaeume.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_AktualisierenRaeume.Image")));
            this.frm1_imgBSH_AktualisierenRaeume.InitialImage = null;
            this.frm1_imgBSH_AktualisierenRaeume.Location = new System.Drawing.Point(15, 95);
            this.frm1_imgBSH_AktualisierenRaeume.Name = "frm1_imgBSH_AktualisierenRaeume";
            this.frm1_imgBSH_AktualisierenRaeume.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_AktualisierenRaeume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_AktualisierenRaeume.TabIndex = 811;
            this.frm1_imgBSH_AktualisierenRaeume.TabStop = false;
            this.frm1_imgBSH_AktualisierenRaeume.Click += new EventHandler(this.frm1_imgBSH_AktualisierenRaeume_Click);


            // frm1_imgBSH_AktualisierenGeraete
            this.frm1_imgBSH_AktualisierenGeraete.BackColor = System.Drawing.Color.White;
            this.frm1_imgBSH_AktualisierenGeraete.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_AktualisierenGeraete.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_AktualisierenGeraete.Image")));
            this.frm1_imgBSH_AktualisierenGeraete.InitialImage = null;
            this.frm1_imgBSH_AktualisierenGeraete.Location = new System.Drawing.Point(597, 95);
            this.frm1_imgBSH_AktualisierenGeraete.Name = "frm1_imgBSH_AktualisierenGeraete";
            this.frm1_imgBSH_AktualisierenGeraete.Size = new System.Drawing.Size(32, 32);
            this.frm1_imgBSH_AktualisierenGeraete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_AktualisierenGeraete.TabIndex = 810;
            this.frm1_imgBSH_AktualisierenGeraete.TabStop = false;
            this.frm1_imgBSH_AktualisierenGeraete.Click += new EventHandler(this.frm1_imgBSH_AktualisierenGeraete_Click);


            //frm1_lblBSH_RaumAktuell
            this.frm1_lblBSH_RaumAktuell.BackColor = System.Drawing.Color.SteelBlue;
            this.frm1_lblBSH_RaumAktuell.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold);
            this.frm1_lblBSH_RaumAktuell.ForeColor = System.Drawing.Color.White;
            this.frm1_lblBSH_RaumAktuell.Location = new System.Drawing.Point(95, 94);
            this.frm1_lblBSH_RaumAktuell.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.frm1_lblBSH_RaumAktuell.Name = "frm1_lblBSH_RaumAktuell";
            this.frm1_lblBSH_RaumAktuell.Size = new System.Drawing.Size(479, 35);
            this.frm1_lblBSH_RaumAktuell.TabIndex = 809;
            this.frm1_lblBSH_RaumAktuell.Tag = "[alle]";
            this.frm1_lblBSH_RaumAktuell.Text = "[alle]";
            this.frm1_lblBSH_RaumAktuell.TextAlign = ContentAlignment.MiddleCenter;
            this.frm1_lblBSH_RaumAktuell.Click += new EventHandler(this.frm1_menuBosch_RaumListe_Click);


            //frm1_lblBSH_GeraeteInfo
            this.frm1_lblBSH_GeraeteInfo.BackColor = System.Drawing.Color.White;
            this.frm1_lblBSH_GeraeteInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold);
            this.frm1_lblBSH_GeraeteInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.frm1_lblBSH_GeraeteInfo.Location = new System.Drawing.Point(638, 94);
            this.frm1_lblBSH_GeraeteInfo.Name = "frm1_lblBSH_GeraeteInfo";
            this.frm1_lblBSH_GeraeteInfo.Size = new System.Drawing.Size(150, 35);
            this.frm1_lblBSH_GeraeteInfo.TabIndex = 808;
            this.frm1_lblBSH_GeraeteInfo.Text = "Geräte (0):";
            this.frm1_lblBSH_GeraeteInfo.TextAlign = ContentAlignment.MiddleLeft;
            this.frm1_lblBSH_GeraeteInfo.Click += new EventHandler(this.frm1_menuKonfig_IniBosch_Geraete_Click);


            // frm1_imgBSH_Optionen - Symbol Optionen
            this.frm1_imgBSH_Optionen.BackColor = System.Drawing.Color.Transparent;
            this.frm1_imgBSH_Optionen.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_Optionen.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_Optionen.Image")));
            this.frm1_imgBSH_Optionen.InitialImage = null;
            this.frm1_imgBSH_Optionen.Location = new System.Drawing.Point(11, 19);
            this.frm1_imgBSH_Optionen.Name = "frm1_imgBSH_Optionen";
            this.frm1_imgBSH_Optionen.Size = new System.Drawing.Size(42, 42);
            this.frm1_imgBSH_Optionen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_Optionen.TabIndex = 807;
            this.frm1_imgBSH_Optionen.TabStop = false;
            this.frm1_imgBSH_Optionen.Click += new EventHandler(this.frm1_menuKonfig_OptBSH_Click);


            // frm1_imgBSH_FilterSonstige - Symbol Filter: Sonstige
            this.frm1_imgBSH_FilterSonstige.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.frm1_imgBSH_FilterSonstige.BackgroundImageLayout = ImageLayout.None;
            this.frm1_imgBSH_FilterSonstige.Image = ((System.Drawing.Image)(resources.GetObject("frm1_imgBSH_FilterSonstige.Image")));
            this.frm1_imgBSH_FilterSonstige.InitialImage = null;
            this.frm1_imgBSH_FilterSonstige.Location = new System.Drawing.Point(1336, 19);
            this.frm1_imgBSH_FilterSonstige.Name = "frm1_imgBSH_FilterSonstige";
            this.frm1_imgBSH_FilterSonstige.Size = new System.Drawing.Size(42, 42);
            this.frm1_imgBSH_FilterSonstige.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm1_imgBSH_FilterSonstige.TabIndex = 804;
            this.frm1_imgBSH_FilterSonstige.TabStop = false;
            this.frm1_imgBSH_FilterSonstige.Tag = "True";
            this.frm1_imgBSH_FilterSonstige.Visible = false;

            // frm1_imgBSH_FilterKamera - Symbol Filter: Kamera
            this.frm1_imgBSH_FilterKamera.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        }
    }
}
