/*
 * Handlers for clicks on ID, room and room-plan tiles. A right click on any of them passes the
 * tile's ID to FavoritenZuordnung with mode 0 and returns false. Other buttons copy the ID to the
 * clipboard, load the room's devices and highlight its tile, or open the plan dialog. Any
 * exception is shown in an error box and also returns false, so true means the action ran.
 */
namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        private async Task<bool> Kachel_IdFunktion(string strID, string strType, MouseEventArgs e)
        {
            try
            {
                // Only the right button is tested, so left, middle and other buttons all take the
                // copy branch.
                if (e.Button == MouseButtons.Right)
                {
                    Form1_Main.FavoritenZuordnung(0, strID);
                    return false;
                }
                else
                {
                    if (Global.ProgDebug) { MessageBox.Show("[Form1_Main::Kachel_IdFunktion] Typ:\n\nTyp: " + strType + "\n\nID: " + strID, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                    // The ID goes to the clipboard before the confirmation box appears, so it is
                    // already available while the box is open.
                    Clipboard.SetText(strID);
                    MessageBox.Show("Aktuelle Kachel-ID (" + strType + ") in die Zwischenablage kopiert:\n\n" + strID, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
                    frm1_stbInfo.Text = $"  {DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss")}: Kachel-ID ({strType}) in die Zwischenablage kopiert: {strID}";
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::Kachel_IdFunktion:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }



        /// <summary>
        /// Takes the room ID before the name. Kachel_RaumGeraetPlan takes them the other way round,
        /// so callers must match each order.
        /// </summary>
        private async Task<bool> Kachel_RaumGeraetLaden(string strRaumID, string strRaumName, MouseEventArgs e)
        {
            try
            {
                // The current-room label is set before the button check, so a right click also
                // changes the shown room and its ID in the Tag.
                frm1_lblBSH_RaumAktuell.Text = strRaumName;
                frm1_lblBSH_RaumAktuell.Tag = strRaumID;
                if (Global.ProgDebug) { MessageBox.Show("Auswahl Raum: " + strRaumID, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                if (e.Button == MouseButtons.Right)
                {
                    Form1_Main.FavoritenZuordnung(0, strRaumID);
                    return false;
                }
                else
                {
                    // The device refresh handler runs before the highlight loop, with a null
                    // sender.
                    frm1_imgBSH_AktualisierenGeraete_Click(null, EventArgs.Empty);
                    foreach (Form5_frmRaumKachel frmRaKa in Global.dictRaumKacheln.Values)
                    {
                        // Every tile is visited. The matching one gets a border and becomes
                        // aktiveRaumKachel, and the rest lose their border. If no tile matches,
                        // aktiveRaumKachel keeps its old value.
                        if (frmRaKa.RaumKennung == strRaumID)
                        {
                            frmRaKa.BorderStyle = BorderStyle.FixedSingle;
                            aktiveRaumKachel = frmRaKa;
                        }
                        else
                        {
                            frmRaKa.BorderStyle = BorderStyle.None;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::Kachel_RaumGeraetLaden:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        private async Task<bool> Kachel_RaumGeraetPlan(string strRaumName, string strRaumID, MouseEventArgs e)
        {
            try
            {
                frm1_lblBSH_RaumAktuell.Text = strRaumName;
                frm1_lblBSH_RaumAktuell.Tag = strRaumID;
                if (Global.ProgDebug) { MessageBox.Show("Auswahl Raum: " + strRaumID, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                if (e.Button == MouseButtons.Right)
                {
                    Form1_Main.FavoritenZuordnung(0, strRaumID);
                    return false;
                }

                // ShowDialog is modal, so true is returned only after the plan window closes.
                new Form18_Plaene(1, strRaumName, this).ShowDialog();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::Kachel_RaumGeraetLaden:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
