/*
 * Holds a trigger button, an offline label and a firmware label, together with two flags. Both
 * flags start false. setTriggerButton swaps in the caller's controls and marks the button as
 * appeared, and pressTriggerButton marks it as pressed.
 */
using System.Windows.Forms;

namespace dt_ict_tool
{
    class Ucan
    {
        public bool triggerButtonPressed = false;
        public bool triggerButtonAppeared = false;

        public System.Windows.Forms.Button triggerButton = new Button();
        public Label label_offline = new Label();
        public Label firmware_label = new Label();

        public Ucan()
        {
        }

        /// <summary>
        /// Only sets the flag; nothing in this class clears it again.
        /// </summary>
        public void pressTriggerButton()
        {
            triggerButtonPressed = true;
        }

        /// <summary>
        /// Replaces the placeholder controls created at construction; once triggerButtonAppeared is
        /// true, later calls leave it true.
        /// </summary>
        public void setTriggerButton(System.Windows.Forms.Button button, Label label_offline, Label firmwareLabel)
        {
            if (!triggerButtonAppeared)
                triggerButtonAppeared = true;
            triggerButton = button;
            this.label_offline = label_offline;

            firmware_label = firmwareLabel;
        }
    }
}
