/// <summary>Host of the event-control pages (events and actions of the module).</summary>
public class FormMainEC : FormMainSub
{
    /// <summary>The buttons under a page; button_right saves the page into the module.</summary>
    public class OptionButtons
    {
        public DT_Buttons button_left = new DT_Buttons();
        public DT_Buttons button_right = new DT_Buttons();
    }

    public static OptionButtons option_buttons = new OptionButtons();
}
