/*
 * Shows a help window in which eight radio buttons each select one drawing from the project
 * resources for a single picture box. Every button's CheckedChanged handler funnels into one
 * shared method that finds the checked button, stores its case number in a field, and then swaps
 * the picture to match. Closing the window only hides it, so the same instance and its current
 * selection survive to be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyvaTro.Properties;

namespace SyvaTro
{
    public partial class frm_Help_DouCat : Form
    {
        /// <summary>
        /// Stays 0 until the first button change, even though the designer starts with the first
        /// button checked and the case 1 drawing already shown; updatepicbx leaves the image
        /// untouched for 0.
        /// </summary>
        private int doublecat_case = 0x00;  // 0x00 = NO CASE SELECTED!
        public frm_Help_DouCat()
        {
            // Must run before the handlers are attached because it creates the button fields;
            // attaching afterwards also means the designer's Checked = true on rdbtn_cm1 raises no
            // handler.
            InitializeComponent();
            //Refer the radio button Check changed events to the same method.
            rdbtn_cm1.CheckedChanged += new EventHandler(rdbtn_cm1_CheckedChanged);
            rdbtn_cm2.CheckedChanged += new EventHandler(rdbtn_cm2_CheckedChanged);
            rdbtn_cm3.CheckedChanged += new EventHandler(rdbtn_cm3_CheckedChanged);
            rdbtn_cm4.CheckedChanged += new EventHandler(rdbtn_cm4_CheckedChanged);
            rdbtn_cm5.CheckedChanged += new EventHandler(rdbtn_cm5_CheckedChanged);
            rdbtn_cm6.CheckedChanged += new EventHandler(rdbtn_cm6_CheckedChanged);
            rdbtn_cm7.CheckedChanged += new EventHandler(rdbtn_cm7_CheckedChanged);
            rdbtn_cm8.CheckedChanged += new EventHandler(rdbtn_cm8_CheckedChanged);
        }

        /// <summary>
        /// Each of the eight handlers ignores sender and defers to the shared method, so the logic
        /// lives in one place.
        /// </summary>
        private void rdbtn_cm1_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm2_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm3_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm4_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm5_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm6_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm7_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        private void rdbtn_cm8_CheckedChanged(object sender, EventArgs e)
        {
            rdbtn_CheckedChanged();
        }
        /// <summary>
        /// A single click can raise CheckedChanged on both the old and the new button, so this may
        /// run more than once; each run rereads all eight buttons and the first checked one in
        /// order wins, so the last run leaves the field matching the settled group. If none is
        /// checked, the field keeps its previous value.
        /// </summary>
        private void rdbtn_CheckedChanged()
        {
            if (rdbtn_cm1.Checked)
            {
                doublecat_case = 0x01;
            }
            else if (rdbtn_cm2.Checked)
            {
                doublecat_case = 0x02;
            }
            else if (rdbtn_cm3.Checked)
            {
                doublecat_case = 0x03;
            }
            else if (rdbtn_cm4.Checked)
            {
                doublecat_case = 0x04;
            }
            else if (rdbtn_cm5.Checked)
            {
                doublecat_case = 0x05;
            }
            else if (rdbtn_cm6.Checked)
            {
                doublecat_case = 0x06;
            }
            else if (rdbtn_cm7.Checked)
            {
                doublecat_case = 0x07;
            }
            else if (rdbtn_cm8.Checked)
            {
                doublecat_case = 0x08;
            }
            updatepicbx();
        }
        /// <summary>
        /// Maps the stored case number to its resource image, for example 3 gives Case3_S_Alfa1_Th;
        /// 0 or any value outside 1 to 8 falls to default and keeps the current image.
        /// </summary>
        private void updatepicbx()
        {
            switch (doublecat_case)
            {
                case 0x01:          //Case 1: x - y1 - y2
                    pctbx_casedrawing.Image = Resources.Case1_X_Y1_Y2;
                    break;
                case 0x02:          //Case 2: s - alfa1 - t1
                    pctbx_casedrawing.Image = Resources.Case2_S_Alfa1_T1;
                    break;
                case 0x03:          //Case 3: s - alfa1 - th
                    pctbx_casedrawing.Image = Resources.Case3_S_Alfa1_Th;
                    break;
                case 0x04:          //Case 4: deltay - s - th
                    pctbx_casedrawing.Image = Resources.Case4_DeltaY_S_Th;
                    break;
                case 0x05:          //Case 5: deltay - s - alfa1
                    pctbx_casedrawing.Image = Resources.Case5_DeltaY_S_Alfa1;
                    break;
                case 0x06:          //Case 6: x - s - alfa1
                    pctbx_casedrawing.Image = Resources.Case6_X_S_Alfa1;
                    break;
                case 0x07:          //Case 7: x - deltay - alfa1
                    pctbx_casedrawing.Image = Resources.Case7_X_DeltaY_Alfa1;
                    break;
                case 0x08:          //Case 8: x - deltay - s
                    pctbx_casedrawing.Image = Resources.Case8_X_DeltaY_S;
                    break;
                default:
                    break;
            }
        }

        private void frm_Help_DouCat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps the form from being disposed, so the
            // caller can Show the same instance later with its last drawing.
            e.Cancel = true;
            this.Hide();
        }
    }
}
