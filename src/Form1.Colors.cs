/*
 * Repaints a grid of 20 by 12 picture boxes from the integer codes held in stakan, so the form
 * shows what the grid currently holds. The single method reads each cell stakan[r, c], for r from
 * 1 to 20 and c from 1 to 12, and sets the BackColor of the picture box named pictureBoxr_c: code
 * 5 gives purple, code 1 black and code 3 green. A first pass over all 240 cells handles codes 5
 * and 1, and a second pass over the same cells handles code 3. Any other code writes nothing, so
 * that box keeps whatever colour it already had. The method only reads stakan and never writes it,
 * so callers change the grid first and then call this to show it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace _22
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// ris_2 takes no arguments and returns nothing; its whole effect is on the BackColor of up
		/// to 240 picture boxes. It must run on the thread that created the form's controls, as
		/// Windows Forms requires for any control access. Each cell gets at most one assignment per
		/// call, because a cell's code can equal only one of 5, 1 and 3. For example, stakan[4, 7]
		/// == 1 is painted black in the first pass and fails the code-3 test in the second, so it
		/// stays black.
		/// </summary>
		private void ris_2()  //ОТОБРАЖЕНИЕ САМОГО СТАКАНА
        {
            // The first pass starts here. It walks the first index from 1 to 20 and, within each,
            // the second index from 1 to 12, in the same order the picture boxes are numbered.
            // Index 0 is never read in either position. If the array has cells stakan[0, c] or
            // stakan[r, 0], they have no picture box and no effect on the display.
            if (stakan[1, 1] == 5)
            {
                // Color.Purple is the named colour with red 128, green 0 and blue 128. Assigning
                // BackColor invalidates the picture box, so the new colour reaches the screen when
                // the form next processes its paint messages. This method does not process
                // messages itself, so the screen does not show the grid half-updated partway
                // through a call.
                pictureBox1_1.BackColor = Color.Purple;
            }

            // The code-1 test follows the code-5 test for the same cell. Both compare the same
            // unchanged value, so they can never both succeed, and their order within the pair
            // does not affect the result. A cell holding 5 skips this block, and a cell holding 1
            // skipped the block above.
            if (stakan[1, 1] == 1)
            {
                // Color.Black is red 0, green 0, blue 0. With stakan[1, 1] == 1 this line runs and
                // pictureBox1_1 turns black. With stakan[1, 1] == 0, neither this line nor the
                // purple line runs, and pictureBox1_1 keeps the colour it showed before the call.
                pictureBox1_1.BackColor = Color.Black;
            }

            // Each following pair repeats the pattern for the next cell with first index 1,
            // raising the second index by one. So stakan[1, 2] drives pictureBox1_2, stakan[1, 3]
            // drives pictureBox1_3, and so on up to the second index 12. The two tests of a pair
            // must name the same indices as the box they paint, or one box would show another
            // cell's code.
            if (stakan[1, 2] == 5)
            {
                pictureBox1_2.BackColor = Color.Purple;
            }

            if (stakan[1, 2] == 1)
            {
                pictureBox1_2.BackColor = Color.Black;
            }

            if (stakan[1, 3] == 5)
            {
                // Only BackColor is assigned anywhere in this method. Image, size, position and
                // visibility of the boxes are left as they are. If a box holds an image, the
                // colour shows only where that image is transparent or does not cover the box.
                pictureBox1_3.BackColor = Color.Purple;
            }

            if (stakan[1, 3] == 1)
            {
                pictureBox1_3.BackColor = Color.Black;
            }

            if (stakan[1, 4] == 5)
            {
                pictureBox1_4.BackColor = Color.Purple;
            }

            if (stakan[1, 4] == 1)
            {
                pictureBox1_4.BackColor = Color.Black;
            }

            if (stakan[1, 5] == 5)
            {
                // Every box is reached through its own field name rather than through a loop over
                // a collection. Adding, removing or renaming a box in the grid therefore means
                // editing the matching pair here, and also the single code-3 block in the second
                // pass.
                pictureBox1_5.BackColor = Color.Purple;
            }

            if (stakan[1, 5] == 1)
            {
                pictureBox1_5.BackColor = Color.Black;
            }

            if (stakan[1, 6] == 5)
            {
                pictureBox1_6.BackColor = Color.Purple;
            }

            if (stakan[1, 6] == 1)
            {
                pictureBox1_6.BackColor = Color.Black;
            }

            // A worked case for this group: stakan[1, 7] == 5 and stakan[1, 8] == 5 give purple to
            // both pictureBox1_7 and pictureBox1_8. Each cell is tested on its own, so
            // neighbouring cells with the same code are painted independently, one assignment
            // each.
            if (stakan[1, 7] == 5)
            {
                pictureBox1_7.BackColor = Color.Purple;
            }

            if (stakan[1, 7] == 1)
            {
                pictureBox1_7.BackColor = Color.Black;
            }

            if (stakan[1, 8] == 5)
            {
                pictureBox1_8.BackColor = Color.Purple;
            }

            if (stakan[1, 8] == 1)
            {
                pictureBox1_8.BackColor = Color.Black;
            }

            if (stakan[1, 9] == 5)
            {
                pictureBox1_9.BackColor = Color.Purple;
            }

            if (stakan[1, 9] == 1)
            {
                pictureBox1_9.BackColor = Color.Black;
            }

            if (stakan[1, 10] == 5)
            {
                pictureBox1_10.BackColor = Color.Purple;
            }

            if (stakan[1, 10] == 1)
            {
                pictureBox1_10.BackColor = Color.Black;
            }

            // The second indices 11 and 12 are the last two cells of this group. The second index
            // never goes past 12 anywhere in the method. If stakan is an array, its second
            // dimension needs an upper bound of at least 12, or the read throws
            // IndexOutOfRangeException.
            if (stakan[1, 11] == 5)
            {
                pictureBox1_11.BackColor = Color.Purple;
            }

            if (stakan[1, 11] == 1)
            {
                pictureBox1_11.BackColor = Color.Black;
            }

            if (stakan[1, 12] == 5)
            {
                pictureBox1_12.BackColor = Color.Purple;
            }

            if (stakan[1, 12] == 1)
            {
                // When this line has run, all twelve boxes pictureBox1_1 to pictureBox1_12 have
                // been handled for codes 5 and 1. Their code-3 handling waits until the second
                // pass, near the end of the method.
                pictureBox1_12.BackColor = Color.Black;
            }

            // First index 2 begins, with the same two tests for each cell. If stakan[2, 1] is 5,
            // only the purple assignment runs and pictureBox2_1 turns purple. If it is 3, neither
            // test here passes, and the box is left alone until the second pass paints it green.
            if (stakan[2, 1] == 5)
            {
                pictureBox2_1.BackColor = Color.Purple;
            }

            if (stakan[2, 1] == 1)
            {
                pictureBox2_1.BackColor = Color.Black;
            }

            if (stakan[2, 2] == 5)
            {
                pictureBox2_2.BackColor = Color.Purple;
            }

            if (stakan[2, 2] == 1)
            {
                pictureBox2_2.BackColor = Color.Black;
            }

            if (stakan[2, 3] == 5)
            {
                pictureBox2_3.BackColor = Color.Purple;
            }

            if (stakan[2, 3] == 1)
            {
                pictureBox2_3.BackColor = Color.Black;
            }

            if (stakan[2, 4] == 5)
            {
                pictureBox2_4.BackColor = Color.Purple;
            }

            if (stakan[2, 4] == 1)
            {
                pictureBox2_4.BackColor = Color.Black;
            }

            // stakan[2, 5] is tested twice in this pass, once for 5 and once for 1. It is read
            // again in the second pass for 3, so each cell is read up to three times per call, and
            // the array is not written between these reads.
            if (stakan[2, 5] == 5)
            {
                pictureBox2_5.BackColor = Color.Purple;
            }

            if (stakan[2, 5] == 1)
            {
                pictureBox2_5.BackColor = Color.Black;
            }

            if (stakan[2, 6] == 5)
            {
                pictureBox2_6.BackColor = Color.Purple;
            }

            if (stakan[2, 6] == 1)
            {
                pictureBox2_6.BackColor = Color.Black;
            }

            if (stakan[2, 7] == 5)
            {
                pictureBox2_7.BackColor = Color.Purple;
            }

            if (stakan[2, 7] == 1)
            {
                pictureBox2_7.BackColor = Color.Black;
            }

            if (stakan[2, 8] == 5)
            {
                pictureBox2_8.BackColor = Color.Purple;
            }

            if (stakan[2, 8] == 1)
            {
                pictureBox2_8.BackColor = Color.Black;
            }

            if (stakan[2, 9] == 5)
            {
                pictureBox2_9.BackColor = Color.Purple;
            }

            if (stakan[2, 9] == 1)
            {
                pictureBox2_9.BackColor = Color.Black;
            }

            if (stakan[2, 10] == 5)
            {
                pictureBox2_10.BackColor = Color.Purple;
            }

            if (stakan[2, 10] == 1)
            {
                pictureBox2_10.BackColor = Color.Black;
            }

            if (stakan[2, 11] == 5)
            {
                pictureBox2_11.BackColor = Color.Purple;
            }

            if (stakan[2, 11] == 1)
            {
                pictureBox2_11.BackColor = Color.Black;
            }

            // The pair for stakan[2, 12] ends this group. Its box pictureBox2_12 is the last box
            // whose name begins with 2, and after it the first index moves on to 3.
            if (stakan[2, 12] == 5)
            {
                pictureBox2_12.BackColor = Color.Purple;
            }

            if (stakan[2, 12] == 1)
            {
                pictureBox2_12.BackColor = Color.Black;
            }

            // First index 3. The tests compare with ==, so only the exact values 5 and 1 match. A
            // negative code, 2, 4, or anything above 5 passes neither test here nor the code-3
            // test later, and that box keeps its previous colour.
            if (stakan[3, 1] == 5)
            {
                pictureBox3_1.BackColor = Color.Purple;
            }

            if (stakan[3, 1] == 1)
            {
                pictureBox3_1.BackColor = Color.Black;
            }

            if (stakan[3, 2] == 5)
            {
                pictureBox3_2.BackColor = Color.Purple;
            }

            if (stakan[3, 2] == 1)
            {
                pictureBox3_2.BackColor = Color.Black;
            }

            if (stakan[3, 3] == 5)
            {
                pictureBox3_3.BackColor = Color.Purple;
            }

            if (stakan[3, 3] == 1)
            {
                pictureBox3_3.BackColor = Color.Black;
            }

            if (stakan[3, 4] == 5)
            {
                pictureBox3_4.BackColor = Color.Purple;
            }

            if (stakan[3, 4] == 1)
            {
                pictureBox3_4.BackColor = Color.Black;
            }

            if (stakan[3, 5] == 5)
            {
                pictureBox3_5.BackColor = Color.Purple;
            }

            if (stakan[3, 5] == 1)
            {
                pictureBox3_5.BackColor = Color.Black;
            }

            // Example from this group: stakan[3, 6] == 4 matches none of the three codes. No
            // assignment to pictureBox3_6 happens anywhere in the call, and the box still shows
            // whatever the last matching code or its initial BackColor gave it.
            if (stakan[3, 6] == 5)
            {
                pictureBox3_6.BackColor = Color.Purple;
            }

            if (stakan[3, 6] == 1)
            {
                pictureBox3_6.BackColor = Color.Black;
            }

            if (stakan[3, 7] == 5)
            {
                pictureBox3_7.BackColor = Color.Purple;
            }

            if (stakan[3, 7] == 1)
            {
                pictureBox3_7.BackColor = Color.Black;
            }

            if (stakan[3, 8] == 5)
            {
                pictureBox3_8.BackColor = Color.Purple;
            }

            if (stakan[3, 8] == 1)
            {
                pictureBox3_8.BackColor = Color.Black;
            }

            if (stakan[3, 9] == 5)
            {
                pictureBox3_9.BackColor = Color.Purple;
            }

            if (stakan[3, 9] == 1)
            {
                pictureBox3_9.BackColor = Color.Black;
            }

            if (stakan[3, 10] == 5)
            {
                pictureBox3_10.BackColor = Color.Purple;
            }

            if (stakan[3, 10] == 1)
            {
                pictureBox3_10.BackColor = Color.Black;
            }

            if (stakan[3, 11] == 5)
            {
                pictureBox3_11.BackColor = Color.Purple;
            }

            if (stakan[3, 11] == 1)
            {
                pictureBox3_11.BackColor = Color.Black;
            }

            // stakan[3, 12] == 1 paints pictureBox3_12 black two lines below. With stakan[3, 12]
            // == 5, this block paints it purple instead, and the black test is skipped.
            if (stakan[3, 12] == 5)
            {
                pictureBox3_12.BackColor = Color.Purple;
            }

            if (stakan[3, 12] == 1)
            {
                pictureBox3_12.BackColor = Color.Black;
            }

            // First index 4, cells stakan[4, 1] to stakan[4, 12]. Nothing in this method first
            // sets the boxes to a default colour. A box that was purple on the previous call and
            // whose cell now holds 0 is therefore still purple after this call.
            if (stakan[4, 1] == 5)
            {
                pictureBox4_1.BackColor = Color.Purple;
            }

            if (stakan[4, 1] == 1)
            {
                pictureBox4_1.BackColor = Color.Black;
            }

            if (stakan[4, 2] == 5)
            {
                pictureBox4_2.BackColor = Color.Purple;
            }

            if (stakan[4, 2] == 1)
            {
                pictureBox4_2.BackColor = Color.Black;
            }

            if (stakan[4, 3] == 5)
            {
                pictureBox4_3.BackColor = Color.Purple;
            }

            if (stakan[4, 3] == 1)
            {
                pictureBox4_3.BackColor = Color.Black;
            }

            if (stakan[4, 4] == 5)
            {
                pictureBox4_4.BackColor = Color.Purple;
            }

            if (stakan[4, 4] == 1)
            {
                pictureBox4_4.BackColor = Color.Black;
            }

            if (stakan[4, 5] == 5)
            {
                pictureBox4_5.BackColor = Color.Purple;
            }

            if (stakan[4, 5] == 1)
            {
                pictureBox4_5.BackColor = Color.Black;
            }

            if (stakan[4, 6] == 5)
            {
                pictureBox4_6.BackColor = Color.Purple;
            }

            if (stakan[4, 6] == 1)
            {
                pictureBox4_6.BackColor = Color.Black;
            }

            // stakan[4, 7] drives pictureBox4_7, the same cell used in the method's worked
            // example. Holding 1, it turns black here and is not touched again in the second pass.
            if (stakan[4, 7] == 5)
            {
                pictureBox4_7.BackColor = Color.Purple;
            }

            if (stakan[4, 7] == 1)
            {
                pictureBox4_7.BackColor = Color.Black;
            }

            if (stakan[4, 8] == 5)
            {
                pictureBox4_8.BackColor = Color.Purple;
            }

            if (stakan[4, 8] == 1)
            {
                pictureBox4_8.BackColor = Color.Black;
            }

            if (stakan[4, 9] == 5)
            {
                pictureBox4_9.BackColor = Color.Purple;
            }

            if (stakan[4, 9] == 1)
            {
                pictureBox4_9.BackColor = Color.Black;
            }

            if (stakan[4, 10] == 5)
            {
                pictureBox4_10.BackColor = Color.Purple;
            }

            if (stakan[4, 10] == 1)
            {
                pictureBox4_10.BackColor = Color.Black;
            }

            if (stakan[4, 11] == 5)
            {
                pictureBox4_11.BackColor = Color.Purple;
            }

            if (stakan[4, 11] == 1)
            {
                pictureBox4_11.BackColor = Color.Black;
            }

            // The last pair of the group is for stakan[4, 12]. At this point the method has tested
            // 48 cells with two comparisons each in the first pass.
            if (stakan[4, 12] == 5)
            {
                pictureBox4_12.BackColor = Color.Purple;
            }

            if (stakan[4, 12] == 1)
            {
                pictureBox4_12.BackColor = Color.Black;
            }

            // First index 5. Every cell is tested whether or not its box ends up changing colour.
            // By this point the method has made 96 of its 480 first-pass comparisons: four groups
            // of 12 cells with two tests each.
            if (stakan[5, 1] == 5)
            {
                pictureBox5_1.BackColor = Color.Purple;
            }

            if (stakan[5, 1] == 1)
            {
                pictureBox5_1.BackColor = Color.Black;
            }

            if (stakan[5, 2] == 5)
            {
                pictureBox5_2.BackColor = Color.Purple;
            }

            if (stakan[5, 2] == 1)
            {
                pictureBox5_2.BackColor = Color.Black;
            }

            if (stakan[5, 3] == 5)
            {
                pictureBox5_3.BackColor = Color.Purple;
            }

            if (stakan[5, 3] == 1)
            {
                pictureBox5_3.BackColor = Color.Black;
            }

            if (stakan[5, 4] == 5)
            {
                pictureBox5_4.BackColor = Color.Purple;
            }

            if (stakan[5, 4] == 1)
            {
                pictureBox5_4.BackColor = Color.Black;
            }

            if (stakan[5, 5] == 5)
            {
                pictureBox5_5.BackColor = Color.Purple;
            }

            if (stakan[5, 5] == 1)
            {
                pictureBox5_5.BackColor = Color.Black;
            }

            if (stakan[5, 6] == 5)
            {
                pictureBox5_6.BackColor = Color.Purple;
            }

            if (stakan[5, 6] == 1)
            {
                pictureBox5_6.BackColor = Color.Black;
            }

            // stakan[5, 7] == 5 gives pictureBox5_7 purple. Because stakan is not written during
            // the call, the later code-3 test for the same cell fails, and the purple remains when
            // the method returns.
            if (stakan[5, 7] == 5)
            {
                pictureBox5_7.BackColor = Color.Purple;
            }

            if (stakan[5, 7] == 1)
            {
                pictureBox5_7.BackColor = Color.Black;
            }

            if (stakan[5, 8] == 5)
            {
                pictureBox5_8.BackColor = Color.Purple;
            }

            if (stakan[5, 8] == 1)
            {
                pictureBox5_8.BackColor = Color.Black;
            }

            if (stakan[5, 9] == 5)
            {
                pictureBox5_9.BackColor = Color.Purple;
            }

            if (stakan[5, 9] == 1)
            {
                pictureBox5_9.BackColor = Color.Black;
            }

            if (stakan[5, 10] == 5)
            {
                pictureBox5_10.BackColor = Color.Purple;
            }

            if (stakan[5, 10] == 1)
            {
                pictureBox5_10.BackColor = Color.Black;
            }

            if (stakan[5, 11] == 5)
            {
                pictureBox5_11.BackColor = Color.Purple;
            }

            if (stakan[5, 11] == 1)
            {
                pictureBox5_11.BackColor = Color.Black;
            }

            // The pair for stakan[5, 12] closes the group for first index 5. The next group starts
            // at stakan[6, 1] and pictureBox6_1, keeping the same naming pattern.
            if (stakan[5, 12] == 5)
            {
                pictureBox5_12.BackColor = Color.Purple;
            }

            if (stakan[5, 12] == 1)
            {
                pictureBox5_12.BackColor = Color.Black;
            }

            // First index 6. In this group the pairs for consecutive cells sit with no blank line
            // between them. Each block is still a separate if statement, so stakan[6, 2] is tested
            // whatever stakan[6, 1] held.
            if (stakan[6, 1] == 5)
            {
                pictureBox6_1.BackColor = Color.Purple;
            }

            if (stakan[6, 1] == 1)
            {
                pictureBox6_1.BackColor = Color.Black;
            }
            // stakan[6, 2] drives pictureBox6_2 by the same index-to-name rule as every other
            // cell. For stakan[6, 2] == 5 the box turns purple, and the black test below is
            // skipped.
            if (stakan[6, 2] == 5)
            {
                pictureBox6_2.BackColor = Color.Purple;
            }

            if (stakan[6, 2] == 1)
            {
                pictureBox6_2.BackColor = Color.Black;
            }
            if (stakan[6, 3] == 5)
            {
                pictureBox6_3.BackColor = Color.Purple;
            }

            if (stakan[6, 3] == 1)
            {
                pictureBox6_3.BackColor = Color.Black;
            }
            if (stakan[6, 4] == 5)
            {
                pictureBox6_4.BackColor = Color.Purple;
            }

            if (stakan[6, 4] == 1)
            {
                pictureBox6_4.BackColor = Color.Black;
            }
            if (stakan[6, 5] == 5)
            {
                pictureBox6_5.BackColor = Color.Purple;
            }

            if (stakan[6, 5] == 1)
            {
                pictureBox6_5.BackColor = Color.Black;
            }
            if (stakan[6, 6] == 5)
            {
                pictureBox6_6.BackColor = Color.Purple;
            }

            if (stakan[6, 6] == 1)
            {
                pictureBox6_6.BackColor = Color.Black;
            }
            // Example: stakan[6, 7] == 1 turns pictureBox6_7 black. A 0 in the same cell leaves it
            // as it was, and a 3 leaves it for the green pass.
            if (stakan[6, 7] == 5)
            {
                pictureBox6_7.BackColor = Color.Purple;
            }

            if (stakan[6, 7] == 1)
            {
                pictureBox6_7.BackColor = Color.Black;
            }
            if (stakan[6, 8] == 5)
            {
                pictureBox6_8.BackColor = Color.Purple;
            }

            if (stakan[6, 8] == 1)
            {
                pictureBox6_8.BackColor = Color.Black;
            }
            if (stakan[6, 9] == 5)
            {
                pictureBox6_9.BackColor = Color.Purple;
            }

            if (stakan[6, 9] == 1)
            {
                pictureBox6_9.BackColor = Color.Black;
            }
            if (stakan[6, 10] == 5)
            {
                pictureBox6_10.BackColor = Color.Purple;
            }

            if (stakan[6, 10] == 1)
            {
                pictureBox6_10.BackColor = Color.Black;
            }
            if (stakan[6, 11] == 5)
            {
                pictureBox6_11.BackColor = Color.Purple;
            }

            if (stakan[6, 11] == 1)
            {
                pictureBox6_11.BackColor = Color.Black;
            }
            // The second index 12 closes first index 6. With stakan[6, 12] == 1, the black block
            // below runs and pictureBox6_12 turns black, while a 3 here is left for the green
            // pass.
            if (stakan[6, 12] == 5)
            {
                pictureBox6_12.BackColor = Color.Purple;
            }

            if (stakan[6, 12] == 1)
            {
                pictureBox6_12.BackColor = Color.Black;
            }
            // First index 7. Event handlers on the form's thread run one at a time. When this
            // method is called from that thread, no other handler on it can change stakan between
            // two of the method's tests.
            if (stakan[7, 1] == 5)
            {
                pictureBox7_1.BackColor = Color.Purple;
            }

            if (stakan[7, 1] == 1)
            {
                pictureBox7_1.BackColor = Color.Black;
            }

            if (stakan[7, 2] == 5)
            {
                pictureBox7_2.BackColor = Color.Purple;
            }

            if (stakan[7, 2] == 1)
            {
                pictureBox7_2.BackColor = Color.Black;
            }

            if (stakan[7, 3] == 5)
            {
                pictureBox7_3.BackColor = Color.Purple;
            }

            if (stakan[7, 3] == 1)
            {
                pictureBox7_3.BackColor = Color.Black;
            }

            if (stakan[7, 4] == 5)
            {
                pictureBox7_4.BackColor = Color.Purple;
            }

            if (stakan[7, 4] == 1)
            {
                pictureBox7_4.BackColor = Color.Black;
            }

            if (stakan[7, 5] == 5)
            {
                pictureBox7_5.BackColor = Color.Purple;
            }

            if (stakan[7, 5] == 1)
            {
                pictureBox7_5.BackColor = Color.Black;
            }

            if (stakan[7, 6] == 5)
            {
                pictureBox7_6.BackColor = Color.Purple;
            }

            if (stakan[7, 6] == 1)
            {
                pictureBox7_6.BackColor = Color.Black;
            }

            // stakan[7, 7] is the cell where both indices equal 7. The picture box name follows
            // the same first-then-second order as in every other cell, pictureBox7_7.
            if (stakan[7, 7] == 5)
            {
                pictureBox7_7.BackColor = Color.Purple;
            }

            if (stakan[7, 7] == 1)
            {
                pictureBox7_7.BackColor = Color.Black;
            }

            if (stakan[7, 8] == 5)
            {
                pictureBox7_8.BackColor = Color.Purple;
            }

            if (stakan[7, 8] == 1)
            {
                pictureBox7_8.BackColor = Color.Black;
            }

            if (stakan[7, 9] == 5)
            {
                pictureBox7_9.BackColor = Color.Purple;
            }

            if (stakan[7, 9] == 1)
            {
                pictureBox7_9.BackColor = Color.Black;
            }

            if (stakan[7, 10] == 5)
            {
                pictureBox7_10.BackColor = Color.Purple;
            }

            if (stakan[7, 10] == 1)
            {
                pictureBox7_10.BackColor = Color.Black;
            }

            if (stakan[7, 11] == 5)
            {
                pictureBox7_11.BackColor = Color.Purple;
            }

            if (stakan[7, 11] == 1)
            {
                pictureBox7_11.BackColor = Color.Black;
            }

            if (stakan[7, 12] == 5)
            {
                pictureBox7_12.BackColor = Color.Purple;
            }

            if (stakan[7, 12] == 1)
            {
                pictureBox7_12.BackColor = Color.Black;
            }

            // First index 8. Example: stakan[8, 5] == 5 and stakan[8, 6] == 1 give pictureBox8_5
            // purple and pictureBox8_6 black. Meanwhile stakan[8, 7] == 3 leaves pictureBox8_7
            // untouched here, and the second pass makes it green.
            if (stakan[8, 1] == 5)
            {
                pictureBox8_1.BackColor = Color.Purple;
            }

            if (stakan[8, 1] == 1)
            {
                pictureBox8_1.BackColor = Color.Black;
            }

            if (stakan[8, 2] == 5)
            {
                pictureBox8_2.BackColor = Color.Purple;
            }

            if (stakan[8, 2] == 1)
            {
                pictureBox8_2.BackColor = Color.Black;
            }

            if (stakan[8, 3] == 5)
            {
                pictureBox8_3.BackColor = Color.Purple;
            }

            if (stakan[8, 3] == 1)
            {
                pictureBox8_3.BackColor = Color.Black;
            }

            if (stakan[8, 4] == 5)
            {
                pictureBox8_4.BackColor = Color.Purple;
            }

            if (stakan[8, 4] == 1)
            {
                pictureBox8_4.BackColor = Color.Black;
            }

            if (stakan[8, 5] == 5)
            {
                pictureBox8_5.BackColor = Color.Purple;
            }

            if (stakan[8, 5] == 1)
            {
                pictureBox8_5.BackColor = Color.Black;
            }

            if (stakan[8, 6] == 5)
            {
                pictureBox8_6.BackColor = Color.Purple;
            }

            if (stakan[8, 6] == 1)
            {
                pictureBox8_6.BackColor = Color.Black;
            }

            // stakan[8, 7] is tested here for 5 and below for 1. Holding 3 as in the example
            // above, it fails both, and this group makes no assignment to pictureBox8_7.
            if (stakan[8, 7] == 5)
            {
                pictureBox8_7.BackColor = Color.Purple;
            }

            if (stakan[8, 7] == 1)
            {
                pictureBox8_7.BackColor = Color.Black;
            }

            if (stakan[8, 8] == 5)
            {
                pictureBox8_8.BackColor = Color.Purple;
            }

            if (stakan[8, 8] == 1)
            {
                pictureBox8_8.BackColor = Color.Black;
            }

            if (stakan[8, 9] == 5)
            {
                pictureBox8_9.BackColor = Color.Purple;
            }

            if (stakan[8, 9] == 1)
            {
                pictureBox8_9.BackColor = Color.Black;
            }

            if (stakan[8, 10] == 5)
            {
                pictureBox8_10.BackColor = Color.Purple;
            }

            if (stakan[8, 10] == 1)
            {
                pictureBox8_10.BackColor = Color.Black;
            }

            if (stakan[8, 11] == 5)
            {
                pictureBox8_11.BackColor = Color.Purple;
            }

            if (stakan[8, 11] == 1)
            {
                pictureBox8_11.BackColor = Color.Black;
            }

            if (stakan[8, 12] == 5)
            {
                pictureBox8_12.BackColor = Color.Purple;
            }

            if (stakan[8, 12] == 1)
            {
                pictureBox8_12.BackColor = Color.Black;
            }

            // First index 9. If stakan is an array whose first-dimension upper bound is below 20,
            // the first test past that bound throws IndexOutOfRangeException. Every box handled
            // before it keeps its new colour. Every later box, including all of the second pass,
            // keeps its old colour.
            if (stakan[9, 1] == 5)
            {
                pictureBox9_1.BackColor = Color.Purple;
            }

            if (stakan[9, 1] == 1)
            {
                pictureBox9_1.BackColor = Color.Black;
            }

            if (stakan[9, 2] == 5)
            {
                pictureBox9_2.BackColor = Color.Purple;
            }

            if (stakan[9, 2] == 1)
            {
                pictureBox9_2.BackColor = Color.Black;
            }

            if (stakan[9, 3] == 5)
            {
                pictureBox9_3.BackColor = Color.Purple;
            }

            if (stakan[9, 3] == 1)
            {
                pictureBox9_3.BackColor = Color.Black;
            }

            if (stakan[9, 4] == 5)
            {
                pictureBox9_4.BackColor = Color.Purple;
            }

            if (stakan[9, 4] == 1)
            {
                pictureBox9_4.BackColor = Color.Black;
            }

            if (stakan[9, 5] == 5)
            {
                pictureBox9_5.BackColor = Color.Purple;
            }

            if (stakan[9, 5] == 1)
            {
                pictureBox9_5.BackColor = Color.Black;
            }

            if (stakan[9, 6] == 5)
            {
                pictureBox9_6.BackColor = Color.Purple;
            }

            if (stakan[9, 6] == 1)
            {
                pictureBox9_6.BackColor = Color.Black;
            }

            // Example: stakan[9, 7] == 1 turns pictureBox9_7 black. If the same cell held 1 on the
            // previous call as well, the box is given the colour it already had, and its
            // appearance does not change.
            if (stakan[9, 7] == 5)
            {
                pictureBox9_7.BackColor = Color.Purple;
            }

            if (stakan[9, 7] == 1)
            {
                pictureBox9_7.BackColor = Color.Black;
            }

            if (stakan[9, 8] == 5)
            {
                pictureBox9_8.BackColor = Color.Purple;
            }

            if (stakan[9, 8] == 1)
            {
                pictureBox9_8.BackColor = Color.Black;
            }

            if (stakan[9, 9] == 5)
            {
                pictureBox9_9.BackColor = Color.Purple;
            }

            if (stakan[9, 9] == 1)
            {
                pictureBox9_9.BackColor = Color.Black;
            }

            if (stakan[9, 10] == 5)
            {
                pictureBox9_10.BackColor = Color.Purple;
            }

            if (stakan[9, 10] == 1)
            {
                pictureBox9_10.BackColor = Color.Black;
            }

            if (stakan[9, 11] == 5)
            {
                pictureBox9_11.BackColor = Color.Purple;
            }

            if (stakan[9, 11] == 1)
            {
                pictureBox9_11.BackColor = Color.Black;
            }

            if (stakan[9, 12] == 5)
            {
                pictureBox9_12.BackColor = Color.Purple;
            }

            if (stakan[9, 12] == 1)
            {
                pictureBox9_12.BackColor = Color.Black;
            }

            // First index 10 is the midpoint of the first pass. After its twelve cells, 120 of the
            // 240 cells have had their code-5 and code-1 tests.
            if (stakan[10, 1] == 5)
            {
                pictureBox10_1.BackColor = Color.Purple;
            }

            if (stakan[10, 1] == 1)
            {
                pictureBox10_1.BackColor = Color.Black;
            }

            if (stakan[10, 2] == 5)
            {
                pictureBox10_2.BackColor = Color.Purple;
            }

            if (stakan[10, 2] == 1)
            {
                pictureBox10_2.BackColor = Color.Black;
            }

            if (stakan[10, 3] == 5)
            {
                pictureBox10_3.BackColor = Color.Purple;
            }

            if (stakan[10, 3] == 1)
            {
                pictureBox10_3.BackColor = Color.Black;
            }

            if (stakan[10, 4] == 5)
            {
                pictureBox10_4.BackColor = Color.Purple;
            }

            if (stakan[10, 4] == 1)
            {
                pictureBox10_4.BackColor = Color.Black;
            }

            if (stakan[10, 5] == 5)
            {
                pictureBox10_5.BackColor = Color.Purple;
            }

            if (stakan[10, 5] == 1)
            {
                pictureBox10_5.BackColor = Color.Black;
            }

            if (stakan[10, 6] == 5)
            {
                pictureBox10_6.BackColor = Color.Purple;
            }

            if (stakan[10, 6] == 1)
            {
                pictureBox10_6.BackColor = Color.Black;
            }

            // stakan[10, 7] == 5 turns pictureBox10_7 purple. The first index here has two digits,
            // and the box name uses it unchanged, as pictureBox10_7, with no padding.
            if (stakan[10, 7] == 5)
            {
                pictureBox10_7.BackColor = Color.Purple;
            }

            if (stakan[10, 7] == 1)
            {
                pictureBox10_7.BackColor = Color.Black;
            }

            if (stakan[10, 8] == 5)
            {
                pictureBox10_8.BackColor = Color.Purple;
            }

            if (stakan[10, 8] == 1)
            {
                pictureBox10_8.BackColor = Color.Black;
            }

            if (stakan[10, 9] == 5)
            {
                pictureBox10_9.BackColor = Color.Purple;
            }

            if (stakan[10, 9] == 1)
            {
                pictureBox10_9.BackColor = Color.Black;
            }

            if (stakan[10, 10] == 5)
            {
                pictureBox10_10.BackColor = Color.Purple;
            }

            if (stakan[10, 10] == 1)
            {
                pictureBox10_10.BackColor = Color.Black;
            }

            if (stakan[10, 11] == 5)
            {
                pictureBox10_11.BackColor = Color.Purple;
            }

            if (stakan[10, 11] == 1)
            {
                pictureBox10_11.BackColor = Color.Black;
            }

            if (stakan[10, 12] == 5)
            {
                pictureBox10_12.BackColor = Color.Purple;
            }

            if (stakan[10, 12] == 1)
            {
                pictureBox10_12.BackColor = Color.Black;
            }

            // First index 11, with the usual pairs. Equal codes in different cells are handled
            // independently: twelve cells of this group all holding 1 give twelve black boxes, one
            // assignment each.
            if (stakan[11, 1] == 5)
            {
                pictureBox11_1.BackColor = Color.Purple;
            }

            if (stakan[11, 1] == 1)
            {
                pictureBox11_1.BackColor = Color.Black;
            }

            if (stakan[11, 2] == 5)
            {
                pictureBox11_2.BackColor = Color.Purple;
            }

            if (stakan[11, 2] == 1)
            {
                pictureBox11_2.BackColor = Color.Black;
            }

            if (stakan[11, 3] == 5)
            {
                pictureBox11_3.BackColor = Color.Purple;
            }

            if (stakan[11, 3] == 1)
            {
                pictureBox11_3.BackColor = Color.Black;
            }

            if (stakan[11, 4] == 5)
            {
                pictureBox11_4.BackColor = Color.Purple;
            }

            if (stakan[11, 4] == 1)
            {
                pictureBox11_4.BackColor = Color.Black;
            }

            if (stakan[11, 5] == 5)
            {
                pictureBox11_5.BackColor = Color.Purple;
            }

            if (stakan[11, 5] == 1)
            {
                pictureBox11_5.BackColor = Color.Black;
            }

            if (stakan[11, 6] == 5)
            {
                pictureBox11_6.BackColor = Color.Purple;
            }

            if (stakan[11, 6] == 1)
            {
                pictureBox11_6.BackColor = Color.Black;
            }

            // stakan[11, 7] == 1 paints pictureBox11_7 black. Another cell of the group holding
            // the same code has no effect on this one.
            if (stakan[11, 7] == 5)
            {
                pictureBox11_7.BackColor = Color.Purple;
            }

            if (stakan[11, 7] == 1)
            {
                pictureBox11_7.BackColor = Color.Black;
            }

            if (stakan[11, 8] == 5)
            {
                pictureBox11_8.BackColor = Color.Purple;
            }

            if (stakan[11, 8] == 1)
            {
                pictureBox11_8.BackColor = Color.Black;
            }

            if (stakan[11, 9] == 5)
            {
                pictureBox11_9.BackColor = Color.Purple;
            }

            if (stakan[11, 9] == 1)
            {
                pictureBox11_9.BackColor = Color.Black;
            }

            if (stakan[11, 10] == 5)
            {
                pictureBox11_10.BackColor = Color.Purple;
            }

            if (stakan[11, 10] == 1)
            {
                pictureBox11_10.BackColor = Color.Black;
            }

            if (stakan[11, 11] == 5)
            {
                pictureBox11_11.BackColor = Color.Purple;
            }

            if (stakan[11, 11] == 1)
            {
                pictureBox11_11.BackColor = Color.Black;
            }

            if (stakan[11, 12] == 5)
            {
                pictureBox11_12.BackColor = Color.Purple;
            }

            if (stakan[11, 12] == 1)
            {
                pictureBox11_12.BackColor = Color.Black;
            }

            // First index 12 is the first group whose first index equals the largest second index.
            // Even so, stakan[12, c] always pairs with pictureBox12_c, first index first, so the
            // two indices are never swapped in the names.
            if (stakan[12, 1] == 5)
            {
                pictureBox12_1.BackColor = Color.Purple;
            }

            if (stakan[12, 1] == 1)
            {
                pictureBox12_1.BackColor = Color.Black;
            }

            if (stakan[12, 2] == 5)
            {
                pictureBox12_2.BackColor = Color.Purple;
            }

            if (stakan[12, 2] == 1)
            {
                pictureBox12_2.BackColor = Color.Black;
            }

            if (stakan[12, 3] == 5)
            {
                pictureBox12_3.BackColor = Color.Purple;
            }

            if (stakan[12, 3] == 1)
            {
                pictureBox12_3.BackColor = Color.Black;
            }

            if (stakan[12, 4] == 5)
            {
                pictureBox12_4.BackColor = Color.Purple;
            }

            if (stakan[12, 4] == 1)
            {
                pictureBox12_4.BackColor = Color.Black;
            }

            if (stakan[12, 5] == 5)
            {
                pictureBox12_5.BackColor = Color.Purple;
            }

            if (stakan[12, 5] == 1)
            {
                pictureBox12_5.BackColor = Color.Black;
            }

            if (stakan[12, 6] == 5)
            {
                pictureBox12_6.BackColor = Color.Purple;
            }

            if (stakan[12, 6] == 1)
            {
                pictureBox12_6.BackColor = Color.Black;
            }

            // Example: stakan[12, 7] == 2 fails both tests here and the code-3 test later, so
            // pictureBox12_7 keeps its previous colour.
            if (stakan[12, 7] == 5)
            {
                pictureBox12_7.BackColor = Color.Purple;
            }

            if (stakan[12, 7] == 1)
            {
                pictureBox12_7.BackColor = Color.Black;
            }

            if (stakan[12, 8] == 5)
            {
                pictureBox12_8.BackColor = Color.Purple;
            }

            if (stakan[12, 8] == 1)
            {
                pictureBox12_8.BackColor = Color.Black;
            }

            if (stakan[12, 9] == 5)
            {
                pictureBox12_9.BackColor = Color.Purple;
            }

            if (stakan[12, 9] == 1)
            {
                pictureBox12_9.BackColor = Color.Black;
            }

            if (stakan[12, 10] == 5)
            {
                pictureBox12_10.BackColor = Color.Purple;
            }

            if (stakan[12, 10] == 1)
            {
                pictureBox12_10.BackColor = Color.Black;
            }

            if (stakan[12, 11] == 5)
            {
                pictureBox12_11.BackColor = Color.Purple;
            }

            if (stakan[12, 11] == 1)
            {
                pictureBox12_11.BackColor = Color.Black;
            }

            if (stakan[12, 12] == 5)
            {
                pictureBox12_12.BackColor = Color.Purple;
            }

            if (stakan[12, 12] == 1)
            {
                pictureBox12_12.BackColor = Color.Black;
            }

            // First index 13. A cell in this group holding 5, such as stakan[13, 9], turns its box
            // purple here. It then fails the code-3 test in the second pass, so the purple stays
            // for the rest of the call.
            if (stakan[13, 1] == 5)
            {
                pictureBox13_1.BackColor = Color.Purple;
            }

            if (stakan[13, 1] == 1)
            {
                pictureBox13_1.BackColor = Color.Black;
            }

            if (stakan[13, 2] == 5)
            {
                pictureBox13_2.BackColor = Color.Purple;
            }

            if (stakan[13, 2] == 1)
            {
                pictureBox13_2.BackColor = Color.Black;
            }

            if (stakan[13, 3] == 5)
            {
                pictureBox13_3.BackColor = Color.Purple;
            }

            if (stakan[13, 3] == 1)
            {
                pictureBox13_3.BackColor = Color.Black;
            }

            if (stakan[13, 4] == 5)
            {
                pictureBox13_4.BackColor = Color.Purple;
            }

            if (stakan[13, 4] == 1)
            {
                pictureBox13_4.BackColor = Color.Black;
            }

            if (stakan[13, 5] == 5)
            {
                pictureBox13_5.BackColor = Color.Purple;
            }

            if (stakan[13, 5] == 1)
            {
                pictureBox13_5.BackColor = Color.Black;
            }

            if (stakan[13, 6] == 5)
            {
                pictureBox13_6.BackColor = Color.Purple;
            }

            if (stakan[13, 6] == 1)
            {
                pictureBox13_6.BackColor = Color.Black;
            }

            // stakan[13, 7] drives pictureBox13_7. For code 1 the box turns black two lines below,
            // and for code 5 it turns purple in this block.
            if (stakan[13, 7] == 5)
            {
                pictureBox13_7.BackColor = Color.Purple;
            }

            if (stakan[13, 7] == 1)
            {
                pictureBox13_7.BackColor = Color.Black;
            }

            if (stakan[13, 8] == 5)
            {
                pictureBox13_8.BackColor = Color.Purple;
            }

            if (stakan[13, 8] == 1)
            {
                pictureBox13_8.BackColor = Color.Black;
            }

            if (stakan[13, 9] == 5)
            {
                pictureBox13_9.BackColor = Color.Purple;
            }

            if (stakan[13, 9] == 1)
            {
                pictureBox13_9.BackColor = Color.Black;
            }

            if (stakan[13, 10] == 5)
            {
                pictureBox13_10.BackColor = Color.Purple;
            }

            if (stakan[13, 10] == 1)
            {
                pictureBox13_10.BackColor = Color.Black;
            }

            if (stakan[13, 11] == 5)
            {
                pictureBox13_11.BackColor = Color.Purple;
            }

            if (stakan[13, 11] == 1)
            {
                pictureBox13_11.BackColor = Color.Black;
            }

            if (stakan[13, 12] == 5)
            {
                pictureBox13_12.BackColor = Color.Purple;
            }

            if (stakan[13, 12] == 1)
            {
                pictureBox13_12.BackColor = Color.Black;
            }

            // First index 14. Each cell in the first pass costs two comparisons. By the end of
            // this group the method has tested 14 × 12 = 168 cells with 336 comparisons.
            if (stakan[14, 1] == 5)
            {
                pictureBox14_1.BackColor = Color.Purple;
            }

            if (stakan[14, 1] == 1)
            {
                pictureBox14_1.BackColor = Color.Black;
            }

            if (stakan[14, 2] == 5)
            {
                pictureBox14_2.BackColor = Color.Purple;
            }

            if (stakan[14, 2] == 1)
            {
                pictureBox14_2.BackColor = Color.Black;
            }

            if (stakan[14, 3] == 5)
            {
                pictureBox14_3.BackColor = Color.Purple;
            }

            if (stakan[14, 3] == 1)
            {
                pictureBox14_3.BackColor = Color.Black;
            }

            if (stakan[14, 4] == 5)
            {
                pictureBox14_4.BackColor = Color.Purple;
            }

            if (stakan[14, 4] == 1)
            {
                pictureBox14_4.BackColor = Color.Black;
            }

            if (stakan[14, 5] == 5)
            {
                pictureBox14_5.BackColor = Color.Purple;
            }

            if (stakan[14, 5] == 1)
            {
                pictureBox14_5.BackColor = Color.Black;
            }

            if (stakan[14, 6] == 5)
            {
                pictureBox14_6.BackColor = Color.Purple;
            }

            if (stakan[14, 6] == 1)
            {
                pictureBox14_6.BackColor = Color.Black;
            }

            // stakan[14, 7] == 5 paints pictureBox14_7 purple. The same value in stakan[14, 8]
            // would paint pictureBox14_8 purple in the next pair, each by its own assignment.
            if (stakan[14, 7] == 5)
            {
                pictureBox14_7.BackColor = Color.Purple;
            }

            if (stakan[14, 7] == 1)
            {
                pictureBox14_7.BackColor = Color.Black;
            }

            if (stakan[14, 8] == 5)
            {
                pictureBox14_8.BackColor = Color.Purple;
            }

            if (stakan[14, 8] == 1)
            {
                pictureBox14_8.BackColor = Color.Black;
            }

            if (stakan[14, 9] == 5)
            {
                pictureBox14_9.BackColor = Color.Purple;
            }

            if (stakan[14, 9] == 1)
            {
                pictureBox14_9.BackColor = Color.Black;
            }

            if (stakan[14, 10] == 5)
            {
                pictureBox14_10.BackColor = Color.Purple;
            }

            if (stakan[14, 10] == 1)
            {
                pictureBox14_10.BackColor = Color.Black;
            }

            if (stakan[14, 11] == 5)
            {
                pictureBox14_11.BackColor = Color.Purple;
            }

            if (stakan[14, 11] == 1)
            {
                pictureBox14_11.BackColor = Color.Black;
            }

            if (stakan[14, 12] == 5)
            {
                pictureBox14_12.BackColor = Color.Purple;
            }

            if (stakan[14, 12] == 1)
            {
                pictureBox14_12.BackColor = Color.Black;
            }

            // First index 15. The colours are fixed Color values, so two boxes with the same code
            // show identical colour. Changing the colour for a code means editing every assignment
            // for that code, one per cell, because each cell has its own copy.
            if (stakan[15, 1] == 5)
            {
                pictureBox15_1.BackColor = Color.Purple;
            }

            if (stakan[15, 1] == 1)
            {
                pictureBox15_1.BackColor = Color.Black;
            }

            if (stakan[15, 2] == 5)
            {
                pictureBox15_2.BackColor = Color.Purple;
            }

            if (stakan[15, 2] == 1)
            {
                pictureBox15_2.BackColor = Color.Black;
            }

            if (stakan[15, 3] == 5)
            {
                pictureBox15_3.BackColor = Color.Purple;
            }

            if (stakan[15, 3] == 1)
            {
                pictureBox15_3.BackColor = Color.Black;
            }

            if (stakan[15, 4] == 5)
            {
                pictureBox15_4.BackColor = Color.Purple;
            }

            if (stakan[15, 4] == 1)
            {
                pictureBox15_4.BackColor = Color.Black;
            }

            if (stakan[15, 5] == 5)
            {
                pictureBox15_5.BackColor = Color.Purple;
            }

            if (stakan[15, 5] == 1)
            {
                pictureBox15_5.BackColor = Color.Black;
            }

            if (stakan[15, 6] == 5)
            {
                pictureBox15_6.BackColor = Color.Purple;
            }

            if (stakan[15, 6] == 1)
            {
                pictureBox15_6.BackColor = Color.Black;
            }

            // Example: stakan[15, 7] == 1 turns pictureBox15_7 black. Black is also the result for
            // every other cell holding 1, since each black assignment uses the same Color.Black.
            if (stakan[15, 7] == 5)
            {
                pictureBox15_7.BackColor = Color.Purple;
            }

            if (stakan[15, 7] == 1)
            {
                pictureBox15_7.BackColor = Color.Black;
            }

            if (stakan[15, 8] == 5)
            {
                pictureBox15_8.BackColor = Color.Purple;
            }

            if (stakan[15, 8] == 1)
            {
                pictureBox15_8.BackColor = Color.Black;
            }

            if (stakan[15, 9] == 5)
            {
                pictureBox15_9.BackColor = Color.Purple;
            }

            if (stakan[15, 9] == 1)
            {
                pictureBox15_9.BackColor = Color.Black;
            }

            if (stakan[15, 10] == 5)
            {
                pictureBox15_10.BackColor = Color.Purple;
            }

            if (stakan[15, 10] == 1)
            {
                pictureBox15_10.BackColor = Color.Black;
            }

            if (stakan[15, 11] == 5)
            {
                pictureBox15_11.BackColor = Color.Purple;
            }

            if (stakan[15, 11] == 1)
            {
                pictureBox15_11.BackColor = Color.Black;
            }

            if (stakan[15, 12] == 5)
            {
                pictureBox15_12.BackColor = Color.Purple;
            }

            if (stakan[15, 12] == 1)
            {
                pictureBox15_12.BackColor = Color.Black;
            }

            // First index 16. For stakan[16, 3] == 0, neither test here succeeds, nor does the
            // code-3 test later. pictureBox16_3 then shows the colour left by an earlier call or
            // its initial BackColor.
            if (stakan[16, 1] == 5)
            {
                pictureBox16_1.BackColor = Color.Purple;
            }

            if (stakan[16, 1] == 1)
            {
                pictureBox16_1.BackColor = Color.Black;
            }

            if (stakan[16, 2] == 5)
            {
                pictureBox16_2.BackColor = Color.Purple;
            }

            if (stakan[16, 2] == 1)
            {
                pictureBox16_2.BackColor = Color.Black;
            }

            if (stakan[16, 3] == 5)
            {
                pictureBox16_3.BackColor = Color.Purple;
            }

            if (stakan[16, 3] == 1)
            {
                pictureBox16_3.BackColor = Color.Black;
            }

            if (stakan[16, 4] == 5)
            {
                pictureBox16_4.BackColor = Color.Purple;
            }

            if (stakan[16, 4] == 1)
            {
                pictureBox16_4.BackColor = Color.Black;
            }

            if (stakan[16, 5] == 5)
            {
                pictureBox16_5.BackColor = Color.Purple;
            }

            if (stakan[16, 5] == 1)
            {
                pictureBox16_5.BackColor = Color.Black;
            }

            if (stakan[16, 6] == 5)
            {
                pictureBox16_6.BackColor = Color.Purple;
            }

            if (stakan[16, 6] == 1)
            {
                pictureBox16_6.BackColor = Color.Black;
            }

            // stakan[16, 7] is read for 5 here and for 1 below. The value is the same for both
            // reads, because nothing in the method writes stakan.
            if (stakan[16, 7] == 5)
            {
                pictureBox16_7.BackColor = Color.Purple;
            }

            if (stakan[16, 7] == 1)
            {
                pictureBox16_7.BackColor = Color.Black;
            }

            if (stakan[16, 8] == 5)
            {
                pictureBox16_8.BackColor = Color.Purple;
            }

            if (stakan[16, 8] == 1)
            {
                pictureBox16_8.BackColor = Color.Black;
            }

            if (stakan[16, 9] == 5)
            {
                pictureBox16_9.BackColor = Color.Purple;
            }

            if (stakan[16, 9] == 1)
            {
                pictureBox16_9.BackColor = Color.Black;
            }

            if (stakan[16, 10] == 5)
            {
                pictureBox16_10.BackColor = Color.Purple;
            }

            if (stakan[16, 10] == 1)
            {
                pictureBox16_10.BackColor = Color.Black;
            }

            if (stakan[16, 11] == 5)
            {
                pictureBox16_11.BackColor = Color.Purple;
            }

            if (stakan[16, 11] == 1)
            {
                pictureBox16_11.BackColor = Color.Black;
            }

            if (stakan[16, 12] == 5)
            {
                pictureBox16_12.BackColor = Color.Purple;
            }

            if (stakan[16, 12] == 1)
            {
                pictureBox16_12.BackColor = Color.Black;
            }

            // First index 17 follows the same pattern: purple for 5, black for 1, and nothing yet
            // for any other code.
            if (stakan[17, 1] == 5)
            {
                pictureBox17_1.BackColor = Color.Purple;
            }

            if (stakan[17, 1] == 1)
            {
                pictureBox17_1.BackColor = Color.Black;
            }

            if (stakan[17, 2] == 5)
            {
                pictureBox17_2.BackColor = Color.Purple;
            }

            if (stakan[17, 2] == 1)
            {
                pictureBox17_2.BackColor = Color.Black;
            }

            if (stakan[17, 3] == 5)
            {
                pictureBox17_3.BackColor = Color.Purple;
            }

            if (stakan[17, 3] == 1)
            {
                pictureBox17_3.BackColor = Color.Black;
            }

            if (stakan[17, 4] == 5)
            {
                pictureBox17_4.BackColor = Color.Purple;
            }

            if (stakan[17, 4] == 1)
            {
                pictureBox17_4.BackColor = Color.Black;
            }

            if (stakan[17, 5] == 5)
            {
                pictureBox17_5.BackColor = Color.Purple;
            }

            if (stakan[17, 5] == 1)
            {
                pictureBox17_5.BackColor = Color.Black;
            }

            if (stakan[17, 6] == 5)
            {
                pictureBox17_6.BackColor = Color.Purple;
            }

            if (stakan[17, 6] == 1)
            {
                pictureBox17_6.BackColor = Color.Black;
            }

            // Example: stakan[17, 7] == 5 turns pictureBox17_7 purple, and stakan[17, 7] == 3
            // leaves it for the second pass to paint green.
            if (stakan[17, 7] == 5)
            {
                pictureBox17_7.BackColor = Color.Purple;
            }

            if (stakan[17, 7] == 1)
            {
                pictureBox17_7.BackColor = Color.Black;
            }

            if (stakan[17, 8] == 5)
            {
                pictureBox17_8.BackColor = Color.Purple;
            }

            if (stakan[17, 8] == 1)
            {
                pictureBox17_8.BackColor = Color.Black;
            }

            if (stakan[17, 9] == 5)
            {
                pictureBox17_9.BackColor = Color.Purple;
            }

            if (stakan[17, 9] == 1)
            {
                pictureBox17_9.BackColor = Color.Black;
            }

            if (stakan[17, 10] == 5)
            {
                pictureBox17_10.BackColor = Color.Purple;
            }

            if (stakan[17, 10] == 1)
            {
                pictureBox17_10.BackColor = Color.Black;
            }

            if (stakan[17, 11] == 5)
            {
                pictureBox17_11.BackColor = Color.Purple;
            }

            if (stakan[17, 11] == 1)
            {
                pictureBox17_11.BackColor = Color.Black;
            }

            if (stakan[17, 12] == 5)
            {
                pictureBox17_12.BackColor = Color.Purple;
            }

            if (stakan[17, 12] == 1)
            {
                pictureBox17_12.BackColor = Color.Black;
            }

            // First index 18. Setting BackColor to the colour a box already has leaves its
            // appearance unchanged. Calling the method twice in a row with the same stakan
            // therefore gives the same display as calling it once.
            if (stakan[18, 1] == 5)
            {
                pictureBox18_1.BackColor = Color.Purple;
            }

            if (stakan[18, 1] == 1)
            {
                pictureBox18_1.BackColor = Color.Black;
            }

            if (stakan[18, 2] == 5)
            {
                pictureBox18_2.BackColor = Color.Purple;
            }

            if (stakan[18, 2] == 1)
            {
                pictureBox18_2.BackColor = Color.Black;
            }

            if (stakan[18, 3] == 5)
            {
                pictureBox18_3.BackColor = Color.Purple;
            }

            if (stakan[18, 3] == 1)
            {
                pictureBox18_3.BackColor = Color.Black;
            }

            if (stakan[18, 4] == 5)
            {
                pictureBox18_4.BackColor = Color.Purple;
            }

            if (stakan[18, 4] == 1)
            {
                pictureBox18_4.BackColor = Color.Black;
            }

            if (stakan[18, 5] == 5)
            {
                pictureBox18_5.BackColor = Color.Purple;
            }

            if (stakan[18, 5] == 1)
            {
                pictureBox18_5.BackColor = Color.Black;
            }

            if (stakan[18, 6] == 5)
            {
                pictureBox18_6.BackColor = Color.Purple;
            }

            if (stakan[18, 6] == 1)
            {
                pictureBox18_6.BackColor = Color.Black;
            }

            // stakan[18, 7] == 1 turns pictureBox18_7 black. A repeated call with the same code
            // assigns black again, with the same visible result.
            if (stakan[18, 7] == 5)
            {
                pictureBox18_7.BackColor = Color.Purple;
            }

            if (stakan[18, 7] == 1)
            {
                pictureBox18_7.BackColor = Color.Black;
            }

            if (stakan[18, 8] == 5)
            {
                pictureBox18_8.BackColor = Color.Purple;
            }

            if (stakan[18, 8] == 1)
            {
                pictureBox18_8.BackColor = Color.Black;
            }

            if (stakan[18, 9] == 5)
            {
                pictureBox18_9.BackColor = Color.Purple;
            }

            if (stakan[18, 9] == 1)
            {
                pictureBox18_9.BackColor = Color.Black;
            }

            if (stakan[18, 10] == 5)
            {
                pictureBox18_10.BackColor = Color.Purple;
            }

            if (stakan[18, 10] == 1)
            {
                pictureBox18_10.BackColor = Color.Black;
            }

            if (stakan[18, 11] == 5)
            {
                pictureBox18_11.BackColor = Color.Purple;
            }

            if (stakan[18, 11] == 1)
            {
                pictureBox18_11.BackColor = Color.Black;
            }

            if (stakan[18, 12] == 5)
            {
                pictureBox18_12.BackColor = Color.Purple;
            }

            if (stakan[18, 12] == 1)
            {
                pictureBox18_12.BackColor = Color.Black;
            }

            // First index 19, the second-last group of the first pass. Its twelve pairs are for
            // stakan[19, 1] through stakan[19, 12].
            if (stakan[19, 1] == 5)
            {
                pictureBox19_1.BackColor = Color.Purple;
            }

            if (stakan[19, 1] == 1)
            {
                pictureBox19_1.BackColor = Color.Black;
            }

            if (stakan[19, 2] == 5)
            {
                pictureBox19_2.BackColor = Color.Purple;
            }

            if (stakan[19, 2] == 1)
            {
                pictureBox19_2.BackColor = Color.Black;
            }

            if (stakan[19, 3] == 5)
            {
                pictureBox19_3.BackColor = Color.Purple;
            }

            if (stakan[19, 3] == 1)
            {
                pictureBox19_3.BackColor = Color.Black;
            }

            if (stakan[19, 4] == 5)
            {
                pictureBox19_4.BackColor = Color.Purple;
            }

            if (stakan[19, 4] == 1)
            {
                pictureBox19_4.BackColor = Color.Black;
            }

            if (stakan[19, 5] == 5)
            {
                pictureBox19_5.BackColor = Color.Purple;
            }

            if (stakan[19, 5] == 1)
            {
                pictureBox19_5.BackColor = Color.Black;
            }

            if (stakan[19, 6] == 5)
            {
                pictureBox19_6.BackColor = Color.Purple;
            }

            if (stakan[19, 6] == 1)
            {
                pictureBox19_6.BackColor = Color.Black;
            }

            // Example: stakan[19, 7] == 5 gives pictureBox19_7 purple. stakan[19, 8] == 1 in the
            // next pair gives pictureBox19_8 black.
            if (stakan[19, 7] == 5)
            {
                pictureBox19_7.BackColor = Color.Purple;
            }

            if (stakan[19, 7] == 1)
            {
                pictureBox19_7.BackColor = Color.Black;
            }

            if (stakan[19, 8] == 5)
            {
                pictureBox19_8.BackColor = Color.Purple;
            }

            if (stakan[19, 8] == 1)
            {
                pictureBox19_8.BackColor = Color.Black;
            }

            if (stakan[19, 9] == 5)
            {
                pictureBox19_9.BackColor = Color.Purple;
            }

            if (stakan[19, 9] == 1)
            {
                pictureBox19_9.BackColor = Color.Black;
            }

            if (stakan[19, 10] == 5)
            {
                pictureBox19_10.BackColor = Color.Purple;
            }

            if (stakan[19, 10] == 1)
            {
                pictureBox19_10.BackColor = Color.Black;
            }

            if (stakan[19, 11] == 5)
            {
                pictureBox19_11.BackColor = Color.Purple;
            }

            if (stakan[19, 11] == 1)
            {
                pictureBox19_11.BackColor = Color.Black;
            }

            if (stakan[19, 12] == 5)
            {
                pictureBox19_12.BackColor = Color.Purple;
            }

            if (stakan[19, 12] == 1)
            {
                pictureBox19_12.BackColor = Color.Black;
            }

            // First index 20 is the last group in both passes. The first index never exceeds 20,
            // so an array used as stakan needs a first-dimension upper bound of at least 20.
            if (stakan[20, 1] == 5)
            {
                pictureBox20_1.BackColor = Color.Purple;
            }

            if (stakan[20, 1] == 1)
            {
                pictureBox20_1.BackColor = Color.Black;
            }

            if (stakan[20, 2] == 5)
            {
                pictureBox20_2.BackColor = Color.Purple;
            }

            if (stakan[20, 2] == 1)
            {
                pictureBox20_2.BackColor = Color.Black;
            }

            if (stakan[20, 3] == 5)
            {
                pictureBox20_3.BackColor = Color.Purple;
            }

            if (stakan[20, 3] == 1)
            {
                pictureBox20_3.BackColor = Color.Black;
            }

            if (stakan[20, 4] == 5)
            {
                pictureBox20_4.BackColor = Color.Purple;
            }

            if (stakan[20, 4] == 1)
            {
                pictureBox20_4.BackColor = Color.Black;
            }

            if (stakan[20, 5] == 5)
            {
                pictureBox20_5.BackColor = Color.Purple;
            }

            if (stakan[20, 5] == 1)
            {
                pictureBox20_5.BackColor = Color.Black;
            }

            if (stakan[20, 6] == 5)
            {
                pictureBox20_6.BackColor = Color.Purple;
            }

            if (stakan[20, 6] == 1)
            {
                pictureBox20_6.BackColor = Color.Black;
            }

            // stakan[20, 7] drives pictureBox20_7. For code 1 it turns black below, and for code 5
            // it turns purple here.
            if (stakan[20, 7] == 5)
            {
                pictureBox20_7.BackColor = Color.Purple;
            }

            if (stakan[20, 7] == 1)
            {
                pictureBox20_7.BackColor = Color.Black;
            }

            if (stakan[20, 8] == 5)
            {
                pictureBox20_8.BackColor = Color.Purple;
            }

            if (stakan[20, 8] == 1)
            {
                pictureBox20_8.BackColor = Color.Black;
            }

            if (stakan[20, 9] == 5)
            {
                pictureBox20_9.BackColor = Color.Purple;
            }

            if (stakan[20, 9] == 1)
            {
                pictureBox20_9.BackColor = Color.Black;
            }

            if (stakan[20, 10] == 5)
            {
                pictureBox20_10.BackColor = Color.Purple;
            }

            if (stakan[20, 10] == 1)
            {
                pictureBox20_10.BackColor = Color.Black;
            }

            if (stakan[20, 11] == 5)
            {
                pictureBox20_11.BackColor = Color.Purple;
            }

            if (stakan[20, 11] == 1)
            {
                pictureBox20_11.BackColor = Color.Black;
            }

            if (stakan[20, 12] == 5)
            {
                pictureBox20_12.BackColor = Color.Purple;
            }

            // The code-1 test for stakan[20, 12] is the last test of the first pass. After it,
            // each of the 240 boxes whose code is 5 or 1 has been given purple or black.
            if (stakan[20, 12] == 1)
            {
                pictureBox20_12.BackColor = Color.Black;
            }

            // The second pass starts here and walks the same 240 cells in the same order, testing
            // only for code 3. stakan has not changed since the first pass, so a cell that took
            // purple or black there fails this test, and each box still receives at most one
            // colour per call.
            if (stakan[1, 1] == 3)
            {
                // Color.Green is the named colour with red 0, green 128 and blue 0. With stakan[1,
                // 1] == 3, pictureBox1_1 was left alone in the first pass and turns green here.
                pictureBox1_1.BackColor = Color.Green;
            }

            if (stakan[1, 2] == 3)
            {
                pictureBox1_2.BackColor = Color.Green;
            }

            if (stakan[1, 3] == 3)
            {
                pictureBox1_3.BackColor = Color.Green;
            }

            if (stakan[1, 4] == 3)
            {
                pictureBox1_4.BackColor = Color.Green;
            }

            if (stakan[1, 5] == 3)
            {
                pictureBox1_5.BackColor = Color.Green;
            }

            if (stakan[1, 6] == 3)
            {
                pictureBox1_6.BackColor = Color.Green;
            }

            // Example: stakan[1, 7] == 3 turns pictureBox1_7 green. The same cell holding 5 was
            // painted purple earlier and is skipped here.
            if (stakan[1, 7] == 3)
            {
                pictureBox1_7.BackColor = Color.Green;
            }

            if (stakan[1, 8] == 3)
            {
                pictureBox1_8.BackColor = Color.Green;
            }

            if (stakan[1, 9] == 3)
            {
                pictureBox1_9.BackColor = Color.Green;
            }

            if (stakan[1, 10] == 3)
            {
                pictureBox1_10.BackColor = Color.Green;
            }

            if (stakan[1, 11] == 3)
            {
                pictureBox1_11.BackColor = Color.Green;
            }

            if (stakan[1, 12] == 3)
            {
                pictureBox1_12.BackColor = Color.Green;
            }

            // First index 2 in the second pass. Each cell now takes one comparison, so this pass
            // makes 240 comparisons, giving 720 for the whole call.
            if (stakan[2, 1] == 3)
            {
                pictureBox2_1.BackColor = Color.Green;
            }

            if (stakan[2, 2] == 3)
            {
                pictureBox2_2.BackColor = Color.Green;
            }

            if (stakan[2, 3] == 3)
            {
                pictureBox2_3.BackColor = Color.Green;
            }

            if (stakan[2, 4] == 3)
            {
                pictureBox2_4.BackColor = Color.Green;
            }

            if (stakan[2, 5] == 3)
            {
                pictureBox2_5.BackColor = Color.Green;
            }

            if (stakan[2, 6] == 3)
            {
                pictureBox2_6.BackColor = Color.Green;
            }

            // stakan[2, 7] == 3 gives pictureBox2_7 green. Any other value leaves whatever the
            // first pass did, or did not do, to that box.
            if (stakan[2, 7] == 3)
            {
                pictureBox2_7.BackColor = Color.Green;
            }

            if (stakan[2, 8] == 3)
            {
                pictureBox2_8.BackColor = Color.Green;
            }

            if (stakan[2, 9] == 3)
            {
                pictureBox2_9.BackColor = Color.Green;
            }

            if (stakan[2, 10] == 3)
            {
                pictureBox2_10.BackColor = Color.Green;
            }

            if (stakan[2, 11] == 3)
            {
                pictureBox2_11.BackColor = Color.Green;
            }

            if (stakan[2, 12] == 3)
            {
                pictureBox2_12.BackColor = Color.Green;
            }

            // First index 3, code-3 tests. Example: stakan[3, 4] == 3 turns pictureBox3_4 green.
            // stakan[3, 5] == 1 was already painted black in the first pass and is skipped here.
            if (stakan[3, 1] == 3)
            {
                pictureBox3_1.BackColor = Color.Green;
            }

            if (stakan[3, 2] == 3)
            {
                pictureBox3_2.BackColor = Color.Green;
            }

            if (stakan[3, 3] == 3)
            {
                pictureBox3_3.BackColor = Color.Green;
            }

            if (stakan[3, 4] == 3)
            {
                pictureBox3_4.BackColor = Color.Green;
            }

            if (stakan[3, 5] == 3)
            {
                pictureBox3_5.BackColor = Color.Green;
            }

            if (stakan[3, 6] == 3)
            {
                pictureBox3_6.BackColor = Color.Green;
            }

            // stakan[3, 7] drives pictureBox3_7 in this pass exactly as in the first. The box
            // names and indices must match those of the first pass for the same cell.
            if (stakan[3, 7] == 3)
            {
                pictureBox3_7.BackColor = Color.Green;
            }

            if (stakan[3, 8] == 3)
            {
                pictureBox3_8.BackColor = Color.Green;
            }

            if (stakan[3, 9] == 3)
            {
                pictureBox3_9.BackColor = Color.Green;
            }

            if (stakan[3, 10] == 3)
            {
                pictureBox3_10.BackColor = Color.Green;
            }

            if (stakan[3, 11] == 3)
            {
                pictureBox3_11.BackColor = Color.Green;
            }

            if (stakan[3, 12] == 3)
            {
                pictureBox3_12.BackColor = Color.Green;
            }

            // First index 4. The final colours do not depend on the code-3 tests coming after the
            // others. The three tests for one cell are exclusive, and stakan is not written in
            // between.
            if (stakan[4, 1] == 3)
            {
                pictureBox4_1.BackColor = Color.Green;
            }

            if (stakan[4, 2] == 3)
            {
                pictureBox4_2.BackColor = Color.Green;
            }

            if (stakan[4, 3] == 3)
            {
                pictureBox4_3.BackColor = Color.Green;
            }

            if (stakan[4, 4] == 3)
            {
                pictureBox4_4.BackColor = Color.Green;
            }

            if (stakan[4, 5] == 3)
            {
                pictureBox4_5.BackColor = Color.Green;
            }

            if (stakan[4, 6] == 3)
            {
                pictureBox4_6.BackColor = Color.Green;
            }

            // Example: stakan[4, 8] == 3 turns pictureBox4_8 green, while stakan[4, 7] == 1 from
            // the method's worked example fails here and stays black.
            if (stakan[4, 7] == 3)
            {
                pictureBox4_7.BackColor = Color.Green;
            }

            if (stakan[4, 8] == 3)
            {
                pictureBox4_8.BackColor = Color.Green;
            }

            if (stakan[4, 9] == 3)
            {
                pictureBox4_9.BackColor = Color.Green;
            }

            if (stakan[4, 10] == 3)
            {
                pictureBox4_10.BackColor = Color.Green;
            }

            if (stakan[4, 11] == 3)
            {
                pictureBox4_11.BackColor = Color.Green;
            }

            if (stakan[4, 12] == 3)
            {
                pictureBox4_12.BackColor = Color.Green;
            }

            // First index 5. Within a call, green cells are still at their previous colour while
            // purple and black ones are already updated. The screen does not show this, because
            // painting happens only once the form processes its messages after the method returns.
            if (stakan[5, 1] == 3)
            {
                pictureBox5_1.BackColor = Color.Green;
            }

            if (stakan[5, 2] == 3)
            {
                pictureBox5_2.BackColor = Color.Green;
            }

            if (stakan[5, 3] == 3)
            {
                pictureBox5_3.BackColor = Color.Green;
            }

            if (stakan[5, 4] == 3)
            {
                pictureBox5_4.BackColor = Color.Green;
            }

            if (stakan[5, 5] == 3)
            {
                pictureBox5_5.BackColor = Color.Green;
            }

            if (stakan[5, 6] == 3)
            {
                pictureBox5_6.BackColor = Color.Green;
            }

            // stakan[5, 7] == 5 was painted purple in the first pass and fails this test.
            // stakan[5, 8] == 3 in the next block would turn pictureBox5_8 green.
            if (stakan[5, 7] == 3)
            {
                pictureBox5_7.BackColor = Color.Green;
            }

            if (stakan[5, 8] == 3)
            {
                pictureBox5_8.BackColor = Color.Green;
            }

            if (stakan[5, 9] == 3)
            {
                pictureBox5_9.BackColor = Color.Green;
            }

            if (stakan[5, 10] == 3)
            {
                pictureBox5_10.BackColor = Color.Green;
            }

            if (stakan[5, 11] == 3)
            {
                pictureBox5_11.BackColor = Color.Green;
            }

            if (stakan[5, 12] == 3)
            {
                pictureBox5_12.BackColor = Color.Green;
            }

            // First index 6: cells stakan[6, 1] to stakan[6, 12] are tested for code 3 against
            // pictureBox6_1 to pictureBox6_12.
            if (stakan[6, 1] == 3)
            {
                pictureBox6_1.BackColor = Color.Green;
            }

            if (stakan[6, 2] == 3)
            {
                pictureBox6_2.BackColor = Color.Green;
            }

            if (stakan[6, 3] == 3)
            {
                pictureBox6_3.BackColor = Color.Green;
            }

            if (stakan[6, 4] == 3)
            {
                pictureBox6_4.BackColor = Color.Green;
            }

            if (stakan[6, 5] == 3)
            {
                pictureBox6_5.BackColor = Color.Green;
            }

            if (stakan[6, 6] == 3)
            {
                pictureBox6_6.BackColor = Color.Green;
            }

            // Example: stakan[6, 7] == 3 turns pictureBox6_7 green. Each green assignment uses the
            // same Color.Green, so every green box looks alike.
            if (stakan[6, 7] == 3)
            {
                pictureBox6_7.BackColor = Color.Green;
            }

            if (stakan[6, 8] == 3)
            {
                pictureBox6_8.BackColor = Color.Green;
            }

            if (stakan[6, 9] == 3)
            {
                pictureBox6_9.BackColor = Color.Green;
            }

            if (stakan[6, 10] == 3)
            {
                pictureBox6_10.BackColor = Color.Green;
            }

            if (stakan[6, 11] == 3)
            {
                pictureBox6_11.BackColor = Color.Green;
            }

            if (stakan[6, 12] == 3)
            {
                pictureBox6_12.BackColor = Color.Green;
            }

            // First index 7. A group of all 3s, stakan[7, 1] through stakan[7, 12], gives twelve
            // green boxes, pictureBox7_1 through pictureBox7_12.
            if (stakan[7, 1] == 3)
            {
                pictureBox7_1.BackColor = Color.Green;
            }

            if (stakan[7, 2] == 3)
            {
                pictureBox7_2.BackColor = Color.Green;
            }

            if (stakan[7, 3] == 3)
            {
                pictureBox7_3.BackColor = Color.Green;
            }

            if (stakan[7, 4] == 3)
            {
                pictureBox7_4.BackColor = Color.Green;
            }

            if (stakan[7, 5] == 3)
            {
                pictureBox7_5.BackColor = Color.Green;
            }

            if (stakan[7, 6] == 3)
            {
                pictureBox7_6.BackColor = Color.Green;
            }

            // stakan[7, 7] == 3 paints pictureBox7_7 green. A 0 in that cell leaves the box at its
            // colour from before the call.
            if (stakan[7, 7] == 3)
            {
                pictureBox7_7.BackColor = Color.Green;
            }

            if (stakan[7, 8] == 3)
            {
                pictureBox7_8.BackColor = Color.Green;
            }

            if (stakan[7, 9] == 3)
            {
                pictureBox7_9.BackColor = Color.Green;
            }

            if (stakan[7, 10] == 3)
            {
                pictureBox7_10.BackColor = Color.Green;
            }

            if (stakan[7, 11] == 3)
            {
                pictureBox7_11.BackColor = Color.Green;
            }

            if (stakan[7, 12] == 3)
            {
                pictureBox7_12.BackColor = Color.Green;
            }

            // First index 8. Green is set only in this pass, and only for code 3. No box is turned
            // back from green, so a box that was green on an earlier call and now holds 0 stays
            // green.
            if (stakan[8, 1] == 3)
            {
                pictureBox8_1.BackColor = Color.Green;
            }

            if (stakan[8, 2] == 3)
            {
                pictureBox8_2.BackColor = Color.Green;
            }

            if (stakan[8, 3] == 3)
            {
                pictureBox8_3.BackColor = Color.Green;
            }

            if (stakan[8, 4] == 3)
            {
                pictureBox8_4.BackColor = Color.Green;
            }

            if (stakan[8, 5] == 3)
            {
                pictureBox8_5.BackColor = Color.Green;
            }

            if (stakan[8, 6] == 3)
            {
                pictureBox8_6.BackColor = Color.Green;
            }

            // This completes the earlier example for first index 8. stakan[8, 7] == 3 passed
            // neither first-pass test and is painted green here.
            if (stakan[8, 7] == 3)
            {
                pictureBox8_7.BackColor = Color.Green;
            }

            if (stakan[8, 8] == 3)
            {
                pictureBox8_8.BackColor = Color.Green;
            }

            if (stakan[8, 9] == 3)
            {
                pictureBox8_9.BackColor = Color.Green;
            }

            if (stakan[8, 10] == 3)
            {
                pictureBox8_10.BackColor = Color.Green;
            }

            if (stakan[8, 11] == 3)
            {
                pictureBox8_11.BackColor = Color.Green;
            }

            if (stakan[8, 12] == 3)
            {
                pictureBox8_12.BackColor = Color.Green;
            }

            // First index 9, twelve code-3 tests. This group adds 12 comparisons, bringing the
            // second pass to 108 by its end.
            if (stakan[9, 1] == 3)
            {
                pictureBox9_1.BackColor = Color.Green;
            }

            if (stakan[9, 2] == 3)
            {
                pictureBox9_2.BackColor = Color.Green;
            }

            if (stakan[9, 3] == 3)
            {
                pictureBox9_3.BackColor = Color.Green;
            }

            if (stakan[9, 4] == 3)
            {
                pictureBox9_4.BackColor = Color.Green;
            }

            if (stakan[9, 5] == 3)
            {
                pictureBox9_5.BackColor = Color.Green;
            }

            if (stakan[9, 6] == 3)
            {
                pictureBox9_6.BackColor = Color.Green;
            }

            // Example: stakan[9, 7] == 1 was painted black earlier and fails this test. stakan[9,
            // 8] == 3 would turn pictureBox9_8 green in the next block.
            if (stakan[9, 7] == 3)
            {
                pictureBox9_7.BackColor = Color.Green;
            }

            if (stakan[9, 8] == 3)
            {
                pictureBox9_8.BackColor = Color.Green;
            }

            if (stakan[9, 9] == 3)
            {
                pictureBox9_9.BackColor = Color.Green;
            }

            if (stakan[9, 10] == 3)
            {
                pictureBox9_10.BackColor = Color.Green;
            }

            if (stakan[9, 11] == 3)
            {
                pictureBox9_11.BackColor = Color.Green;
            }

            if (stakan[9, 12] == 3)
            {
                pictureBox9_12.BackColor = Color.Green;
            }

            // First index 10 is the midpoint of the second pass: 120 cells and 120 code-3
            // comparisons are done, and 120 remain.
            if (stakan[10, 1] == 3)
            {
                pictureBox10_1.BackColor = Color.Green;
            }

            if (stakan[10, 2] == 3)
            {
                pictureBox10_2.BackColor = Color.Green;
            }

            if (stakan[10, 3] == 3)
            {
                pictureBox10_3.BackColor = Color.Green;
            }

            if (stakan[10, 4] == 3)
            {
                pictureBox10_4.BackColor = Color.Green;
            }

            if (stakan[10, 5] == 3)
            {
                pictureBox10_5.BackColor = Color.Green;
            }

            if (stakan[10, 6] == 3)
            {
                pictureBox10_6.BackColor = Color.Green;
            }

            // stakan[10, 7] == 5 is already purple from the first pass and fails this test. The
            // box therefore keeps the purple set earlier in the same call.
            if (stakan[10, 7] == 3)
            {
                pictureBox10_7.BackColor = Color.Green;
            }

            if (stakan[10, 8] == 3)
            {
                pictureBox10_8.BackColor = Color.Green;
            }

            if (stakan[10, 9] == 3)
            {
                pictureBox10_9.BackColor = Color.Green;
            }

            if (stakan[10, 10] == 3)
            {
                pictureBox10_10.BackColor = Color.Green;
            }

            if (stakan[10, 11] == 3)
            {
                pictureBox10_11.BackColor = Color.Green;
            }

            if (stakan[10, 12] == 3)
            {
                pictureBox10_12.BackColor = Color.Green;
            }

            // First index 11 uses the same index-to-name rule as the first pass, so stakan[11, 8]
            // == 3 turns pictureBox11_8 green.
            if (stakan[11, 1] == 3)
            {
                pictureBox11_1.BackColor = Color.Green;
            }

            if (stakan[11, 2] == 3)
            {
                pictureBox11_2.BackColor = Color.Green;
            }

            if (stakan[11, 3] == 3)
            {
                pictureBox11_3.BackColor = Color.Green;
            }

            if (stakan[11, 4] == 3)
            {
                pictureBox11_4.BackColor = Color.Green;
            }

            if (stakan[11, 5] == 3)
            {
                pictureBox11_5.BackColor = Color.Green;
            }

            if (stakan[11, 6] == 3)
            {
                pictureBox11_6.BackColor = Color.Green;
            }

            // stakan[11, 7] == 3 gives pictureBox11_7 green. For any other code, this block makes
            // no assignment.
            if (stakan[11, 7] == 3)
            {
                pictureBox11_7.BackColor = Color.Green;
            }

            if (stakan[11, 8] == 3)
            {
                pictureBox11_8.BackColor = Color.Green;
            }

            if (stakan[11, 9] == 3)
            {
                pictureBox11_9.BackColor = Color.Green;
            }

            if (stakan[11, 10] == 3)
            {
                pictureBox11_10.BackColor = Color.Green;
            }

            if (stakan[11, 11] == 3)
            {
                pictureBox11_11.BackColor = Color.Green;
            }

            if (stakan[11, 12] == 3)
            {
                pictureBox11_12.BackColor = Color.Green;
            }

            // First index 12 in the second pass. As before, stakan[12, c] pairs with
            // pictureBox12_c, with the first index first in the name.
            if (stakan[12, 1] == 3)
            {
                pictureBox12_1.BackColor = Color.Green;
            }

            if (stakan[12, 2] == 3)
            {
                pictureBox12_2.BackColor = Color.Green;
            }

            if (stakan[12, 3] == 3)
            {
                pictureBox12_3.BackColor = Color.Green;
            }

            if (stakan[12, 4] == 3)
            {
                pictureBox12_4.BackColor = Color.Green;
            }

            if (stakan[12, 5] == 3)
            {
                pictureBox12_5.BackColor = Color.Green;
            }

            if (stakan[12, 6] == 3)
            {
                pictureBox12_6.BackColor = Color.Green;
            }

            // Example: stakan[12, 7] == 2 fails this test too, so pictureBox12_7 gets no
            // assignment anywhere in the call.
            if (stakan[12, 7] == 3)
            {
                pictureBox12_7.BackColor = Color.Green;
            }

            if (stakan[12, 8] == 3)
            {
                pictureBox12_8.BackColor = Color.Green;
            }

            if (stakan[12, 9] == 3)
            {
                pictureBox12_9.BackColor = Color.Green;
            }

            if (stakan[12, 10] == 3)
            {
                pictureBox12_10.BackColor = Color.Green;
            }

            if (stakan[12, 11] == 3)
            {
                pictureBox12_11.BackColor = Color.Green;
            }

            if (stakan[12, 12] == 3)
            {
                pictureBox12_12.BackColor = Color.Green;
            }

            // First index 13. A code 3 here, such as stakan[13, 2] == 3, turns pictureBox13_2
            // green. A code 5 such as stakan[13, 9] is skipped, and pictureBox13_9 keeps the
            // purple from the first pass.
            if (stakan[13, 1] == 3)
            {
                pictureBox13_1.BackColor = Color.Green;
            }

            if (stakan[13, 2] == 3)
            {
                pictureBox13_2.BackColor = Color.Green;
            }

            if (stakan[13, 3] == 3)
            {
                pictureBox13_3.BackColor = Color.Green;
            }

            if (stakan[13, 4] == 3)
            {
                pictureBox13_4.BackColor = Color.Green;
            }

            if (stakan[13, 5] == 3)
            {
                pictureBox13_5.BackColor = Color.Green;
            }

            if (stakan[13, 6] == 3)
            {
                pictureBox13_6.BackColor = Color.Green;
            }

            // stakan[13, 7] == 3 turns pictureBox13_7 green. This block is the only place in the
            // method that can give that box green.
            if (stakan[13, 7] == 3)
            {
                pictureBox13_7.BackColor = Color.Green;
            }

            if (stakan[13, 8] == 3)
            {
                pictureBox13_8.BackColor = Color.Green;
            }

            if (stakan[13, 9] == 3)
            {
                pictureBox13_9.BackColor = Color.Green;
            }

            if (stakan[13, 10] == 3)
            {
                pictureBox13_10.BackColor = Color.Green;
            }

            if (stakan[13, 11] == 3)
            {
                pictureBox13_11.BackColor = Color.Green;
            }

            if (stakan[13, 12] == 3)
            {
                pictureBox13_12.BackColor = Color.Green;
            }

            // First index 14. Reads in this pass use exactly the indices of the first pass. If the
            // first pass finished without an out-of-range read, this pass cannot hit one either.
            if (stakan[14, 1] == 3)
            {
                pictureBox14_1.BackColor = Color.Green;
            }

            if (stakan[14, 2] == 3)
            {
                pictureBox14_2.BackColor = Color.Green;
            }

            if (stakan[14, 3] == 3)
            {
                pictureBox14_3.BackColor = Color.Green;
            }

            if (stakan[14, 4] == 3)
            {
                pictureBox14_4.BackColor = Color.Green;
            }

            if (stakan[14, 5] == 3)
            {
                pictureBox14_5.BackColor = Color.Green;
            }

            if (stakan[14, 6] == 3)
            {
                pictureBox14_6.BackColor = Color.Green;
            }

            // Example: stakan[14, 7] == 5 was painted purple in the first pass and is skipped
            // here. stakan[14, 7] == 3 would have been left alone there and turns green here.
            if (stakan[14, 7] == 3)
            {
                pictureBox14_7.BackColor = Color.Green;
            }

            if (stakan[14, 8] == 3)
            {
                pictureBox14_8.BackColor = Color.Green;
            }

            if (stakan[14, 9] == 3)
            {
                pictureBox14_9.BackColor = Color.Green;
            }

            if (stakan[14, 10] == 3)
            {
                pictureBox14_10.BackColor = Color.Green;
            }

            if (stakan[14, 11] == 3)
            {
                pictureBox14_11.BackColor = Color.Green;
            }

            if (stakan[14, 12] == 3)
            {
                pictureBox14_12.BackColor = Color.Green;
            }

            // First index 15, twelve code-3 tests against pictureBox15_1 through pictureBox15_12.
            if (stakan[15, 1] == 3)
            {
                pictureBox15_1.BackColor = Color.Green;
            }

            if (stakan[15, 2] == 3)
            {
                pictureBox15_2.BackColor = Color.Green;
            }

            if (stakan[15, 3] == 3)
            {
                pictureBox15_3.BackColor = Color.Green;
            }

            if (stakan[15, 4] == 3)
            {
                pictureBox15_4.BackColor = Color.Green;
            }

            if (stakan[15, 5] == 3)
            {
                pictureBox15_5.BackColor = Color.Green;
            }

            if (stakan[15, 6] == 3)
            {
                pictureBox15_6.BackColor = Color.Green;
            }

            // stakan[15, 7] == 3 turns pictureBox15_7 green. stakan[15, 7] == 1 was already black
            // and fails this test.
            if (stakan[15, 7] == 3)
            {
                pictureBox15_7.BackColor = Color.Green;
            }

            if (stakan[15, 8] == 3)
            {
                pictureBox15_8.BackColor = Color.Green;
            }

            if (stakan[15, 9] == 3)
            {
                pictureBox15_9.BackColor = Color.Green;
            }

            if (stakan[15, 10] == 3)
            {
                pictureBox15_10.BackColor = Color.Green;
            }

            if (stakan[15, 11] == 3)
            {
                pictureBox15_11.BackColor = Color.Green;
            }

            if (stakan[15, 12] == 3)
            {
                pictureBox15_12.BackColor = Color.Green;
            }

            // First index 16. In the earlier example stakan[16, 3] == 0 fails here too, completing
            // the case where a box gets no assignment in either pass.
            if (stakan[16, 1] == 3)
            {
                pictureBox16_1.BackColor = Color.Green;
            }

            if (stakan[16, 2] == 3)
            {
                pictureBox16_2.BackColor = Color.Green;
            }

            if (stakan[16, 3] == 3)
            {
                pictureBox16_3.BackColor = Color.Green;
            }

            if (stakan[16, 4] == 3)
            {
                pictureBox16_4.BackColor = Color.Green;
            }

            if (stakan[16, 5] == 3)
            {
                pictureBox16_5.BackColor = Color.Green;
            }

            if (stakan[16, 6] == 3)
            {
                pictureBox16_6.BackColor = Color.Green;
            }

            // Example: stakan[16, 7] == 3 gives pictureBox16_7 green. The same box with code 5 or
            // 1 was handled in the first pass and is skipped here.
            if (stakan[16, 7] == 3)
            {
                pictureBox16_7.BackColor = Color.Green;
            }

            if (stakan[16, 8] == 3)
            {
                pictureBox16_8.BackColor = Color.Green;
            }

            if (stakan[16, 9] == 3)
            {
                pictureBox16_9.BackColor = Color.Green;
            }

            if (stakan[16, 10] == 3)
            {
                pictureBox16_10.BackColor = Color.Green;
            }

            if (stakan[16, 11] == 3)
            {
                pictureBox16_11.BackColor = Color.Green;
            }

            if (stakan[16, 12] == 3)
            {
                pictureBox16_12.BackColor = Color.Green;
            }

            // First index 17. By the end of this group the second pass has tested 17 × 12 = 204
            // cells, one comparison each.
            if (stakan[17, 1] == 3)
            {
                pictureBox17_1.BackColor = Color.Green;
            }

            if (stakan[17, 2] == 3)
            {
                pictureBox17_2.BackColor = Color.Green;
            }

            if (stakan[17, 3] == 3)
            {
                pictureBox17_3.BackColor = Color.Green;
            }

            if (stakan[17, 4] == 3)
            {
                pictureBox17_4.BackColor = Color.Green;
            }

            if (stakan[17, 5] == 3)
            {
                pictureBox17_5.BackColor = Color.Green;
            }

            if (stakan[17, 6] == 3)
            {
                pictureBox17_6.BackColor = Color.Green;
            }

            // stakan[17, 7] == 3 turns pictureBox17_7 green, completing the earlier example for
            // this group in which that cell passed neither first-pass test.
            if (stakan[17, 7] == 3)
            {
                pictureBox17_7.BackColor = Color.Green;
            }

            if (stakan[17, 8] == 3)
            {
                pictureBox17_8.BackColor = Color.Green;
            }

            if (stakan[17, 9] == 3)
            {
                pictureBox17_9.BackColor = Color.Green;
            }

            if (stakan[17, 10] == 3)
            {
                pictureBox17_10.BackColor = Color.Green;
            }

            if (stakan[17, 11] == 3)
            {
                pictureBox17_11.BackColor = Color.Green;
            }

            if (stakan[17, 12] == 3)
            {
                pictureBox17_12.BackColor = Color.Green;
            }

            // First index 18. A repeated call with an unchanged stakan assigns the same green
            // again to the same boxes, so the display stays the same.
            if (stakan[18, 1] == 3)
            {
                pictureBox18_1.BackColor = Color.Green;
            }

            if (stakan[18, 2] == 3)
            {
                pictureBox18_2.BackColor = Color.Green;
            }

            if (stakan[18, 3] == 3)
            {
                pictureBox18_3.BackColor = Color.Green;
            }

            if (stakan[18, 4] == 3)
            {
                pictureBox18_4.BackColor = Color.Green;
            }

            if (stakan[18, 5] == 3)
            {
                pictureBox18_5.BackColor = Color.Green;
            }

            if (stakan[18, 6] == 3)
            {
                pictureBox18_6.BackColor = Color.Green;
            }

            // Example: stakan[18, 7] == 1 fails this test and stays black. stakan[18, 8] == 3 in
            // the next block turns pictureBox18_8 green.
            if (stakan[18, 7] == 3)
            {
                pictureBox18_7.BackColor = Color.Green;
            }

            if (stakan[18, 8] == 3)
            {
                pictureBox18_8.BackColor = Color.Green;
            }

            if (stakan[18, 9] == 3)
            {
                pictureBox18_9.BackColor = Color.Green;
            }

            if (stakan[18, 10] == 3)
            {
                pictureBox18_10.BackColor = Color.Green;
            }

            if (stakan[18, 11] == 3)
            {
                pictureBox18_11.BackColor = Color.Green;
            }

            if (stakan[18, 12] == 3)
            {
                pictureBox18_12.BackColor = Color.Green;
            }

            // First index 19, the second-last group of the second pass, covering stakan[19, 1]
            // through stakan[19, 12].
            if (stakan[19, 1] == 3)
            {
                pictureBox19_1.BackColor = Color.Green;
            }

            if (stakan[19, 2] == 3)
            {
                pictureBox19_2.BackColor = Color.Green;
            }

            if (stakan[19, 3] == 3)
            {
                pictureBox19_3.BackColor = Color.Green;
            }

            if (stakan[19, 4] == 3)
            {
                pictureBox19_4.BackColor = Color.Green;
            }

            if (stakan[19, 5] == 3)
            {
                pictureBox19_5.BackColor = Color.Green;
            }

            if (stakan[19, 6] == 3)
            {
                pictureBox19_6.BackColor = Color.Green;
            }

            // stakan[19, 7] == 5 is purple from the first pass and is skipped here. A 3 in that
            // cell would turn pictureBox19_7 green.
            if (stakan[19, 7] == 3)
            {
                pictureBox19_7.BackColor = Color.Green;
            }

            if (stakan[19, 8] == 3)
            {
                pictureBox19_8.BackColor = Color.Green;
            }

            if (stakan[19, 9] == 3)
            {
                pictureBox19_9.BackColor = Color.Green;
            }

            if (stakan[19, 10] == 3)
            {
                pictureBox19_10.BackColor = Color.Green;
            }

            if (stakan[19, 11] == 3)
            {
                pictureBox19_11.BackColor = Color.Green;
            }

            if (stakan[19, 12] == 3)
            {
                pictureBox19_12.BackColor = Color.Green;
            }

            // First index 20 is the final group. stakan[20, c] == 3 turns pictureBox20_c green for
            // c from 1 to 12.
            if (stakan[20, 1] == 3)
            {
                pictureBox20_1.BackColor = Color.Green;
            }

            if (stakan[20, 2] == 3)
            {
                pictureBox20_2.BackColor = Color.Green;
            }

            if (stakan[20, 3] == 3)
            {
                pictureBox20_3.BackColor = Color.Green;
            }

            if (stakan[20, 4] == 3)
            {
                pictureBox20_4.BackColor = Color.Green;
            }

            if (stakan[20, 5] == 3)
            {
                pictureBox20_5.BackColor = Color.Green;
            }

            if (stakan[20, 6] == 3)
            {
                pictureBox20_6.BackColor = Color.Green;
            }

            // Example: stakan[20, 7] == 3 turns pictureBox20_7 green. Any code other than 3 leaves
            // the box as the first pass left it.
            if (stakan[20, 7] == 3)
            {
                pictureBox20_7.BackColor = Color.Green;
            }

            if (stakan[20, 8] == 3)
            {
                pictureBox20_8.BackColor = Color.Green;
            }

            if (stakan[20, 9] == 3)
            {
                pictureBox20_9.BackColor = Color.Green;
            }

            if (stakan[20, 10] == 3)
            {
                pictureBox20_10.BackColor = Color.Green;
            }

            if (stakan[20, 11] == 3)
            {
                pictureBox20_11.BackColor = Color.Green;
            }

            // The code-3 test for stakan[20, 12] is the last statement of the method. After it,
            // every box whose cell holds 5, 1 or 3 shows purple, black or green, and every other
            // box shows what it showed before the call.
            if (stakan[20, 12] == 3)
            {
                pictureBox20_12.BackColor = Color.Green;
            }
        }
    }
}
