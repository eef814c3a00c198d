/*
 * Datei-menu and toolbar handlers that open program folders in Windows Explorer and end the
 * application. Each folder handler starts explorer.exe with one path. The path is either a
 * configured Global path or a subfolder name appended to Global.ProgPfad, which therefore has to
 * end with a directory separator. Process.Start returns without waiting for Explorer.
 */
namespace Smart_Home_Center;

public partial class Form1_Main : Form
{
    /* ##### Control-Events (Menüpunkt Datei) #########
    --------------------------------------------------*/
    #region "Control-Events (Datei)"
    /*******************************************************************************
    Form1::frm1_menuDatei_Beenden_Click:
    Menüpunkt Beenden
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_Beenden_Click(object sender, EventArgs e)
    {
        // Button2 makes No the default button, so pressing Enter does not quit.
        DialogResult dlg = MessageBox.Show("Wollen Sie das TOol nun beenden?\r\n\r\n" +
            "Achtung: Eventuelle Tasks werden dann nicht mehr ausgeführt.",
            "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        if (dlg == DialogResult.Yes)
        {
            // Closes all forms and stops the message loops, so timers and scheduled tasks in this
            // process stop as well.
            Application.Exit();
        }
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerAusgabe_Click:
    Menüpunkt Ordner Ausgabe öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerAusgabe_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.PfadAusgabe);
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerExport_Click:
    Menüpunkt Ordner Export öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerExport_Click(object sender, EventArgs e)
    {
        // Ordner anzeigen
        System.Diagnostics.Process.Start(@"Explorer", Global.PfadExport);
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerFotos_Click:
    SubMenüpunkt Fotos anzeigen
    28.02.2017
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerFotos_Click(object sender, EventArgs e)
    {
        // The path comes from the photo-folder text box, trimmed. Backslashes are replaced by
        // DirectorySeparatorChar, which is a backslash again on Windows, so the path is unchanged
        // there.
        string strPfad = frm1_edFoto_OrdnerFotos.Text.Trim().Replace('\\', Path.DirectorySeparatorChar);
        System.Diagnostics.Process.Start(@"Explorer", strPfad);
    }

    /*******************************************************************************
    * *Form1::frm1_menuDatei_OrdnerKonfig_Click:
    * SubMenüpunkt Konfigurations-Dateien anzeigen
    * 28.02.2017
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerKonfig_Click(object sender, EventArgs e)
    {
        // Global.PfadKonfig is the folder the scenario and state imports write their INI files
        // into.
        System.Diagnostics.Process.Start(@"Explorer", Global.PfadKonfig);
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerLogbuch_Click:
    Menüpunkt Ordner Logbuch öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerLogbuch_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.PfadLog);
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerPlaene_Click:
    Menüpunkt Ordner Plaene öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerPlaene_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.PfadPlaene);
    }

    /*******************************************************************************
    Form1::frm1_symbOrdnerProg_Click:
    Symbolbutton Programmordner aufrufen
    27.04.2022
    *******************************************************************************/
    private void frm1_symbOrdnerProg_Click(object sender, EventArgs e)
    {
        // Opens the program folder itself, the base for the subfolder handlers below.
        System.Diagnostics.Process.Start(@"Explorer", Global.ProgPfad);
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerRestAPI_Click:
    Menüpunkt Ordner RestAPI
    08.02.2023
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerRestAPI_Click(object sender, EventArgs e)
    {
        // Plain concatenation, like the other subfolder handlers, relying on the trailing
        // separator of Global.ProgPfad.
        System.Diagnostics.Process.Start(@"Explorer", Global.ProgPfad + @"REST-API");
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerSound_Click:
    Menüpunkt Ordner Sound öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerSound_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.PfadSound);
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerSymbole_Click:
    Menüpunkt Ordner Wandsymbole öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerSymbole_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.ProgPfad + @"Symbole");
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerTemp_Click:
    Menüpunkt Ordner Temp öffnen
    28.09.2016
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerTemp_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.ProgPfad + @"Temp");
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerTreiber_Click:
    Menüpunkt Ordner Treiber öffnen
    11.11.2019
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerTreiber_Click(object sender, EventArgs e)
    {
        // Ordner öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.ProgPfad + @"Treiber");
    }

    /*******************************************************************************
    Form1::frm1_menuDatei_OrdnerUpdate_Click:
    SubMenüpunkt Update-Ordner öffnen
    28.02.2017
    *******************************************************************************/
    private void frm1_menuDatei_OrdnerUpdate_Click(object sender, EventArgs e)
    {
        // VersionsVerzeichnis öffnen
        System.Diagnostics.Process.Start(@"Explorer", Global.ProgPfad + @"Update");
    }
    #endregion
}
