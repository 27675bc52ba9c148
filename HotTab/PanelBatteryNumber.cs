/*
 * Shows a battery percentage as a row of digit images on a panel. Setting BatteryPercent turns the
 * number into a short code string of digit characters plus 'N', 'P' and 'E'. The private
 * BatteryString setter then rebuilds one BGBox child per character and lays the boxes out left to
 * right. The panel's own Width and Height are recomputed from the boxes each time the string
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GUIComponentLib;

namespace HotTab
{
    public class PanelBatteryNumber:BGPanel
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the starting size; the first BatteryString change resets Width and Height to
        /// fit the boxes.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.Size = new Size(128, 60);
            this.ResumeLayout(false);
        }

        int batteryPercent;
        string batteryString;
        /// <summary>
        /// One box per character of batteryString, in the same order; the whole array is replaced
        /// on every change.
        /// </summary>
        BGBox[] box;

        public int BatteryPercent {
            get {
                return batteryPercent;
            }
            set {
                batteryPercent = value;
                // A value of 255 becomes the single code "E", which shows the EN_BatteryNumber_N
                // picture.
                if (batteryPercent == 255)
                {
                    BatteryString = "E";
                }
                else if (batteryPercent < 10)
                {
                    // Leading 'N' codes pad the result to three positions before 'P', so 7 gives
                    // "NN7P" and 42 gives "N42P". A negative value also lands here, and its '-'
                    // falls to the default case.
                    BatteryString = "NN" + batteryPercent.ToString() + "P";
                }
                else if (batteryPercent < 100)
                {
                    BatteryString = "N" + batteryPercent.ToString() + "P";
                }
                else if (batteryPercent == 100)
                {
                    // 100 gives "100P". Values from 101 to 254, or above 255, match no branch, so
                    // the shown images stay as before while the getter returns the new number.
                    BatteryString = batteryPercent.ToString() + "P";
                }
            }
        }

        string BatteryString {
            get {
                return batteryString;
            }
            set {
                // An unchanged string skips the rebuild, so setting the same percentage again does
                // not recreate the boxes.
                if (batteryString != null && batteryString.Equals(value))
                    return;
                batteryString = value;
                // A null string is stored, but the existing boxes are left in place.
                if (batteryString == null)
                    return;

                // Old boxes are disposed before new ones are made, so each change frees the
                // previous images' boxes.
                if (box != null)
                {
                    foreach (BGBox b1 in box)
                        b1.Dispose();
                    box = null;
                }
                box = new BGBox[batteryString.Length];
                // Width and Height start at zero and grow with each box in the loop below.
                this.Width = 0;
                this.Height = 0;
                for (int i = 0; i < batteryString.Length; i++)
                {
                    box[i] = new BGBox();
                    box[i].BackgroundImageMode = ImageOperationMode.AutoSize;
                    box[i].SizeMode = PictureBoxSizeMode.AutoSize;

                    switch (batteryString[i])
                    {
                        case '0':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_0;
                            break;
                        case '1':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_1;
                            break;
                        case '2':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_2;
                            break;
                        case '3':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_3;
                            break;
                        case '4':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_4;
                            break;
                        case '5':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_5;
                            break;
                        case '6':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_6;
                            break;
                        case '7':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_7;
                            break;
                        case '8':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_8;
                            break;
                        case '9':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_9;
                            break;
                        case 'P':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_P;
                            break;
                        // 'N' is a blank, transparent 31x37 spacer that keeps shorter numbers in
                        // line with three-digit ones.
                        case 'N':
                            box[i].BackColor = Color.Transparent;
                            box[i].Width = 31;
                            box[i].Height = 37;
                            break;
                        case 'E':
                            box[i].UnselectedBackgroundPicture = Properties.Resources.EN_BatteryNumber_N;
                            break;
                        // 'O' and any other character get a box with no picture.
                        case 'O':
                        default:
                            break;
                    }

                    // Each box is placed at the running width. For "NN7P", the two spacers sit at
                    // x=0 and x=31, and the '7' sits at x=62. The panel's height becomes the
                    // tallest box.
                    box[i].Location = new Point(this.Width, 0);
                    this.Width += box[i].Width;
                    this.Height = this.Height < box[i].Height ? box[i].Height : this.Height;

                    this.Controls.Add(box[i]);
                    box[i].Visible = true;
                }
            }
        }

        public PanelBatteryNumber()
        {
            InitializeComponent();
        }
    }
}
