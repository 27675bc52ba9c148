/*
 * Holds the current wireless and Bluetooth on/off choice behind four picture boxes, whose Index
 * values 0 to 3 stand for the combinations, and keeps two flags in step with the registry. The
 * constructor loads each flag only for a radio whose device entry is Active, first writing the
 * device default when no stored value exists. ShowWLBT only marks a box and shows the form, while
 * a mouse click also passes the index to HotTabDLL.WinIO_SetWLBT. Flags of inactive radios stay
 * false and are never written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GUIComponentLib;
using GlobalVar;

namespace HotTab
{
    public partial class FormWLBT : BGForm
    {
        public const string NetworkNameWireless = "NetworkWireless";
        public const string NetworkNameBluetooth = "NetworkBluetooth";

        /// <summary>
        /// Change these only through the properties below, so that the registry copy stays the same
        /// as the field.
        /// </summary>
        private bool isTurnOnWireless;
        private bool isTurnOnBluetooth;

        public FormWLBT()
        {
            string registryValue = "";

            this.InitializeComponent();

            if(GlobalVariable.Device.Wifi.Active)
            {
                if (!FormMain.registryHandler.RegistryRead(NetworkNameWireless, ref registryValue))
                {
                    registryValue = GlobalVariable.Device.Wifi.Default;
                    FormMain.registryHandler.RegistryWrite(NetworkNameWireless, registryValue);
                }
                // The setters store values from bool.ToString, so "True" or "False" parses back;
                // any other stored text makes bool.Parse throw a FormatException here.
                this.isTurnOnWireless = bool.Parse(registryValue);
            }
            if (GlobalVariable.Device.Bluttooth.Active)
            {
                if (!FormMain.registryHandler.RegistryRead(NetworkNameBluetooth, ref registryValue))
                {
                    registryValue = GlobalVariable.Device.Bluttooth.Default;
                    FormMain.registryHandler.RegistryWrite(NetworkNameBluetooth, registryValue);
                }
                this.isTurnOnBluetooth = bool.Parse(registryValue);
            }
        }

        /// <summary>
        /// When Wifi is not Active, the setter drops the value, so the flag keeps its old state and
        /// nothing is written.
        /// </summary>
        public bool IsTurnOnWireless
        {
            set
            {
                if (GlobalVariable.Device.Wifi.Active)
                {
                    this.isTurnOnWireless = value;
                    FormMain.registryHandler.RegistryWrite(NetworkNameWireless, this.isTurnOnWireless.ToString());   
                }
            }
            get
            {
                return this.isTurnOnWireless;
            }
        }

        public bool IsTurnOnBluetooth
        {
            set
            {
                if (GlobalVariable.Device.Bluttooth.Active)
                {
                    this.isTurnOnBluetooth = value;
                    FormMain.registryHandler.RegistryWrite(NetworkNameBluetooth, this.isTurnOnBluetooth.ToString());
                }
            }
            get
            {
                return this.isTurnOnBluetooth;
            }
        }

        public void HideForm()
        {
            this.Visible = false;
        }

        private void ShowForm()
        {
            // Centers the form on the primary screen by hand: a form 400 wide on a 1920-wide
            // screen gets X = (1920 - 400) / 2 = 760.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            this.Invalidate();
            this.Visible = true;
            this.TopMost = true;
        }

        /// <summary>
        /// For a change made in code: it updates the picture and the registry but never calls the
        /// driver, unlike a click.
        /// </summary>
        public void ShowWLBT(int index)
        {
            this.ChangeWLBTSelection(index);
            this.ShowForm();
        }

        private void ChangeWLBTSelection(int index)
        {
            BGBox box = null;

            // If several boxes share the index, the last one found is used; an index outside 0 to
            // 3 finds no box and returns with nothing changed.
            foreach (BGBox bGBox in this.bgBoxGroupWLBT.getBGBoxGroup())
            {
                if (bGBox.Index == index)
                {
                    box = bGBox;
                }
            }

            if (box == null)
            {
                return;
            }

            if (box.Selected)
            {
                return;
            }

            box.Selected = true;

            // 0 means both on, 1 wireless only, 2 Bluetooth only and 3 both off; the description
            // strip image follows the choice.
            switch (box.Index)
            {
                case 0:
                    this.bgBoxWLBT_Description.BackgroundImage = HotTab.Properties.Resources.EN_WLBT_Word_WLOnBTOn;
                    if (GlobalVariable.Device.Wifi.Active)
                    {
                        IsTurnOnWireless = true;
                    }
                    if (GlobalVariable.Device.Bluttooth.Active)
                    {
                        IsTurnOnBluetooth = true;
                    }
                    break;
                case 1:
                    this.bgBoxWLBT_Description.BackgroundImage = HotTab.Properties.Resources.EN_WLBT_Word_WLOnBTOff;
                    if (GlobalVariable.Device.Wifi.Active)
                    {
                        IsTurnOnWireless = true;
                    }
                    if (GlobalVariable.Device.Bluttooth.Active)
                    {
                        IsTurnOnBluetooth = false;
                    }
                    break;
                case 2:
                    this.bgBoxWLBT_Description.BackgroundImage = HotTab.Properties.Resources.EN_WLBT_Word_WLOffBTOn;
                    if (GlobalVariable.Device.Wifi.Active)
                    {
                        IsTurnOnWireless = false;
                    }
                    if (GlobalVariable.Device.Bluttooth.Active)
                    {
                        IsTurnOnBluetooth = true;
                    }
                    break;
                case 3:
                    this.bgBoxWLBT_Description.BackgroundImage = HotTab.Properties.Resources.EN_WLBT_Word_WLOffBTOff;
                    if (GlobalVariable.Device.Wifi.Active)
                    {
                        IsTurnOnWireless = false;
                    }
                    if (GlobalVariable.Device.Bluttooth.Active)
                    {
                        IsTurnOnBluetooth = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// All four boxes use this MouseDown handler; the sender's Index picks the combination.
        /// </summary>
        private void bgBoxWLBT_MouseDown(object sender, MouseEventArgs e)
        {
            BGBox box = (BGBox)sender;

            if(box.Selected)
            {
                return;
            }

            this.ChangeWLBTSelection(box.Index);

            // The driver call comes after the picture and registry update, and it is skipped when
            // the clicked box was already selected.
            HotTabDLL.WinIO_SetWLBT((uint)box.Index);
        }
    }
}
