using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Host of the event-control pages (events and actions of the module). The module keeps them in
/// one configuration block (dir_id): SLOT_COUNT slots of SLOT_SIZE bytes, byte 0 the type, the
/// rest as the type's page writes it. The user picks a slot and a type; the page builds its
/// controls under the type row (DT_DynamicControl.control[0]), shows the slot read from the module,
/// and Save (option_buttons.button_right) writes it back.
/// </summary>
public abstract class FormMainEC : FormMainSub
{
    /// <summary>The buttons under a page; button_right saves the page into the module, button_left reads it again.</summary>
    public class OptionButtons
    {
        public DT_Buttons button_left = new DT_Buttons();
        public DT_Buttons button_right = new DT_Buttons();
    }

    public static OptionButtons option_buttons = new OptionButtons();

    public const int SLOT_COUNT = 16, SLOT_SIZE = 16;

    public readonly uint handle, dir_id;
    public byte[] table = new byte[SLOT_COUNT * SLOT_SIZE];
    public readonly ComboBox comboBox_slot = new ComboBox();
    public dynamic page;
    protected readonly DT_DynamicControl dynamicControl = new DT_DynamicControl();
    protected DT_Label lbl = new DT_Label();
    readonly string[] type_texts;
    readonly string type_label;
    List<uint> comboVal_type = new List<uint>();
    readonly Label label_info = new Label();
    byte[] shown_slot = new byte[SLOT_SIZE];
    bool filling;

    protected FormMainEC(uint handle, uint dir_id, string header, string help_topic, string type_label, string[] type_texts)
    {
        this.type_label = type_label;
        this.handle = handle;
        this.dir_id = dir_id;
        this.type_texts = type_texts;
        PageInit(header, help_topic);
        Label label_slot = new Label { Text = "Nr.", Location = new Point(DT_Label.LABEL_X_POS_BLOCK_LEFT, 73), AutoSize = true };
        comboBox_slot.SetBounds(DT_DynamicControl.COMBOBOX_X_POS_BLOCK_RIGHT_1, 70, 310, 26);
        comboBox_slot.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_slot.SelectedIndexChanged += (s, e) => { if (!filling) SlotShow(); };
        label_info.SetBounds(DT_Label.LABEL_X_POS_BLOCK_LEFT, FENLAVIA.Const.LOC_POS_Y_LABEL_INFO - 100, 700, 20);
        option_buttons = new OptionButtons();
        option_buttons.button_left.Location = new Point(DT_DynamicControl.COMBOBOX_X_POS_BLOCK_RIGHT_1, FENLAVIA.Const.LOC_POS_Y_BUTTONS - 100);
        option_buttons.button_left.Text = DT_StringUtils.GetStringByLanguage(DT_Text.CTRL_BUTTON_REFRESH);
        option_buttons.button_left.Click += (s, e) => ModuleRead(comboBox_slot.SelectedIndex);
        option_buttons.button_right.Location = new Point(DT_DynamicControl.COMBOBOX_X_POS_BLOCK_RIGHT_2, FENLAVIA.Const.LOC_POS_Y_BUTTONS - 100);
        option_buttons.button_right.Text = DT_StringUtils.GetStringByLanguage(DT_Text.CTRL_BUTTON_SAVE);
        option_buttons.button_right.Click += (s, e) => Save();
        Controls.AddRange(new Control[] { label_slot, comboBox_slot, label_info, option_buttons.button_left, option_buttons.button_right });
    }

    /// <summary>The page object of a type (null for none); the host calls its FrmSub* methods.</summary>
    protected abstract object PageNew(byte type);

    /// <summary>The page's GUICreateForm (events take the handle, actions don't).</summary>
    protected abstract void PageCreate();

    /// <summary>Text of a slot in the slot list.</summary>
    protected virtual string SlotText(byte[] slot)
    {
        return slot[0] < type_texts.Length ? DT_StringUtils.GetStringByLanguage(type_texts[slot[0]]) : "?";
    }

    public byte[] Slot(int nr)
    {
        byte[] slot = new byte[SLOT_SIZE];
        Array.Copy(table, nr * SLOT_SIZE, slot, 0, SLOT_SIZE);
        return slot;
    }

