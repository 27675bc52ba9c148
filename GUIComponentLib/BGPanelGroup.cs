using System.Collections.Generic;

namespace GUIComponentLib
{
    public class BGPanelGroup
    {
        private List<BGPanel> panels = new List<BGPanel>();

        internal void Add(BGPanel panel)
        {
            panels.Add(panel);
        }

        internal void Remove(BGPanel panel)
        {
            panels.Remove(panel);
        }

        public void SendUnselected(BGPanel shownPanel)
        {
            foreach (BGPanel panel in panels)
                if (panel != shownPanel)
                    panel.Visible = false;
        }
    }
}
