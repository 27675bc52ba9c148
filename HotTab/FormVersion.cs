/*
 * Shows the six version strings of the setting-about message: the HotTab version and the BIOS
 * digits in the version glyphs (digits, '.' and 'V'), the board, EC, SMBIOS serial and OS serial
 * as text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GUIComponentLib;
using HotTab.Properties;

namespace HotTab
{
    public class FormVersion : FormPopup
    {
        private Control[] rows = new Control[6];

        public FormVersion()
        {
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = (i == 0 || i == 2) ? (Control)new BGPanel() : new Label { AutoSize = true };
                rows[i].BackColor = Color.Transparent;
                rows[i].ForeColor = Color.White;
                rows[i].Location = new Point(100, 30 + 24 * i);
                this.bgPanelPopup.Controls.Add(rows[i]);
            }
            this.BackgroundImage = Resources.EN_Background_SystemVersion;
        }

        public void ShowVersion(string[] info)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                string text = info != null && i < info.Length ? info[i] : "";
                if (rows[i] is BGPanel)
                    SetGlyphs(rows[i], text);
                else
                    rows[i].Text = text;
            }
            ShowForm();
        }

        private void SetGlyphs(Control row, string text)
        {
            while (row.Controls.Count > 0)
                row.Controls[0].Dispose();
            row.Height = 0;
            int x = 0;
            foreach (char c in text)
            {
                string name = c == '.' ? "Dot" : c == 'V' ? "V" : char.IsDigit(c) ? c.ToString() : null;
                if (name == null)
                    continue;
                BGBox box = new BGBox();
                box.BackgroundImageMode = ImageOperationMode.AutoSize;
                box.UnselectedBackgroundPicture = (Image)Resources.ResourceManager.GetObject("EN_SystemVersionLabel_" + name, Resources.Culture);
                box.Location = new Point(x, 0);
                x += box.Width;
                row.Controls.Add(box);
                row.Height = Math.Max(row.Height, box.Height);
            }
            row.Width = x;
        }
    }
}
