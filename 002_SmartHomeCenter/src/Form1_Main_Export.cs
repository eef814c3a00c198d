/*
 * Export menu handlers. Each brings the tab that shows the matching data to the front unless the
 * FormReiter value for that tab is already selected, then passes a base file name to the matching
 * Export routine. Devices are exported from Global.strGeraeteListe as a string list. Rooms,
 * scenarios, states and automations are handed only a name and read their data inside Export.
 */
using static Smart_Home_Center.Switch;

namespace Smart_Home_Center;

public partial class Form1_Main : Form
{
    /* ##### Control-Events (SubMenüpunkt Export-Menü) #########
    ---------------------------------------------------------*/
    #region "Control-Events (Export-Menü)"
    /*******************************************************************************
    Form1::frm1_menuExport_Automationsdaten_Click:
    Export Automations-Daten
    18.02.2025
    *******************************************************************************/
    private void frm1_menuExport_Automationsdaten_Click(object sender, EventArgs e)
    {
        // The check uses the FormReiter enum but the assignment uses a literal index, so both have
        // to name the same tab if tabs are reordered.
        if (frm1_tabReiter.SelectedIndex != (int)FormReiter.Automationen) frm1_tabReiter.SelectedIndex = 2;

        Export.FunktionExportDictionaryAutomationen("Export_Automationsdaten");
    }

    /*******************************************************************************
    Form1::frm1_menuExport_Geraetedaten_Click:
    Export Geräte-Daten
    08.06.2023
    *******************************************************************************/
    private void frm1_menuExport_Geraetedaten_Click(object sender, EventArgs e)
    {
        if (frm1_tabReiter.SelectedIndex != (int)FormReiter.RaeumeGeraete) frm1_tabReiter.SelectedIndex = 0;

        // The only export that receives its data as an argument.
        Export.FunktionExportStringList(0, Global.strGeraeteListe, "Export_Gerätedaten");
    }

    /*******************************************************************************
    * *Form1::frm1_menuExport_Raumdaten_Click:
    * Export Raum-Daten
    * 08.06.2023
    *******************************************************************************/
    private void frm1_menuExport_Raumdaten_Click(object sender, EventArgs e)
    {
        if (frm1_tabReiter.SelectedIndex != (int)FormReiter.RaeumeGeraete) frm1_tabReiter.SelectedIndex = 0;

        // Rooms and devices share the tab checked here.
        Export.FunktionExportDictionaryRaeume("Export_Raumdaten");
    }

    /*******************************************************************************
    Form1::frm1_menuBericht_ExportSzenarien_Click:
    Export Szenarien-Daten
    08.06.2023
    *******************************************************************************/
    private void frm1_menuBericht_ExportSzenarien_Click(object sender, EventArgs e)
    {
        if (frm1_tabReiter.SelectedIndex != (int)FormReiter.Szenarien) frm1_tabReiter.SelectedIndex = 1;

        Export.FunktionExportDictionarySzenarien("Export_Szenariendaten");
    }

    /*******************************************************************************
    Form1::frm1_menuExport_Zustandsdaten_Click:
    Export Zustände-Daten
    08.06.2023
    *******************************************************************************/
    private void frm1_menuExport_Zustandsdaten_Click(object sender, EventArgs e)
    {
        if (frm1_tabReiter.SelectedIndex != (int)FormReiter.Zustaende) frm1_tabReiter.SelectedIndex = 3;

        Export.FunktionExportDictionaryZustaende("Export_Zustandsdaten");
    }
    #endregion Control-Events (Export-Menü)

}
