using System.Collections.Generic;

namespace GUIComponentLib
{
    public class BGBoxGroup
    {
        private List<BGBox> boxes = new List<BGBox>();

        internal void Add(BGBox box)
        {
            boxes.Add(box);
        }

        internal void Remove(BGBox box)
        {
            boxes.Remove(box);
        }

        public List<BGBox> getBGBoxGroup()
        {
            return boxes;
        }

        public void SendUnselected(BGBox selectedBox)
        {
            foreach (BGBox box in boxes)
                if (box != selectedBox)
                    box.Selected = false;
        }
    }
}