    /// <summary>Reads the block from the module (none stored yet = all slots empty) and shows slot nr. 0 = read.</summary>
    public uint ModuleRead(int nr)
    {
        byte[] buffer = new byte[SLOT_COUNT * SLOT_SIZE];
        uint length = 0;
        DT_BoardConfig.ModuleConfigReadFromModule(handle, dir_id, ref buffer, ref length);
        uint error = DeLib.DeLibNET.DapiGetLastErrorAndClear();
        if (error != 0 && error != DeLib.DeLibErrorCodes.DAPI_ERR_CONFIG_NOT_FOUND)
        {
            label_info.Text = DT_StringUtils.GetStringByLanguage(DT_Text.FORM_DESCRIPTION_READ_ERROR) + " (0x" + error.ToString("X") + ")";
            return 1;
        }
        table = buffer;
        filling = true;
        comboBox_slot.Items.Clear();
        for (int i = 0; i < SLOT_COUNT; i++)
            comboBox_slot.Items.Add((i + 1) + ": " + SlotText(Slot(i)));
        comboBox_slot.SelectedIndex = Math.Max(0, nr);
        filling = false;
        SlotShow();
        return 0;
    }

    /// <summary>The first slot of that type, else the first empty one.</summary>
    public int SlotFind(byte type)
    {
        for (int i = 0; i < SLOT_COUNT; i++)
            if (table[i * SLOT_SIZE] == type) return i;
        for (int i = 0; i < SLOT_COUNT; i++)
            if (table[i * SLOT_SIZE] == 0) return i;
        return 0;
    }

    /// <summary>Reads the block and shows the slot of type (SlotFind); a slot without it gets the type's empty page.</summary>
    protected void SlotOfTypeShow(byte type)
    {
        ModuleRead(-1);
        comboBox_slot.SelectedIndex = SlotFind(type);
        if (table[comboBox_slot.SelectedIndex * SLOT_SIZE] != type) TypeShow(type, new byte[SLOT_SIZE]);
    }

    void SlotShow()
    {
        TypeShow(table[comboBox_slot.SelectedIndex * SLOT_SIZE], Slot(comboBox_slot.SelectedIndex));
    }

    /// <summary>Builds the type row and the page of type, filled from the slot's bytes.</summary>
    public void TypeShow(byte type, byte[] slot)
    {
        shown_slot = slot;
        dynamicControl.Clear(this);
        lbl.Delete(this);
        lbl = NewLabel();
        lbl.Create(this);
        lbl.Set(type_label, "", "", "");
        dynamicControl.Create(this, "CB_TYPE_0", null, 150);
        Control cb_type = DT_DynamicControl.control[0];
        DT_FormUtils.ControlAndList_Clear(cb_type, ref comboVal_type);
        for (uint i = 0; i < type_texts.Length; i++)
            DT_FormUtils.ControlAndList_Add(cb_type, DT_StringUtils.GetStringByLanguage(type_texts[i]), ref comboVal_type, i);
        DT_FormUtils.ControlAndList_SetIndex(cb_type, comboVal_type, type);
        dynamicControl.ChangeControlEvent(cb_type, (s, e) =>
        {
            byte chosen = (byte)DT_FormUtils.ControlAndList_GetIndex(cb_type, comboVal_type);
            if (chosen != type) TypeShow(chosen, new byte[SLOT_SIZE]);
        });

        page = PageNew(type);
        if (page != null)
        {
            page.FrmSubReadConfigFromModule(slot);
            PageCreate();
            page.FrmSubWriteConfigToUI();
        }
        label_info.Text = "";
        option_buttons.button_right.Enabled = true;
    }

    /// <summary>The label grid of the page (the event pages use FormECEvents.lbl).</summary>
    protected virtual DT_Label NewLabel()
    {
        return new DT_Label();
    }

    /// <summary>Save: the page's values into the slot, the block into the module. 0 = written.</summary>
    public uint Save()
    {
        string err_text = "";
        int nr = comboBox_slot.SelectedIndex;
        byte[] slot = new byte[SLOT_SIZE];
        if (page != null)
        {
            slot = (byte[])shown_slot.Clone();
            if (page.FrmSubReadConfigFromUI(ref err_text) != 0)
            {
                ICT_Functions.MSGBOXWait.Err.WrongInput(err_text);
                return 1;
            }
            page.FrmSubWriteConfigToModule(ref slot);
        }
        slot[0] = (byte)DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[0], comboVal_type);
        byte[] buffer = (byte[])table.Clone();
        Array.Copy(slot, 0, buffer, nr * SLOT_SIZE, SLOT_SIZE);
        DT_BoardConfig.ModuleConfigWriteToModule(handle, dir_id, buffer);
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DT_Text.FORM_DESCRIPTION_WRITE_ERROR))
        {
            label_info.Text = DT_StringUtils.GetStringByLanguage(DT_Text.FORM_DESCRIPTION_WRITE_ERROR);
            return 1;
        }
        return ModuleRead(nr);
    }
}
