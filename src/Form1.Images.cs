/*
 * Repaints a grid of picture boxes from the integer grid stakan, one box per cell, by testing each
 * cell for a code and assigning the matching resource image. ris_1 only reads stakan and only
 * writes the Image property of each box, so stakan is the state it shares with the rest of the
 * form and the boxes are its view. A first pass tests rows 1 to 20 across columns 1 to 10 for two
 * codes. A second pass then tests rows 1 to 20 across columns 1 to 12 for a third code. Callers
 * must fill stakan before calling, and must call on the thread that created the form's controls,
 * as Windows Forms requires.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;


namespace _22
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Redraws the board from stakan using three codes. A cell holding 1 gets Image2, a cell
        /// holding 5 gets Image3, and a cell holding 3 gets Image1. Any other value leaves that
        /// picture box showing whatever image it already had, because nothing here assigns null or
        /// a blank image. The method only reads stakan and writes only Image properties, so calling
        /// it twice in a row gives the same screen.
        /// </summary>
        private void ris_1() // метод отрисовки
        {
            // The first pass covers rows 1 to 20 and columns 1 to 10 for codes 1 and 5. Columns 11
            // and 12 are never read here; they only receive a picture from the dot pass further down.
            if (stakan[1, 1] == 5)
            {
                // Before this assignment can run, the test on stakan[1, 1] has made the method's
                // first read of stakan. If stakan is null, that read throws NullReferenceException
                // and no box on the board changes at all, so a null grid never produces a
                // half-painted board.
                pictureBox1_1.Image = Resource1.Image3;
            }

            if (stakan[1, 1] == 1)
            {
                // Each control name mirrors its index pair: stakan[R, C] drives pictureBoxR_C. For
                // example, stakan[7, 4] drives pictureBox7_4. When a cell is added or moved, the
                // index pair and the control name must change together, or the wrong square is
                // painted.
                pictureBox1_1.Image = Resource1.Image2;
            }

            // The two tests for a cell are separate ifs, not else-if. One int cannot equal both 5
            // and 1, so at most one of them fires. For example, if stakan[1, 2] is 5,
            // pictureBox1_2 gets Image3 and the test for 1 does nothing. Swapping the two tests
            // would not change the result.
            if (stakan[1, 2] == 5)
            {
                pictureBox1_2.Image = Resource1.Image3;
            }

            if (stakan[1, 2] == 1)
            {
                pictureBox1_2.Image = Resource1.Image2;
            }

            // With stakan[1, 3] holding 1, this test fails and the next one assigns Image2 to
            // pictureBox1_3. With 0, both tests fail and pictureBox1_3 keeps its previous picture,
            // which is still Image2 if the cell held 1 on the last call.
            if (stakan[1, 3] == 5)
            {
                pictureBox1_3.Image = Resource1.Image3;
            }

            if (stakan[1, 3] == 1)
            {
                pictureBox1_3.Image = Resource1.Image2;
            }

            // If stakan is a newly created int array, every cell starts at 0, which matches no
            // code in either pass. Calling ris_1 before stakan is filled therefore changes no box
            // at all, and the board keeps whatever images the designer gave it.
            if (stakan[1, 4] == 5)
            {
                pictureBox1_4.Image = Resource1.Image3;
            }

            if (stakan[1, 4] == 1)
            {
                pictureBox1_4.Image = Resource1.Image2;
            }

            // Each cell in this pass costs two comparisons whatever its value, so row 1 alone
            // makes 20 reads of stakan and the whole pass makes 400. No test is skipped early,
            // even when a cell has already matched the 5 test.
            if (stakan[1, 5] == 5)
            {
                pictureBox1_5.Image = Resource1.Image3;
            }

            if (stakan[1, 5] == 1)
            {
                pictureBox1_5.Image = Resource1.Image2;
            }

            // Values are compared for exact equality only, so any int other than 1 and 5,
            // including negatives and 3, falls through both tests. A 3 in stakan[1, 6] is handled
            // by the dot pass further down, not here, and a 2 or 4 is never drawn by this method.
            if (stakan[1, 6] == 5)
            {
                pictureBox1_6.Image = Resource1.Image3;
            }

            if (stakan[1, 6] == 1)
            {
                pictureBox1_6.Image = Resource1.Image2;
            }

            if (stakan[1, 7] == 5)
            {
                pictureBox1_7.Image = Resource1.Image3;
            }

            if (stakan[1, 7] == 1)
            {
                pictureBox1_7.Image = Resource1.Image2;
            }

            if (stakan[1, 8] == 5)
            {
                pictureBox1_8.Image = Resource1.Image3;
            }
            if (stakan[1, 8] == 1)
            {
                pictureBox1_8.Image = Resource1.Image2;
            }

            if (stakan[1, 9] == 5)
            {
                pictureBox1_9.Image = Resource1.Image3;
            }

            if (stakan[1, 9] == 1)
            {
                pictureBox1_9.Image = Resource1.Image2;
            }

            // Column 10 is the last column this pass reads in each row. pictureBox1_11 and
            // pictureBox1_12 never get Image2 or Image3 from this method, even when stakan[1, 11]
            // or stakan[1, 12] holds 1 or 5, because those cells are only tested against 3.
            if (stakan[1, 10] == 5)
            {
                pictureBox1_10.Image = Resource1.Image3;
            }

            if (stakan[1, 10] == 1)
            {
                pictureBox1_10.Image = Resource1.Image2;
            }

            // Row 2 repeats the row 1 pattern. Every row in this pass has the same shape, so a
            // change to the code-to-image mapping has to be made in all 20 rows.
            if (stakan[2, 1] == 5)
            {
                pictureBox2_1.Image = Resource1.Image3;
            }

            if (stakan[2, 1] == 1)
            {
                pictureBox2_1.Image = Resource1.Image2;
            }

            // Row 2 boxes are named pictureBox2_C, so stakan[2, 2] equal to 1 paints pictureBox2_2
            // with Image2, while pictureBox1_2 in the row above is untouched by this test. Each
            // test writes exactly one box and reads exactly one cell.
            if (stakan[2, 2] == 5)
            {
                pictureBox2_2.Image = Resource1.Image3;
            }

            if (stakan[2, 2] == 1)
            {
                pictureBox2_2.Image = Resource1.Image2;
            }

            if (stakan[2, 3] == 5)
            {
                pictureBox2_3.Image = Resource1.Image3;
            }

            if (stakan[2, 3] == 1)
            {
                pictureBox2_3.Image = Resource1.Image2;
            }

            if (stakan[2, 4] == 5)
            {
                pictureBox2_4.Image = Resource1.Image3;
            }

            if (stakan[2, 4] == 1)
            {
                pictureBox2_4.Image = Resource1.Image2;
            }

            // A cell that changes from 1 to 5 between two calls is handled without any clearing
            // step. The later call simply assigns Image3 over the Image2 that pictureBox2_5 held,
            // so the box goes straight from one picture to the other.
            if (stakan[2, 5] == 5)
            {
                pictureBox2_5.Image = Resource1.Image3;
            }

            if (stakan[2, 5] == 1)
            {
                pictureBox2_5.Image = Resource1.Image2;
            }

            if (stakan[2, 6] == 5)
            {
                pictureBox2_6.Image = Resource1.Image3;
            }

            if (stakan[2, 6] == 1)
            {
                pictureBox2_6.Image = Resource1.Image2;
            }

            if (stakan[2, 7] == 5)
            {
                pictureBox2_7.Image = Resource1.Image3;
            }

            if (stakan[2, 7] == 1)
            {
                pictureBox2_7.Image = Resource1.Image2;
            }

            if (stakan[2, 8] == 5)
            {
                pictureBox2_8.Image = Resource1.Image3;
            }
            if (stakan[2, 8] == 1)
            {
                pictureBox2_8.Image = Resource1.Image2;
            }

            if (stakan[2, 9] == 5)
            {
                pictureBox2_9.Image = Resource1.Image3;
            }

            if (stakan[2, 9] == 1)
            {
                pictureBox2_9.Image = Resource1.Image2;
            }

            // By the end of row 2 the pass has made 40 comparisons and can have changed at most 20
            // boxes, one per cell, since no cell satisfies both of its tests.
            if (stakan[2, 10] == 5)
            {
                pictureBox2_10.Image = Resource1.Image3;
            }

            if (stakan[2, 10] == 1)
            {
                pictureBox2_10.Image = Resource1.Image2;
            }

            // Row 3 begins. If stakan[3, 1] held 5 on one call and 0 on the next, the second call
            // assigns nothing, so pictureBox3_1 keeps showing Image3. Only a later 1, 5 or 3 in
            // that cell changes the box through this method.
            if (stakan[3, 1] == 5)
            {
                pictureBox3_1.Image = Resource1.Image3;
            }

            if (stakan[3, 1] == 1)
            {
                pictureBox3_1.Image = Resource1.Image2;
            }

            if (stakan[3, 2] == 5)
            {
                pictureBox3_2.Image = Resource1.Image3;
            }

            if (stakan[3, 2] == 1)
            {
                pictureBox3_2.Image = Resource1.Image2;
            }

            if (stakan[3, 3] == 5)
            {
                pictureBox3_3.Image = Resource1.Image3;
            }

            if (stakan[3, 3] == 1)
            {
                pictureBox3_3.Image = Resource1.Image2;
            }

            if (stakan[3, 4] == 5)
            {
                pictureBox3_4.Image = Resource1.Image3;
            }

            if (stakan[3, 4] == 1)
            {
                pictureBox3_4.Image = Resource1.Image2;
            }

            if (stakan[3, 5] == 5)
            {
                pictureBox3_5.Image = Resource1.Image3;
            }

            if (stakan[3, 5] == 1)
            {
                pictureBox3_5.Image = Resource1.Image2;
            }

            // Reading stakan[3, 6] once per test is harmless here, because this method never
            // writes stakan, so neither test changes what the other one reads. The same holds for
            // every cell in both passes.
            if (stakan[3, 6] == 5)
            {
                pictureBox3_6.Image = Resource1.Image3;
            }

            if (stakan[3, 6] == 1)
            {
                pictureBox3_6.Image = Resource1.Image2;
            }

            if (stakan[3, 7] == 5)
            {
                pictureBox3_7.Image = Resource1.Image3;
            }

            if (stakan[3, 7] == 1)
            {
                pictureBox3_7.Image = Resource1.Image2;
            }

            if (stakan[3, 8] == 5)
            {
                pictureBox3_8.Image = Resource1.Image3;
            }
            if (stakan[3, 8] == 1)
            {
                pictureBox3_8.Image = Resource1.Image2;
            }

            if (stakan[3, 9] == 5)
            {
                pictureBox3_9.Image = Resource1.Image3;
            }

            if (stakan[3, 9] == 1)
            {
                pictureBox3_9.Image = Resource1.Image2;
            }

            if (stakan[3, 10] == 5)
            {
                pictureBox3_10.Image = Resource1.Image3;
            }

            if (stakan[3, 10] == 1)
            {
                pictureBox3_10.Image = Resource1.Image2;
            }

            // Row 4. Example: stakan[4, 1] to stakan[4, 10] holding 1, 1, 0, 5, 0, 0, 0, 0, 0, 1
            // gives Image2 to pictureBox4_1, pictureBox4_2 and pictureBox4_10 and Image3 to
            // pictureBox4_4. The other six boxes of the row keep whatever they showed before.
            if (stakan[4, 1] == 5)
            {
                pictureBox4_1.Image = Resource1.Image3;
            }

            if (stakan[4, 1] == 1)
            {
                pictureBox4_1.Image = Resource1.Image2;
            }

            if (stakan[4, 2] == 5)
            {
                pictureBox4_2.Image = Resource1.Image3;
            }

            if (stakan[4, 2] == 1)
            {
                pictureBox4_2.Image = Resource1.Image2;
            }

            if (stakan[4, 3] == 5)
            {
                pictureBox4_3.Image = Resource1.Image3;
            }

            if (stakan[4, 3] == 1)
            {
                pictureBox4_3.Image = Resource1.Image2;
            }

            if (stakan[4, 4] == 5)
            {
                pictureBox4_4.Image = Resource1.Image3;
            }

            if (stakan[4, 4] == 1)
            {
                pictureBox4_4.Image = Resource1.Image2;
            }

            if (stakan[4, 5] == 5)
            {
                pictureBox4_5.Image = Resource1.Image3;
            }

            if (stakan[4, 5] == 1)
            {
                pictureBox4_5.Image = Resource1.Image2;
            }

            if (stakan[4, 6] == 5)
            {
                pictureBox4_6.Image = Resource1.Image3;
            }

            if (stakan[4, 6] == 1)
            {
                pictureBox4_6.Image = Resource1.Image2;
            }

            if (stakan[4, 7] == 5)
            {
                pictureBox4_7.Image = Resource1.Image3;
            }

            if (stakan[4, 7] == 1)
            {
                pictureBox4_7.Image = Resource1.Image2;
            }

            if (stakan[4, 8] == 5)
            {
                pictureBox4_8.Image = Resource1.Image3;
            }
            if (stakan[4, 8] == 1)
            {
                pictureBox4_8.Image = Resource1.Image2;
            }

            if (stakan[4, 9] == 5)
            {
                pictureBox4_9.Image = Resource1.Image3;
            }

            if (stakan[4, 9] == 1)
            {
                pictureBox4_9.Image = Resource1.Image2;
            }

            if (stakan[4, 10] == 5)
            {
                pictureBox4_10.Image = Resource1.Image3;
            }

            if (stakan[4, 10] == 1)
            {
                pictureBox4_10.Image = Resource1.Image2;
            }

            // Row 5 ends the first quarter of this pass: 80 comparisons have run before it and 100
            // once it finishes. If an exception stops the method later on, rows 1 to 5 already
            // show their new images while later rows do not.
            if (stakan[5, 1] == 5)
            {
                pictureBox5_1.Image = Resource1.Image3;
            }

            if (stakan[5, 1] == 1)
            {
                pictureBox5_1.Image = Resource1.Image2;
            }

            if (stakan[5, 2] == 5)
            {
                pictureBox5_2.Image = Resource1.Image3;
            }

            if (stakan[5, 2] == 1)
            {
                pictureBox5_2.Image = Resource1.Image2;
            }

            if (stakan[5, 3] == 5)
            {
                pictureBox5_3.Image = Resource1.Image3;
            }

            if (stakan[5, 3] == 1)
            {
                pictureBox5_3.Image = Resource1.Image2;
            }

            if (stakan[5, 4] == 5)
            {
                pictureBox5_4.Image = Resource1.Image3;
            }

            if (stakan[5, 4] == 1)
            {
                pictureBox5_4.Image = Resource1.Image2;
            }

            if (stakan[5, 5] == 5)
            {
                pictureBox5_5.Image = Resource1.Image3;
            }

            if (stakan[5, 5] == 1)
            {
                pictureBox5_5.Image = Resource1.Image2;
            }

            if (stakan[5, 6] == 5)
            {
                pictureBox5_6.Image = Resource1.Image3;
            }

            if (stakan[5, 6] == 1)
            {
                pictureBox5_6.Image = Resource1.Image2;
            }

            if (stakan[5, 7] == 5)
            {
                pictureBox5_7.Image = Resource1.Image3;
            }

            if (stakan[5, 7] == 1)
            {
                pictureBox5_7.Image = Resource1.Image2;
            }

            if (stakan[5, 8] == 5)
            {
                pictureBox5_8.Image = Resource1.Image3;
            }
            if (stakan[5, 8] == 1)
            {
                pictureBox5_8.Image = Resource1.Image2;
            }

            if (stakan[5, 9] == 5)
            {
                pictureBox5_9.Image = Resource1.Image3;
            }

            if (stakan[5, 9] == 1)
            {
                pictureBox5_9.Image = Resource1.Image2;
            }

            if (stakan[5, 10] == 5)
            {
                pictureBox5_10.Image = Resource1.Image3;
            }

            if (stakan[5, 10] == 1)
            {
                pictureBox5_10.Image = Resource1.Image2;
            }

            // Row 6. The first index picks the row and the second the column, so stakan[6, 2]
            // drives pictureBox6_2 and not pictureBox2_6. Swapping the indices in a test would
            // paint the box across the diagonal instead, for example letting stakan[2, 6] drive
            // pictureBox6_2.
            if (stakan[6, 1] == 5)
            {
                pictureBox6_1.Image = Resource1.Image3;
            }

            if (stakan[6, 1] == 1)
            {
                pictureBox6_1.Image = Resource1.Image2;
            }

            if (stakan[6, 2] == 5)
            {
                pictureBox6_2.Image = Resource1.Image3;
            }

            if (stakan[6, 2] == 1)
            {
                pictureBox6_2.Image = Resource1.Image2;
            }

            if (stakan[6, 3] == 5)
            {
                pictureBox6_3.Image = Resource1.Image3;
            }

            if (stakan[6, 3] == 1)
            {
                pictureBox6_3.Image = Resource1.Image2;
            }

            if (stakan[6, 4] == 5)
            {
                pictureBox6_4.Image = Resource1.Image3;
            }

            if (stakan[6, 4] == 1)
            {
                pictureBox6_4.Image = Resource1.Image2;
            }

            if (stakan[6, 5] == 5)
            {
                pictureBox6_5.Image = Resource1.Image3;
            }

            if (stakan[6, 5] == 1)
            {
                pictureBox6_5.Image = Resource1.Image2;
            }

            // Row 6, column 6 sits on the diagonal, where both indices are equal. On the diagonal
            // a box's name reads the same with the indices swapped, so a swapped-index mistake in
            // a test gives the same result here and only shows up in other cells.
            if (stakan[6, 6] == 5)
            {
                pictureBox6_6.Image = Resource1.Image3;
            }

            if (stakan[6, 6] == 1)
            {
                pictureBox6_6.Image = Resource1.Image2;
            }

            if (stakan[6, 7] == 5)
            {
                pictureBox6_7.Image = Resource1.Image3;
            }

            if (stakan[6, 7] == 1)
            {
                pictureBox6_7.Image = Resource1.Image2;
            }

            if (stakan[6, 8] == 5)
            {
                pictureBox6_8.Image = Resource1.Image3;
            }
            if (stakan[6, 8] == 1)
            {
                pictureBox6_8.Image = Resource1.Image2;
            }

            if (stakan[6, 9] == 5)
            {
                pictureBox6_9.Image = Resource1.Image3;
            }

            if (stakan[6, 9] == 1)
            {
                pictureBox6_9.Image = Resource1.Image2;
            }

            if (stakan[6, 10] == 5)
            {
                pictureBox6_10.Image = Resource1.Image3;
            }

            if (stakan[6, 10] == 1)
            {
                pictureBox6_10.Image = Resource1.Image2;
            }

            if (stakan[7, 1] == 5)
            {
                pictureBox7_1.Image = Resource1.Image3;
            }

            if (stakan[7, 1] == 1)
            {
                pictureBox7_1.Image = Resource1.Image2;
            }

            if (stakan[7, 2] == 5)
            {
                pictureBox7_2.Image = Resource1.Image3;
            }

            if (stakan[7, 2] == 1)
            {
                pictureBox7_2.Image = Resource1.Image2;
            }

            if (stakan[7, 3] == 5)
            {
                pictureBox7_3.Image = Resource1.Image3;
            }

            if (stakan[7, 3] == 1)
            {
                pictureBox7_3.Image = Resource1.Image2;
            }

            if (stakan[7, 4] == 5)
            {
                pictureBox7_4.Image = Resource1.Image3;
            }

            if (stakan[7, 4] == 1)
            {
                pictureBox7_4.Image = Resource1.Image2;
            }

            // If stakan[7, 5] holds 1 on every call, pictureBox7_5 is assigned Image2 again each
            // time. The box shows Image2 after each call, so repeated calls with an unchanged grid
            // give an unchanged screen.
            if (stakan[7, 5] == 5)
            {
                pictureBox7_5.Image = Resource1.Image3;
            }

            if (stakan[7, 5] == 1)
            {
                pictureBox7_5.Image = Resource1.Image2;
            }

            if (stakan[7, 6] == 5)
            {
                pictureBox7_6.Image = Resource1.Image3;
            }

            if (stakan[7, 6] == 1)
            {
                pictureBox7_6.Image = Resource1.Image2;
            }

            if (stakan[7, 7] == 5)
            {
                pictureBox7_7.Image = Resource1.Image3;
            }

            if (stakan[7, 7] == 1)
            {
                pictureBox7_7.Image = Resource1.Image2;
            }

            if (stakan[7, 8] == 5)
            {
                pictureBox7_8.Image = Resource1.Image3;
            }
            if (stakan[7, 8] == 1)
            {
                pictureBox7_8.Image = Resource1.Image2;
            }

            if (stakan[7, 9] == 5)
            {
                pictureBox7_9.Image = Resource1.Image3;
            }

            if (stakan[7, 9] == 1)
            {
                pictureBox7_9.Image = Resource1.Image2;
            }

            if (stakan[7, 10] == 5)
            {
                pictureBox7_10.Image = Resource1.Image3;
            }

            if (stakan[7, 10] == 1)
            {
                pictureBox7_10.Image = Resource1.Image2;
            }

            // Row 8. Example trace for stakan[8, 3] across three calls holding 5, 1 and 0. The
            // first call shows Image3, the second replaces it with Image2, and the third assigns
            // nothing, so pictureBox8_3 still shows Image2.
            if (stakan[8, 1] == 5)
            {
                pictureBox8_1.Image = Resource1.Image3;
            }

            if (stakan[8, 1] == 1)
            {
                pictureBox8_1.Image = Resource1.Image2;
            }

            if (stakan[8, 2] == 5)
            {
                pictureBox8_2.Image = Resource1.Image3;
            }

            if (stakan[8, 2] == 1)
            {
                pictureBox8_2.Image = Resource1.Image2;
            }

            if (stakan[8, 3] == 5)
            {
                pictureBox8_3.Image = Resource1.Image3;
            }

            if (stakan[8, 3] == 1)
            {
                pictureBox8_3.Image = Resource1.Image2;
            }

            if (stakan[8, 4] == 5)
            {
                pictureBox8_4.Image = Resource1.Image3;
            }

            if (stakan[8, 4] == 1)
            {
                pictureBox8_4.Image = Resource1.Image2;
            }

            if (stakan[8, 5] == 5)
            {
                pictureBox8_5.Image = Resource1.Image3;
            }

            if (stakan[8, 5] == 1)
            {
                pictureBox8_5.Image = Resource1.Image2;
            }

            if (stakan[8, 6] == 5)
            {
                pictureBox8_6.Image = Resource1.Image3;
            }

            if (stakan[8, 6] == 1)
            {
                pictureBox8_6.Image = Resource1.Image2;
            }

            if (stakan[8, 7] == 5)
            {
                pictureBox8_7.Image = Resource1.Image3;
            }

            if (stakan[8, 7] == 1)
            {
                pictureBox8_7.Image = Resource1.Image2;
            }

            if (stakan[8, 8] == 5)
            {
                pictureBox8_8.Image = Resource1.Image3;
            }
            if (stakan[8, 8] == 1)
            {
                pictureBox8_8.Image = Resource1.Image2;
            }

            if (stakan[8, 9] == 5)
            {
                pictureBox8_9.Image = Resource1.Image3;
            }

            if (stakan[8, 9] == 1)
            {
                pictureBox8_9.Image = Resource1.Image2;
            }

            if (stakan[8, 10] == 5)
            {
                pictureBox8_10.Image = Resource1.Image3;
            }

            if (stakan[8, 10] == 1)
            {
                pictureBox8_10.Image = Resource1.Image2;
            }

            // Row 9. A 3 in stakan[9, 1] fails both tests here. The dot pass assigns Image1 to
            // pictureBox9_1 later in the same call, so by the time ris_1 returns, the box shows
            // the picture for 3.
            if (stakan[9, 1] == 5)
            {
                pictureBox9_1.Image = Resource1.Image3;
            }

            if (stakan[9, 1] == 1)
            {
                pictureBox9_1.Image = Resource1.Image2;
            }

            if (stakan[9, 2] == 5)
            {
                pictureBox9_2.Image = Resource1.Image3;
            }

            if (stakan[9, 2] == 1)
            {
                pictureBox9_2.Image = Resource1.Image2;
            }

            if (stakan[9, 3] == 5)
            {
                pictureBox9_3.Image = Resource1.Image3;
            }

            if (stakan[9, 3] == 1)
            {
                pictureBox9_3.Image = Resource1.Image2;
            }

            if (stakan[9, 4] == 5)
            {
                pictureBox9_4.Image = Resource1.Image3;
            }

            if (stakan[9, 4] == 1)
            {
                pictureBox9_4.Image = Resource1.Image2;
            }

            if (stakan[9, 5] == 5)
            {
                pictureBox9_5.Image = Resource1.Image3;
            }

            if (stakan[9, 5] == 1)
            {
                pictureBox9_5.Image = Resource1.Image2;
            }

            if (stakan[9, 6] == 5)
            {
                pictureBox9_6.Image = Resource1.Image3;
            }

            if (stakan[9, 6] == 1)
            {
                pictureBox9_6.Image = Resource1.Image2;
            }

            if (stakan[9, 7] == 5)
            {
                pictureBox9_7.Image = Resource1.Image3;
            }

            if (stakan[9, 7] == 1)
            {
                pictureBox9_7.Image = Resource1.Image2;
            }

            if (stakan[9, 8] == 5)
            {
                pictureBox9_8.Image = Resource1.Image3;
            }
            if (stakan[9, 8] == 1)
            {
                pictureBox9_8.Image = Resource1.Image2;
            }

            if (stakan[9, 9] == 5)
            {
                pictureBox9_9.Image = Resource1.Image3;
            }

            if (stakan[9, 9] == 1)
            {
                pictureBox9_9.Image = Resource1.Image2;
            }

            if (stakan[9, 10] == 5)
            {
                pictureBox9_10.Image = Resource1.Image3;
            }

            if (stakan[9, 10] == 1)
            {
                pictureBox9_10.Image = Resource1.Image2;
            }

            // Row 10 starts the second half of this pass after 180 comparisons. Its own twenty
            // tests bring the count to 200, exactly half of the 400 comparisons this pass always
            // makes.
            if (stakan[10, 1] == 5)
            {
                pictureBox10_1.Image = Resource1.Image3;
            }

            if (stakan[10, 1] == 1)
            {
                pictureBox10_1.Image = Resource1.Image2;
            }

            if (stakan[10, 2] == 5)
            {
                pictureBox10_2.Image = Resource1.Image3;
            }

            if (stakan[10, 2] == 1)
            {
                pictureBox10_2.Image = Resource1.Image2;
            }

            if (stakan[10, 3] == 5)
            {
                pictureBox10_3.Image = Resource1.Image3;
            }

            if (stakan[10, 3] == 1)
            {
                pictureBox10_3.Image = Resource1.Image2;
            }

            if (stakan[10, 4] == 5)
            {
                pictureBox10_4.Image = Resource1.Image3;
            }

            if (stakan[10, 4] == 1)
            {
                pictureBox10_4.Image = Resource1.Image2;
            }

            if (stakan[10, 5] == 5)
            {
                pictureBox10_5.Image = Resource1.Image3;
            }

            if (stakan[10, 5] == 1)
            {
                pictureBox10_5.Image = Resource1.Image2;
            }

            if (stakan[10, 6] == 5)
            {
                pictureBox10_6.Image = Resource1.Image3;
            }

            if (stakan[10, 6] == 1)
            {
                pictureBox10_6.Image = Resource1.Image2;
            }

            if (stakan[10, 7] == 5)
            {
                pictureBox10_7.Image = Resource1.Image3;
            }

            if (stakan[10, 7] == 1)
            {
                pictureBox10_7.Image = Resource1.Image2;
            }

            if (stakan[10, 8] == 5)
            {
                pictureBox10_8.Image = Resource1.Image3;
            }
            if (stakan[10, 8] == 1)
            {
                pictureBox10_8.Image = Resource1.Image2;
            }

            if (stakan[10, 9] == 5)
            {
                pictureBox10_9.Image = Resource1.Image3;
            }

            if (stakan[10, 9] == 1)
            {
                pictureBox10_9.Image = Resource1.Image2;
            }

            if (stakan[10, 10] == 5)
            {
                pictureBox10_10.Image = Resource1.Image3;
            }

            if (stakan[10, 10] == 1)
            {
                pictureBox10_10.Image = Resource1.Image2;
            }

            // Row 11 brings two-digit row numbers into the control names. pictureBox11_1 is row
            // 11, column 1, driven by stakan[11, 1]. pictureBox1_11 is row 1, column 11, driven by
            // stakan[1, 11] and only in the dot pass. The underscore keeps the two names apart, so
            // a name typed without it would not name either box.
            if (stakan[11, 1] == 5)
            {
                pictureBox11_1.Image = Resource1.Image3;
            }

            if (stakan[11, 1] == 1)
            {
                pictureBox11_1.Image = Resource1.Image2;
            }

            if (stakan[11, 2] == 5)
            {
                pictureBox11_2.Image = Resource1.Image3;
            }

            if (stakan[11, 2] == 1)
            {
                pictureBox11_2.Image = Resource1.Image2;
            }

            if (stakan[11, 3] == 5)
            {
                pictureBox11_3.Image = Resource1.Image3;
            }

            if (stakan[11, 3] == 1)
            {
                pictureBox11_3.Image = Resource1.Image2;
            }

            if (stakan[11, 4] == 5)
            {
                pictureBox11_4.Image = Resource1.Image3;
            }

            if (stakan[11, 4] == 1)
            {
                pictureBox11_4.Image = Resource1.Image2;
            }

            if (stakan[11, 5] == 5)
            {
                pictureBox11_5.Image = Resource1.Image3;
            }

            if (stakan[11, 5] == 1)
            {
                pictureBox11_5.Image = Resource1.Image2;
            }

            if (stakan[11, 6] == 5)
            {
                pictureBox11_6.Image = Resource1.Image3;
            }

            if (stakan[11, 6] == 1)
            {
                pictureBox11_6.Image = Resource1.Image2;
            }

            if (stakan[11, 7] == 5)
            {
                pictureBox11_7.Image = Resource1.Image3;
            }

            if (stakan[11, 7] == 1)
            {
                pictureBox11_7.Image = Resource1.Image2;
            }

            if (stakan[11, 8] == 5)
            {
                pictureBox11_8.Image = Resource1.Image3;
            }
            if (stakan[11, 8] == 1)
            {
                pictureBox11_8.Image = Resource1.Image2;
            }

            if (stakan[11, 9] == 5)
            {
                pictureBox11_9.Image = Resource1.Image3;
            }

            if (stakan[11, 9] == 1)
            {
                pictureBox11_9.Image = Resource1.Image2;
            }

            if (stakan[11, 10] == 5)
            {
                pictureBox11_10.Image = Resource1.Image3;
            }

            if (stakan[11, 10] == 1)
            {
                pictureBox11_10.Image = Resource1.Image2;
            }

            // Row 12 tests stakan[12, 1] to stakan[12, 10]. With seven of them at 1 and three at
            // 5, all ten boxes change. The row's other two boxes, pictureBox12_11 and
            // pictureBox12_12, are not touched by this pass.
            if (stakan[12, 1] == 5)
            {
                pictureBox12_1.Image = Resource1.Image3;
            }

            if (stakan[12, 1] == 1)
            {
                pictureBox12_1.Image = Resource1.Image2;
            }

            if (stakan[12, 2] == 5)
            {
                pictureBox12_2.Image = Resource1.Image3;
            }

            if (stakan[12, 2] == 1)
            {
                pictureBox12_2.Image = Resource1.Image2;
            }

            if (stakan[12, 3] == 5)
            {
                pictureBox12_3.Image = Resource1.Image3;
            }

            if (stakan[12, 3] == 1)
            {
                pictureBox12_3.Image = Resource1.Image2;
            }

            if (stakan[12, 4] == 5)
            {
                pictureBox12_4.Image = Resource1.Image3;
            }

            if (stakan[12, 4] == 1)
            {
                pictureBox12_4.Image = Resource1.Image2;
            }

            if (stakan[12, 5] == 5)
            {
                pictureBox12_5.Image = Resource1.Image3;
            }

            if (stakan[12, 5] == 1)
            {
                pictureBox12_5.Image = Resource1.Image2;
            }

            if (stakan[12, 6] == 5)
            {
                pictureBox12_6.Image = Resource1.Image3;
            }

            if (stakan[12, 6] == 1)
            {
                pictureBox12_6.Image = Resource1.Image2;
            }

            if (stakan[12, 7] == 5)
            {
                pictureBox12_7.Image = Resource1.Image3;
            }

            if (stakan[12, 7] == 1)
            {
                pictureBox12_7.Image = Resource1.Image2;
            }

            if (stakan[12, 8] == 5)
            {
                pictureBox12_8.Image = Resource1.Image3;
            }
            if (stakan[12, 8] == 1)
            {
                pictureBox12_8.Image = Resource1.Image2;
            }

            if (stakan[12, 9] == 5)
            {
                pictureBox12_9.Image = Resource1.Image3;
            }

            if (stakan[12, 9] == 1)
            {
                pictureBox12_9.Image = Resource1.Image2;
            }

            if (stakan[12, 10] == 5)
            {
                pictureBox12_10.Image = Resource1.Image3;
            }

            if (stakan[12, 10] == 1)
            {
                pictureBox12_10.Image = Resource1.Image2;
            }

            // Row 13. If stakan had only 14 rows, indices 0 to 13, this would be the last row to
            // succeed. The first test in row 14 would then throw IndexOutOfRangeException, rows 1
            // to 13 would keep their new pictures, and the dot pass would never run.
            if (stakan[13, 1] == 5)
            {
                pictureBox13_1.Image = Resource1.Image3;
            }

            if (stakan[13, 1] == 1)
            {
                pictureBox13_1.Image = Resource1.Image2;
            }

            if (stakan[13, 2] == 5)
            {
                pictureBox13_2.Image = Resource1.Image3;
            }

            if (stakan[13, 2] == 1)
            {
                pictureBox13_2.Image = Resource1.Image2;
            }

            if (stakan[13, 3] == 5)
            {
                pictureBox13_3.Image = Resource1.Image3;
            }

            if (stakan[13, 3] == 1)
            {
                pictureBox13_3.Image = Resource1.Image2;
            }

            if (stakan[13, 4] == 5)
            {
                pictureBox13_4.Image = Resource1.Image3;
            }

            if (stakan[13, 4] == 1)
            {
                pictureBox13_4.Image = Resource1.Image2;
            }

            if (stakan[13, 5] == 5)
            {
                pictureBox13_5.Image = Resource1.Image3;
            }

            if (stakan[13, 5] == 1)
            {
                pictureBox13_5.Image = Resource1.Image2;
            }

            if (stakan[13, 6] == 5)
            {
                pictureBox13_6.Image = Resource1.Image3;
            }

            if (stakan[13, 6] == 1)
            {
                pictureBox13_6.Image = Resource1.Image2;
            }

            if (stakan[13, 7] == 5)
            {
                pictureBox13_7.Image = Resource1.Image3;
            }

            if (stakan[13, 7] == 1)
            {
                pictureBox13_7.Image = Resource1.Image2;
            }

            if (stakan[13, 8] == 5)
            {
                pictureBox13_8.Image = Resource1.Image3;
            }
            if (stakan[13, 8] == 1)
            {
                pictureBox13_8.Image = Resource1.Image2;
            }

            if (stakan[13, 9] == 5)
            {
                pictureBox13_9.Image = Resource1.Image3;
            }

            if (stakan[13, 9] == 1)
            {
                pictureBox13_9.Image = Resource1.Image2;
            }

            if (stakan[13, 10] == 5)
            {
                pictureBox13_10.Image = Resource1.Image3;
            }

            if (stakan[13, 10] == 1)
            {
                pictureBox13_10.Image = Resource1.Image2;
            }

            // Row 14. This pass and the dot pass share nothing but stakan and the boxes, and each
            // test touches only one cell and one box. Reordering the rows of this pass, for
            // example painting row 14 before row 13, leaves the screen the same once the method
            // returns without an exception.
            if (stakan[14, 1] == 5)
            {
                pictureBox14_1.Image = Resource1.Image3;
            }

            if (stakan[14, 1] == 1)
            {
                pictureBox14_1.Image = Resource1.Image2;
            }

            if (stakan[14, 2] == 5)
            {
                pictureBox14_2.Image = Resource1.Image3;
            }

            if (stakan[14, 2] == 1)
            {
                pictureBox14_2.Image = Resource1.Image2;
            }

            if (stakan[14, 3] == 5)
            {
                pictureBox14_3.Image = Resource1.Image3;
            }

            if (stakan[14, 3] == 1)
            {
                pictureBox14_3.Image = Resource1.Image2;
            }

            if (stakan[14, 4] == 5)
            {
                pictureBox14_4.Image = Resource1.Image3;
            }

            if (stakan[14, 4] == 1)
            {
                pictureBox14_4.Image = Resource1.Image2;
            }

            if (stakan[14, 5] == 5)
            {
                pictureBox14_5.Image = Resource1.Image3;
            }

            if (stakan[14, 5] == 1)
            {
                pictureBox14_5.Image = Resource1.Image2;
            }

            if (stakan[14, 6] == 5)
            {
                pictureBox14_6.Image = Resource1.Image3;
            }

            if (stakan[14, 6] == 1)
            {
                pictureBox14_6.Image = Resource1.Image2;
            }

            if (stakan[14, 7] == 5)
            {
                pictureBox14_7.Image = Resource1.Image3;
            }

            if (stakan[14, 7] == 1)
            {
                pictureBox14_7.Image = Resource1.Image2;
            }

            if (stakan[14, 8] == 5)
            {
                pictureBox14_8.Image = Resource1.Image3;
            }
            if (stakan[14, 8] == 1)
            {
                pictureBox14_8.Image = Resource1.Image2;
            }

            if (stakan[14, 9] == 5)
            {
                pictureBox14_9.Image = Resource1.Image3;
            }

            if (stakan[14, 9] == 1)
            {
                pictureBox14_9.Image = Resource1.Image2;
            }

            if (stakan[14, 10] == 5)
            {
                pictureBox14_10.Image = Resource1.Image3;
            }

            if (stakan[14, 10] == 1)
            {
                pictureBox14_10.Image = Resource1.Image2;
            }

            // Row 15. A change from 3 to 1 in a cell of this row is drawn here in the first pass:
            // Image2 replaces Image1. The dot pass then assigns nothing to that box, because the
            // cell no longer holds 3.
            if (stakan[15, 1] == 5)
            {
                pictureBox15_1.Image = Resource1.Image3;
            }

            if (stakan[15, 1] == 1)
            {
                pictureBox15_1.Image = Resource1.Image2;
            }

            if (stakan[15, 2] == 5)
            {
                pictureBox15_2.Image = Resource1.Image3;
            }

            if (stakan[15, 2] == 1)
            {
                pictureBox15_2.Image = Resource1.Image2;
            }

            if (stakan[15, 3] == 5)
            {
                pictureBox15_3.Image = Resource1.Image3;
            }

            if (stakan[15, 3] == 1)
            {
                pictureBox15_3.Image = Resource1.Image2;
            }

            if (stakan[15, 4] == 5)
            {
                pictureBox15_4.Image = Resource1.Image3;
            }

            if (stakan[15, 4] == 1)
            {
                pictureBox15_4.Image = Resource1.Image2;
            }

            if (stakan[15, 5] == 5)
            {
                pictureBox15_5.Image = Resource1.Image3;
            }

            if (stakan[15, 5] == 1)
            {
                pictureBox15_5.Image = Resource1.Image2;
            }

            if (stakan[15, 6] == 5)
            {
                pictureBox15_6.Image = Resource1.Image3;
            }

            if (stakan[15, 6] == 1)
            {
                pictureBox15_6.Image = Resource1.Image2;
            }

            if (stakan[15, 7] == 5)
            {
                pictureBox15_7.Image = Resource1.Image3;
            }

            if (stakan[15, 7] == 1)
            {
                pictureBox15_7.Image = Resource1.Image2;
            }

            if (stakan[15, 8] == 5)
            {
                pictureBox15_8.Image = Resource1.Image3;
            }
            if (stakan[15, 8] == 1)
            {
                pictureBox15_8.Image = Resource1.Image2;
            }

            if (stakan[15, 9] == 5)
            {
                pictureBox15_9.Image = Resource1.Image3;
            }

            if (stakan[15, 9] == 1)
            {
                pictureBox15_9.Image = Resource1.Image2;
            }

            if (stakan[15, 10] == 5)
            {
                pictureBox15_10.Image = Resource1.Image3;
            }

            if (stakan[15, 10] == 1)
            {
                pictureBox15_10.Image = Resource1.Image2;
            }

            // Row 16. All twenty tests in a row run even when every cell in it holds 0. There is
            // no early exit for an empty row, so a fully empty board still costs 640 comparisons
            // per call across both passes.
            if (stakan[16, 1] == 5)
            {
                pictureBox16_1.Image = Resource1.Image3;
            }

            if (stakan[16, 1] == 1)
            {
                pictureBox16_1.Image = Resource1.Image2;
            }

            if (stakan[16, 2] == 5)
            {
                pictureBox16_2.Image = Resource1.Image3;
            }

            if (stakan[16, 2] == 1)
            {
                pictureBox16_2.Image = Resource1.Image2;
            }

            if (stakan[16, 3] == 5)
            {
                pictureBox16_3.Image = Resource1.Image3;
            }

            if (stakan[16, 3] == 1)
            {
                pictureBox16_3.Image = Resource1.Image2;
            }

            if (stakan[16, 4] == 5)
            {
                pictureBox16_4.Image = Resource1.Image3;
            }

            if (stakan[16, 4] == 1)
            {
                pictureBox16_4.Image = Resource1.Image2;
            }

            if (stakan[16, 5] == 5)
            {
                pictureBox16_5.Image = Resource1.Image3;
            }

            if (stakan[16, 5] == 1)
            {
                pictureBox16_5.Image = Resource1.Image2;
            }

            if (stakan[16, 6] == 5)
            {
                pictureBox16_6.Image = Resource1.Image3;
            }

            if (stakan[16, 6] == 1)
            {
                pictureBox16_6.Image = Resource1.Image2;
            }

            if (stakan[16, 7] == 5)
            {
                pictureBox16_7.Image = Resource1.Image3;
            }

            if (stakan[16, 7] == 1)
            {
                pictureBox16_7.Image = Resource1.Image2;
            }

            if (stakan[16, 8] == 5)
            {
                pictureBox16_8.Image = Resource1.Image3;
            }
            if (stakan[16, 8] == 1)
            {
                pictureBox16_8.Image = Resource1.Image2;
            }

            // Example: stakan[16, 9] holding 5 gives pictureBox16_9 Image3 through the assignment
            // below, and the 1 test for the same cell then fails without touching the box.
            if (stakan[16, 9] == 5)
            {
                pictureBox16_9.Image = Resource1.Image3;
            }

            if (stakan[16, 9] == 1)
            {
                pictureBox16_9.Image = Resource1.Image2;
            }

            if (stakan[16, 10] == 5)
            {
                pictureBox16_10.Image = Resource1.Image3;
            }

            if (stakan[16, 10] == 1)
            {
                pictureBox16_10.Image = Resource1.Image2;
            }

            // Row 17. The codes are compared as plain ints, so a value such as 15 or 51 matches
            // neither 1 nor 5. Only exact equality paints a box, and any other value leaves it as
            // it was.
            if (stakan[17, 1] == 5)
            {
                pictureBox17_1.Image = Resource1.Image3;
            }

            if (stakan[17, 1] == 1)
            {
                pictureBox17_1.Image = Resource1.Image2;
            }

            if (stakan[17, 2] == 5)
            {
                pictureBox17_2.Image = Resource1.Image3;
            }

            if (stakan[17, 2] == 1)
            {
                pictureBox17_2.Image = Resource1.Image2;
            }

            if (stakan[17, 3] == 5)
            {
                pictureBox17_3.Image = Resource1.Image3;
            }

            if (stakan[17, 3] == 1)
            {
                pictureBox17_3.Image = Resource1.Image2;
            }

            if (stakan[17, 4] == 5)
            {
                pictureBox17_4.Image = Resource1.Image3;
            }

            if (stakan[17, 4] == 1)
            {
                pictureBox17_4.Image = Resource1.Image2;
            }

            if (stakan[17, 5] == 5)
            {
                pictureBox17_5.Image = Resource1.Image3;
            }

            if (stakan[17, 5] == 1)
            {
                pictureBox17_5.Image = Resource1.Image2;
            }

            if (stakan[17, 6] == 5)
            {
                pictureBox17_6.Image = Resource1.Image3;
            }

            if (stakan[17, 6] == 1)
            {
                pictureBox17_6.Image = Resource1.Image2;
            }

            if (stakan[17, 7] == 5)
            {
                pictureBox17_7.Image = Resource1.Image3;
            }

            if (stakan[17, 7] == 1)
            {
                pictureBox17_7.Image = Resource1.Image2;
            }

            if (stakan[17, 8] == 5)
            {
                pictureBox17_8.Image = Resource1.Image3;
            }
            if (stakan[17, 8] == 1)
            {
                pictureBox17_8.Image = Resource1.Image2;
            }

            if (stakan[17, 9] == 5)
            {
                pictureBox17_9.Image = Resource1.Image3;
            }

            if (stakan[17, 9] == 1)
            {
                pictureBox17_9.Image = Resource1.Image2;
            }

            if (stakan[17, 10] == 5)
            {
                pictureBox17_10.Image = Resource1.Image3;
            }

            if (stakan[17, 10] == 1)
            {
                pictureBox17_10.Image = Resource1.Image2;
            }

            // Row 18. Example trace for stakan[18, 10] holding 1 while pictureBox18_10 shows
            // Image1 from an earlier 3. The 5 test fails and the 1 test assigns Image2. The dot
            // pass then leaves the box alone because 1 is not 3, so it ends on Image2.
            if (stakan[18, 1] == 5)
            {
                pictureBox18_1.Image = Resource1.Image3;
            }

            if (stakan[18, 1] == 1)
            {
                pictureBox18_1.Image = Resource1.Image2;
            }

            if (stakan[18, 2] == 5)
            {
                pictureBox18_2.Image = Resource1.Image3;
            }

            if (stakan[18, 2] == 1)
            {
                pictureBox18_2.Image = Resource1.Image2;
            }

            if (stakan[18, 3] == 5)
            {
                pictureBox18_3.Image = Resource1.Image3;
            }

            if (stakan[18, 3] == 1)
            {
                pictureBox18_3.Image = Resource1.Image2;
            }

            if (stakan[18, 4] == 5)
            {
                pictureBox18_4.Image = Resource1.Image3;
            }

            if (stakan[18, 4] == 1)
            {
                pictureBox18_4.Image = Resource1.Image2;
            }

            if (stakan[18, 5] == 5)
            {
                pictureBox18_5.Image = Resource1.Image3;
            }

            if (stakan[18, 5] == 1)
            {
                pictureBox18_5.Image = Resource1.Image2;
            }

            if (stakan[18, 6] == 5)
            {
                pictureBox18_6.Image = Resource1.Image3;
            }

            if (stakan[18, 6] == 1)
            {
                pictureBox18_6.Image = Resource1.Image2;
            }

            if (stakan[18, 7] == 5)
            {
                pictureBox18_7.Image = Resource1.Image3;
            }

            if (stakan[18, 7] == 1)
            {
                pictureBox18_7.Image = Resource1.Image2;
            }

            if (stakan[18, 8] == 5)
            {
                pictureBox18_8.Image = Resource1.Image3;
            }
            if (stakan[18, 8] == 1)
            {
                pictureBox18_8.Image = Resource1.Image2;
            }

            if (stakan[18, 9] == 5)
            {
                pictureBox18_9.Image = Resource1.Image3;
            }

            if (stakan[18, 9] == 1)
            {
                pictureBox18_9.Image = Resource1.Image2;
            }

            if (stakan[18, 10] == 5)
            {
                pictureBox18_10.Image = Resource1.Image3;
            }

            if (stakan[18, 10] == 1)
            {
                pictureBox18_10.Image = Resource1.Image2;
            }

            // Row 19 is the last row before row 20. The pass has made 360 comparisons before it
            // and 380 of its 400 comparisons once it finishes.
            if (stakan[19, 1] == 5)
            {
                pictureBox19_1.Image = Resource1.Image3;
            }

            if (stakan[19, 1] == 1)
            {
                pictureBox19_1.Image = Resource1.Image2;
            }

            if (stakan[19, 2] == 5)
            {
                pictureBox19_2.Image = Resource1.Image3;
            }

            if (stakan[19, 2] == 1)
            {
                pictureBox19_2.Image = Resource1.Image2;
            }

            if (stakan[19, 3] == 5)
            {
                pictureBox19_3.Image = Resource1.Image3;
            }

            if (stakan[19, 3] == 1)
            {
                pictureBox19_3.Image = Resource1.Image2;
            }

            if (stakan[19, 4] == 5)
            {
                pictureBox19_4.Image = Resource1.Image3;
            }

            if (stakan[19, 4] == 1)
            {
                pictureBox19_4.Image = Resource1.Image2;
            }

            if (stakan[19, 5] == 5)
            {
                pictureBox19_5.Image = Resource1.Image3;
            }

            if (stakan[19, 5] == 1)
            {
                pictureBox19_5.Image = Resource1.Image2;
            }

            if (stakan[19, 6] == 5)
            {
                pictureBox19_6.Image = Resource1.Image3;
            }

            if (stakan[19, 6] == 1)
            {
                pictureBox19_6.Image = Resource1.Image2;
            }

            if (stakan[19, 7] == 5)
            {
                pictureBox19_7.Image = Resource1.Image3;
            }

            if (stakan[19, 7] == 1)
            {
                pictureBox19_7.Image = Resource1.Image2;
            }

            if (stakan[19, 8] == 5)
            {
                pictureBox19_8.Image = Resource1.Image3;
            }
            if (stakan[19, 8] == 1)
            {
                pictureBox19_8.Image = Resource1.Image2;
            }

            if (stakan[19, 9] == 5)
            {
                pictureBox19_9.Image = Resource1.Image3;
            }

            if (stakan[19, 9] == 1)
            {
                pictureBox19_9.Image = Resource1.Image2;
            }

            if (stakan[19, 10] == 5)
            {
                pictureBox19_10.Image = Resource1.Image3;
            }

            // pictureBox19_10 is the last box of row 19 this pass reaches. Its neighbours
            // pictureBox19_11 and pictureBox19_12 wait for the dot pass like every column 11 and
            // 12 box.
            if (stakan[19, 10] == 1)
            {
                pictureBox19_10.Image = Resource1.Image2;
            }

            // Row 20, the bottom of the well, is the last row this pass reads and the first read of
            // row 20: a stakan with fewer than 21 rows fails here, after all earlier rows have been
            // repainted.
            if (stakan[20, 1] == 5)
            {
                pictureBox20_1.Image = Resource1.Image3;
            }

            if (stakan[20, 1] == 1)
            {
                pictureBox20_1.Image = Resource1.Image2;
            }

            if (stakan[20, 2] == 5)
            {
                pictureBox20_2.Image = Resource1.Image3;
            }

            if (stakan[20, 2] == 1)
            {
                pictureBox20_2.Image = Resource1.Image2;
            }

            if (stakan[20, 3] == 5)
            {
                pictureBox20_3.Image = Resource1.Image3;
            }

            if (stakan[20, 3] == 1)
            {
                pictureBox20_3.Image = Resource1.Image2;
            }

            if (stakan[20, 4] == 5)
            {
                pictureBox20_4.Image = Resource1.Image3;
            }

            if (stakan[20, 4] == 1)
            {
                pictureBox20_4.Image = Resource1.Image2;
            }

            if (stakan[20, 5] == 5)
            {
                pictureBox20_5.Image = Resource1.Image3;
            }

            if (stakan[20, 5] == 1)
            {
                pictureBox20_5.Image = Resource1.Image2;
            }

            if (stakan[20, 6] == 5)
            {
                pictureBox20_6.Image = Resource1.Image3;
            }

            if (stakan[20, 6] == 1)
            {
                pictureBox20_6.Image = Resource1.Image2;
            }

            if (stakan[20, 7] == 5)
            {
                pictureBox20_7.Image = Resource1.Image3;
            }

            if (stakan[20, 7] == 1)
            {
                pictureBox20_7.Image = Resource1.Image2;
            }

            if (stakan[20, 8] == 5)
            {
                pictureBox20_8.Image = Resource1.Image3;
            }

            if (stakan[20, 8] == 1)
            {
                pictureBox20_8.Image = Resource1.Image2;
            }

            if (stakan[20, 9] == 5)
            {
                pictureBox20_9.Image = Resource1.Image3;
            }

            if (stakan[20, 9] == 1)
            {
                pictureBox20_9.Image = Resource1.Image2;
            }

            if (stakan[20, 10] == 5)
            {
                pictureBox20_10.Image = Resource1.Image3;
            }

            // This is the last test of the first pass. After it, control moves straight on to the
            // dot pass with no check, reset or other step in between, so both passes always run in
            // the same call.
            if (stakan[20, 10] == 1)
            {
                pictureBox20_10.Image = Resource1.Image2;
            }

            //точки

            if (stakan[1, 1] == 3)
            {
                // The dot pass covers rows 1 to 20 and columns 1 to 12 and maps code 3 to Image1.
                // Each cell holds a single code, so this pass never overwrites a picture set by
                // the first pass in the same call. The two passes could run in either order with
                // the same outcome, as long as stakan does not change while the method runs.
                pictureBox1_1.Image = Resource1.Image1;
            }

            // pictureBox1_2 can reach this test already showing Image2 or Image3 from an earlier
            // call. A 3 in stakan[1, 2] replaces either picture with Image1.
            if (stakan[1, 2] == 3)
            {
                pictureBox1_2.Image = Resource1.Image1;
            }

            if (stakan[1, 3] == 3)
            {
                pictureBox1_3.Image = Resource1.Image1;
            }

            if (stakan[1, 4] == 3)
            {
                pictureBox1_4.Image = Resource1.Image1;
            }

            if (stakan[1, 5] == 3)
            {
                pictureBox1_5.Image = Resource1.Image1;
            }

            if (stakan[1, 6] == 3)
            {
                pictureBox1_6.Image = Resource1.Image1;
            }

            if (stakan[1, 7] == 3)
            {
                pictureBox1_7.Image = Resource1.Image1;
            }

            // Each cell in the dot pass costs one comparison. A full row here is 12 reads of
            // stakan, and the pass as a whole is 240, bringing a full call of ris_1 to 640.
            if (stakan[1, 8] == 3)
            {
                pictureBox1_8.Image = Resource1.Image1;
            }

            if (stakan[1, 9] == 3)
            {
                pictureBox1_9.Image = Resource1.Image1;
            }

            if (stakan[1, 10] == 3)
            {
                // Column 10 is the last column that both passes share. From column 11 on, only a 3
                // in the cell changes a box.
                pictureBox1_10.Image = Resource1.Image1;
            }

            // This is the first read of column 11. The second index of stakan must reach 12 from
            // here on. If it does not, the read throws IndexOutOfRangeException. Every cell drawn
            // before that point keeps its new image, and every cell after it keeps its old one,
            // leaving the board half redrawn.
            if (stakan[1, 11] == 3)
            {
                // pictureBox1_11 and the other column 11 and 12 boxes appear only in this pass.
                // Every control named in this method must already exist when it runs, because
                // assigning Image through a null field throws and stops the rest of the redraw.
                pictureBox1_11.Image = Resource1.Image1;
            }

            if (stakan[1, 12] == 3)
            {
                // pictureBox1_12 is row 1, column 12, and pictureBox12_1 is row 12, column 1. Only
                // the first is assigned here. A 3 in stakan[12, 1] is handled later, in row 12 of
                // this pass.
                pictureBox1_12.Image = Resource1.Image1;
            }

            // Row 2 of the dot pass. Unlike the first pass, each cell has a single test. A cell
            // holding 1 or 5 makes no assignment here and keeps the picture the first pass just
            // gave it.
            if (stakan[2, 1] == 3)
            {
                pictureBox2_1.Image = Resource1.Image1;
            }

            if (stakan[2, 2] == 3)
            {
                pictureBox2_2.Image = Resource1.Image1;
            }

            if (stakan[2, 3] == 3)
            {
                pictureBox2_3.Image = Resource1.Image1;
            }

            if (stakan[2, 4] == 3)
            {
                pictureBox2_4.Image = Resource1.Image1;
            }

            if (stakan[2, 5] == 3)
            {
                pictureBox2_5.Image = Resource1.Image1;
            }

            if (stakan[2, 6] == 3)
            {
                pictureBox2_6.Image = Resource1.Image1;
            }

            if (stakan[2, 7] == 3)
            {
                pictureBox2_7.Image = Resource1.Image1;
            }

            if (stakan[2, 8] == 3)
            {
                pictureBox2_8.Image = Resource1.Image1;
            }

            if (stakan[2, 9] == 3)
            {
                pictureBox2_9.Image = Resource1.Image1;
            }

            if (stakan[2, 10] == 3)
            {
                pictureBox2_10.Image = Resource1.Image1;
            }

            // Columns 11 and 12 of row 2 can only ever show Image1 through this method, or else
            // whatever picture they had before it first ran.
            if (stakan[2, 11] == 3)
            {
                pictureBox2_11.Image = Resource1.Image1;
            }

            if (stakan[2, 12] == 3)
            {
                pictureBox2_12.Image = Resource1.Image1;
            }

            // Row 3 of the dot pass. Example: stakan[3, 1] to stakan[3, 12] holding 3 in columns
            // 1, 6 and 12 and 0 elsewhere gives Image1 to pictureBox3_1, pictureBox3_6 and
            // pictureBox3_12. The other nine boxes of the row keep what they had.
            if (stakan[3, 1] == 3)
            {
                pictureBox3_1.Image = Resource1.Image1;
            }

            if (stakan[3, 2] == 3)
            {
                pictureBox3_2.Image = Resource1.Image1;
            }

            if (stakan[3, 3] == 3)
            {
                pictureBox3_3.Image = Resource1.Image1;
            }

            if (stakan[3, 4] == 3)
            {
                pictureBox3_4.Image = Resource1.Image1;
            }

            if (stakan[3, 5] == 3)
            {
                pictureBox3_5.Image = Resource1.Image1;
            }

            if (stakan[3, 6] == 3)
            {
                pictureBox3_6.Image = Resource1.Image1;
            }

            if (stakan[3, 7] == 3)
            {
                pictureBox3_7.Image = Resource1.Image1;
            }

            if (stakan[3, 8] == 3)
            {
                pictureBox3_8.Image = Resource1.Image1;
            }

            if (stakan[3, 9] == 3)
            {
                pictureBox3_9.Image = Resource1.Image1;
            }

            if (stakan[3, 10] == 3)
            {
                pictureBox3_10.Image = Resource1.Image1;
            }

            if (stakan[3, 11] == 3)
            {
                pictureBox3_11.Image = Resource1.Image1;
            }

            if (stakan[3, 12] == 3)
            {
                pictureBox3_12.Image = Resource1.Image1;
            }

            // Row 4 of the dot pass. A cell whose code drops from 3 to 0 keeps Image1, since
            // neither pass assigns anything for 0. A cell that changes from 3 to 5 has already
            // been repainted with Image3 by the first pass, and this test then fails.
            if (stakan[4, 1] == 3)
            {
                pictureBox4_1.Image = Resource1.Image1;
            }

            if (stakan[4, 2] == 3)
            {
                pictureBox4_2.Image = Resource1.Image1;
            }

            if (stakan[4, 3] == 3)
            {
                pictureBox4_3.Image = Resource1.Image1;
            }

            if (stakan[4, 4] == 3)
            {
                pictureBox4_4.Image = Resource1.Image1;
            }

            if (stakan[4, 5] == 3)
            {
                pictureBox4_5.Image = Resource1.Image1;
            }

            if (stakan[4, 6] == 3)
            {
                pictureBox4_6.Image = Resource1.Image1;
            }

            if (stakan[4, 7] == 3)
            {
                pictureBox4_7.Image = Resource1.Image1;
            }

            if (stakan[4, 8] == 3)
            {
                pictureBox4_8.Image = Resource1.Image1;
            }

            if (stakan[4, 9] == 3)
            {
                pictureBox4_9.Image = Resource1.Image1;
            }

            if (stakan[4, 10] == 3)
            {
                pictureBox4_10.Image = Resource1.Image1;
            }

            if (stakan[4, 11] == 3)
            {
                pictureBox4_11.Image = Resource1.Image1;
            }

            if (stakan[4, 12] == 3)
            {
                pictureBox4_12.Image = Resource1.Image1;
            }

            // Row 5 of the dot pass. Once it finishes, 60 of the 240 comparisons in this pass have
            // run, on top of the 400 from the first pass.
            if (stakan[5, 1] == 3)
            {
                pictureBox5_1.Image = Resource1.Image1;
            }

            if (stakan[5, 2] == 3)
            {
                pictureBox5_2.Image = Resource1.Image1;
            }

            if (stakan[5, 3] == 3)
            {
                pictureBox5_3.Image = Resource1.Image1;
            }

            if (stakan[5, 4] == 3)
            {
                pictureBox5_4.Image = Resource1.Image1;
            }

            if (stakan[5, 5] == 3)
            {
                pictureBox5_5.Image = Resource1.Image1;
            }

            if (stakan[5, 6] == 3)
            {
                pictureBox5_6.Image = Resource1.Image1;
            }

            if (stakan[5, 7] == 3)
            {
                pictureBox5_7.Image = Resource1.Image1;
            }

            if (stakan[5, 8] == 3)
            {
                pictureBox5_8.Image = Resource1.Image1;
            }

            if (stakan[5, 9] == 3)
            {
                pictureBox5_9.Image = Resource1.Image1;
            }

            if (stakan[5, 10] == 3)
            {
                pictureBox5_10.Image = Resource1.Image1;
            }

            if (stakan[5, 11] == 3)
            {
                pictureBox5_11.Image = Resource1.Image1;
            }

            if (stakan[5, 12] == 3)
            {
                pictureBox5_12.Image = Resource1.Image1;
            }

            // The index here is written without a space, which makes no difference: stakan[6,1]
            // reads the same cell as stakan[6, 1] and drives pictureBox6_1.
            if (stakan[6,1] == 3)
            {
                pictureBox6_1.Image = Resource1.Image1;
            }

            if (stakan[6, 2] == 3)
            {
                pictureBox6_2.Image = Resource1.Image1;
            }

            if (stakan[6, 3] == 3)
            {
                pictureBox6_3.Image = Resource1.Image1;
            }

            if (stakan[6, 4] == 3)
            {
                pictureBox6_4.Image = Resource1.Image1;
            }

            if (stakan[6, 5] == 3)
            {
                pictureBox6_5.Image = Resource1.Image1;
            }

            if (stakan[6, 6] == 3)
            {
                pictureBox6_6.Image = Resource1.Image1;
            }

            if (stakan[6, 7] == 3)
            {
                pictureBox6_7.Image = Resource1.Image1;
            }

            if (stakan[6, 8] == 3)
            {
                pictureBox6_8.Image = Resource1.Image1;
            }

            if (stakan[6, 9] == 3)
            {
                pictureBox6_9.Image = Resource1.Image1;
            }

            if (stakan[6, 10] == 3)
            {
                pictureBox6_10.Image = Resource1.Image1;
            }

            if (stakan[6, 11] == 3)
            {
                pictureBox6_11.Image = Resource1.Image1;
            }

            if (stakan[6, 12] == 3)
            {
                pictureBox6_12.Image = Resource1.Image1;
            }

            // Row 7 of the dot pass. If an exception stops the method partway through this pass,
            // every box of the first pass has already been updated. The board can then show 1s and
            // 5s from the current stakan next to 3s from an earlier call.
            if (stakan[7, 1] == 3)
            {
                pictureBox7_1.Image = Resource1.Image1;
            }

            if (stakan[7, 2] == 3)
            {
                pictureBox7_2.Image = Resource1.Image1;
            }

            if (stakan[7, 3] == 3)
            {
                pictureBox7_3.Image = Resource1.Image1;
            }

            if (stakan[7, 4] == 3)
            {
                pictureBox7_4.Image = Resource1.Image1;
            }

            if (stakan[7, 5] == 3)
            {
                pictureBox7_5.Image = Resource1.Image1;
            }

            if (stakan[7, 6] == 3)
            {
                pictureBox7_6.Image = Resource1.Image1;
            }

            if (stakan[7, 7] == 3)
            {
                pictureBox7_7.Image = Resource1.Image1;
            }

            if (stakan[7, 8] == 3)
            {
                pictureBox7_8.Image = Resource1.Image1;
            }

            if (stakan[7, 9] == 3)
            {
                pictureBox7_9.Image = Resource1.Image1;
            }

            if (stakan[7, 10] == 3)
            {
                pictureBox7_10.Image = Resource1.Image1;
            }

            if (stakan[7, 11] == 3)
            {
                pictureBox7_11.Image = Resource1.Image1;
            }

            if (stakan[7, 12] == 3)
            {
                pictureBox7_12.Image = Resource1.Image1;
            }

            // Row 8 of the dot pass. Example trace for stakan[8, 11] across three calls holding 3,
            // 1 and 3. The first call shows Image1. The second assigns nothing, because column 11
            // is outside the first pass and 1 is not 3. The third assigns Image1 again.
            if (stakan[8, 1] == 3)
            {
                pictureBox8_1.Image = Resource1.Image1;
            }

            if (stakan[8, 2] == 3)
            {
                pictureBox8_2.Image = Resource1.Image1;
            }

            if (stakan[8, 3] == 3)
            {
                pictureBox8_3.Image = Resource1.Image1;
            }

            if (stakan[8, 4] == 3)
            {
                pictureBox8_4.Image = Resource1.Image1;
            }

            if (stakan[8, 5] == 3)
            {
                pictureBox8_5.Image = Resource1.Image1;
            }

            if (stakan[8, 6] == 3)
            {
                pictureBox8_6.Image = Resource1.Image1;
            }

            if (stakan[8, 7] == 3)
            {
                pictureBox8_7.Image = Resource1.Image1;
            }

            if (stakan[8, 8] == 3)
            {
                pictureBox8_8.Image = Resource1.Image1;
            }

            if (stakan[8, 9] == 3)
            {
                pictureBox8_9.Image = Resource1.Image1;
            }

            if (stakan[8, 10] == 3)
            {
                pictureBox8_10.Image = Resource1.Image1;
            }

            if (stakan[8, 11] == 3)
            {
                pictureBox8_11.Image = Resource1.Image1;
            }

            if (stakan[8, 12] == 3)
            {
                pictureBox8_12.Image = Resource1.Image1;
            }

            // Row 9 of the dot pass. Only exact equality with 3 triggers a change. Values such as
            // 13, 30 and -3 leave the row's boxes unchanged.
            if (stakan[9, 1] == 3)
            {
                pictureBox9_1.Image = Resource1.Image1;
            }

            if (stakan[9, 2] == 3)
            {
                pictureBox9_2.Image = Resource1.Image1;
            }

            if (stakan[9, 3] == 3)
            {
                pictureBox9_3.Image = Resource1.Image1;
            }

            if (stakan[9, 4] == 3)
            {
                pictureBox9_4.Image = Resource1.Image1;
            }

            if (stakan[9, 5] == 3)
            {
                pictureBox9_5.Image = Resource1.Image1;
            }

            if (stakan[9, 6] == 3)
            {
                pictureBox9_6.Image = Resource1.Image1;
            }

            if (stakan[9, 7] == 3)
            {
                pictureBox9_7.Image = Resource1.Image1;
            }

            if (stakan[9, 8] == 3)
            {
                pictureBox9_8.Image = Resource1.Image1;
            }

            if (stakan[9, 9] == 3)
            {
                pictureBox9_9.Image = Resource1.Image1;
            }

            if (stakan[9, 10] == 3)
            {
                pictureBox9_10.Image = Resource1.Image1;
            }

            if (stakan[9, 11] == 3)
            {
                pictureBox9_11.Image = Resource1.Image1;
            }

            if (stakan[9, 12] == 3)
            {
                pictureBox9_12.Image = Resource1.Image1;
            }

            // Row 10 of the dot pass is its halfway point: 108 comparisons of this pass have run
            // before it and 120 once it finishes.
            if (stakan[10, 1] == 3)
            {
                pictureBox10_1.Image = Resource1.Image1;
            }

            if (stakan[10, 2] == 3)
            {
                pictureBox10_2.Image = Resource1.Image1;
            }

            if (stakan[10, 3] == 3)
            {
                pictureBox10_3.Image = Resource1.Image1;
            }

            if (stakan[10, 4] == 3)
            {
                pictureBox10_4.Image = Resource1.Image1;
            }

            if (stakan[10, 5] == 3)
            {
                pictureBox10_5.Image = Resource1.Image1;
            }

            if (stakan[10, 6] == 3)
            {
                pictureBox10_6.Image = Resource1.Image1;
            }

            if (stakan[10, 7] == 3)
            {
                pictureBox10_7.Image = Resource1.Image1;
            }

            if (stakan[10, 8] == 3)
            {
                pictureBox10_8.Image = Resource1.Image1;
            }

            if (stakan[10, 9] == 3)
            {
                pictureBox10_9.Image = Resource1.Image1;
            }

            if (stakan[10, 10] == 3)
            {
                pictureBox10_10.Image = Resource1.Image1;
            }

            if (stakan[10, 11] == 3)
            {
                pictureBox10_11.Image = Resource1.Image1;
            }

            if (stakan[10, 12] == 3)
            {
                pictureBox10_12.Image = Resource1.Image1;
            }

            // Row 11 of the dot pass includes pictureBox11_11 and pictureBox11_12. They are the
            // only boxes in row 11 that this pass reaches and the first pass does not.
            if (stakan[11, 1] == 3)
            {
                pictureBox11_1.Image = Resource1.Image1;
            }

            if (stakan[11, 2] == 3)
            {
                pictureBox11_2.Image = Resource1.Image1;
            }

            if (stakan[11, 3] == 3)
            {
                pictureBox11_3.Image = Resource1.Image1;
            }

            if (stakan[11, 4] == 3)
            {
                pictureBox11_4.Image = Resource1.Image1;
            }

            if (stakan[11, 5] == 3)
            {
                pictureBox11_5.Image = Resource1.Image1;
            }

            if (stakan[11, 6] == 3)
            {
                pictureBox11_6.Image = Resource1.Image1;
            }

            if (stakan[11, 7] == 3)
            {
                pictureBox11_7.Image = Resource1.Image1;
            }

            if (stakan[11, 8] == 3)
            {
                // The missing space after the equals sign changes nothing. This line gives
                // pictureBox11_8 Image1 just as every other 3 gets it.
                pictureBox11_8.Image =Resource1.Image1;
            }

            if (stakan[11, 9] == 3)
            {
                pictureBox11_9.Image = Resource1.Image1;
            }

            if (stakan[11, 10] == 3)
            {
                pictureBox11_10.Image = Resource1.Image1;
            }

            if (stakan[11, 11] == 3)
            {
                pictureBox11_11.Image = Resource1.Image1;
            }

            if (stakan[11, 12] == 3)
            {
                pictureBox11_12.Image = Resource1.Image1;
            }

            // In row 12 of the dot pass, stakan[12, 1] drives pictureBox12_1. This is the box that
            // pictureBox1_12, back in row 1, must not be confused with.
            if (stakan[12, 1] == 3)
            {
                pictureBox12_1.Image = Resource1.Image1;
            }

            if (stakan[12, 2] == 3)
            {
                pictureBox12_2.Image = Resource1.Image1;
            }

            if (stakan[12, 3] == 3)
            {
                pictureBox12_3.Image = Resource1.Image1;
            }

            if (stakan[12, 4] == 3)
            {
                pictureBox12_4.Image = Resource1.Image1;
            }

            if (stakan[12, 5] == 3)
            {
                pictureBox12_5.Image = Resource1.Image1;
            }

            if (stakan[12, 6] == 3)
            {
                pictureBox12_6.Image = Resource1.Image1;
            }

            if (stakan[12, 7] == 3)
            {
                pictureBox12_7.Image = Resource1.Image1;
            }

            if (stakan[12, 8] == 3)
            {
                pictureBox12_8.Image = Resource1.Image1;
            }

            if (stakan[12, 9] == 3)
            {
                pictureBox12_9.Image = Resource1.Image1;
            }

            if (stakan[12, 10] == 3)
            {
                pictureBox12_10.Image = Resource1.Image1;
            }

            if (stakan[12, 11] == 3)
            {
                pictureBox12_11.Image =Resource1.Image1;
            }

            if (stakan[12, 12] == 3)
            {
                pictureBox12_12.Image = Resource1.Image1;
            }

            // Row 13 of the dot pass. In columns 1 to 10 a cell is compared three times per call,
            // twice in the first pass and once here. In columns 11 and 12 it is compared only
            // once, in this pass.
            if (stakan[13, 1] == 3)
            {
                pictureBox13_1.Image = Resource1.Image1;
            }

            if (stakan[13, 2] == 3)
            {
                pictureBox13_2.Image = Resource1.Image1;
            }

            if (stakan[13, 3] == 3)
            {
                pictureBox13_3.Image = Resource1.Image1;
            }

            if (stakan[13, 4] == 3)
            {
                pictureBox13_4.Image = Resource1.Image1;
            }

            if (stakan[13, 5] == 3)
            {
                pictureBox13_5.Image = Resource1.Image1;
            }

            if (stakan[13, 6] == 3)
            {
                pictureBox13_6.Image = Resource1.Image1;
            }

            if (stakan[13, 7] == 3)
            {
                pictureBox13_7.Image = Resource1.Image1;
            }

            if (stakan[13, 8] == 3)
            {
                pictureBox13_8.Image = Resource1.Image1;
            }

            if (stakan[13, 9] == 3)
            {
                pictureBox13_9.Image = Resource1.Image1;
            }

            if (stakan[13, 10] == 3)
            {
                pictureBox13_10.Image = Resource1.Image1;
            }

            if (stakan[13, 11] == 3)
            {
                pictureBox13_11.Image =Resource1.Image1;
            }

            if (stakan[13, 12] == 3)
            {
                pictureBox13_12.Image = Resource1.Image1;
            }

            // Row 14 of the dot pass. The order of cells inside this pass does not matter either.
            // Each test reads one cell and writes only the box with the same index pair, so no
            // assignment depends on another.
            if (stakan[14, 1] == 3)
            {
                pictureBox14_1.Image = Resource1.Image1;
            }

            if (stakan[14, 2] == 3)
            {
                pictureBox14_2.Image = Resource1.Image1;
            }

            if (stakan[14, 3] == 3)
            {
                pictureBox14_3.Image =Resource1.Image1;
            }

            if (stakan[14, 4] == 3)
            {
                pictureBox14_4.Image = Resource1.Image1;
            }

            if (stakan[14, 5] == 3)
            {
                pictureBox14_5.Image = Resource1.Image1;
            }

            if (stakan[14, 6] == 3)
            {
                pictureBox14_6.Image = Resource1.Image1;
            }

            if (stakan[14, 7] == 3)
            {
                pictureBox14_7.Image = Resource1.Image1;
            }

            if (stakan[14, 8] == 3)
            {
                pictureBox14_8.Image = Resource1.Image1;
            }

            if (stakan[14, 9] == 3)
            {
                pictureBox14_9.Image = Resource1.Image1;
            }

            if (stakan[14, 10] == 3)
            {
                pictureBox14_10.Image = Resource1.Image1;
            }

            if (stakan[14, 11] == 3)
            {
                pictureBox14_11.Image = Resource1.Image1;
            }

            if (stakan[14, 12] == 3)
            {
                pictureBox14_12.Image = Resource1.Image1;
            }

            // Row 15 of the dot pass. Example: stakan[15, 11] and stakan[15, 12] both at 3 give
            // Image1 to pictureBox15_11 and pictureBox15_12. A 1 in those same cells would leave
            // both boxes untouched.
            if (stakan[15, 1] == 3)
            {
                pictureBox15_1.Image = Resource1.Image1;
            }

            if (stakan[15, 2] == 3)
            {
                pictureBox15_2.Image = Resource1.Image1;
            }

            if (stakan[15, 3] == 3)
            {
                pictureBox15_3.Image = Resource1.Image1;
            }

            if (stakan[15, 4] == 3)
            {
                pictureBox15_4.Image = Resource1.Image1;
            }

            if (stakan[15, 5] == 3)
            {
                pictureBox15_5.Image = Resource1.Image1;
            }

            if (stakan[15, 6] == 3)
            {
                pictureBox15_6.Image = Resource1.Image1;
            }

            if (stakan[15, 7] == 3)
            {
                pictureBox15_7.Image = Resource1.Image1;
            }

            if (stakan[15, 8] == 3)
            {
                pictureBox15_8.Image = Resource1.Image1;
            }

            if (stakan[15, 9] == 3)
            {
                pictureBox15_9.Image = Resource1.Image1;
            }

            if (stakan[15, 10] == 3)
            {
                pictureBox15_10.Image = Resource1.Image1;
            }

            if (stakan[15, 11] == 3)
            {
                pictureBox15_11.Image =Resource1.Image1;
            }

            if (stakan[15, 12] == 3)
            {
                pictureBox15_12.Image =Resource1.Image1;
            }

            // Row 16 of the dot pass. Adding a column 13 would need a new box in every row and a
            // new test in every row of this pass. stakan's second dimension would then have to
            // reach 13, or the new reads throw.
            if (stakan[16, 1] == 3)
            {
                pictureBox16_1.Image = Resource1.Image1;
            }

            if (stakan[16, 2] == 3)
            {
                pictureBox16_2.Image = Resource1.Image1;
            }

            if (stakan[16, 3] == 3)
            {
                pictureBox16_3.Image = Resource1.Image1;
            }

            if (stakan[16, 4] == 3)
            {
                pictureBox16_4.Image = Resource1.Image1;
            }

            if (stakan[16, 5] == 3)
            {
                pictureBox16_5.Image = Resource1.Image1;
            }

            if (stakan[16, 6] == 3)
            {
                pictureBox16_6.Image = Resource1.Image1;
            }

            if (stakan[16, 7] == 3)
            {
                pictureBox16_7.Image = Resource1.Image1;
            }

            if (stakan[16, 8] == 3)
            {
                pictureBox16_8.Image = Resource1.Image1;
            }

            if (stakan[16, 9] == 3)
            {
                pictureBox16_9.Image = Resource1.Image1;
            }

            if (stakan[16, 10] == 3)
            {
                pictureBox16_10.Image = Resource1.Image1;
            }

            if (stakan[16, 11] == 3)
            {
                pictureBox16_11.Image = Resource1.Image1;
            }

            if (stakan[16, 12] == 3)
            {
                pictureBox16_12.Image = Resource1.Image1;
            }

            // Row 17 of the dot pass. Once it finishes, 204 of the 240 comparisons in this pass
            // are done and three rows of 12 tests remain.
            if (stakan[17, 1] == 3)
            {
                pictureBox17_1.Image = Resource1.Image1;
            }

            if (stakan[17, 2] == 3)
            {
                pictureBox17_2.Image = Resource1.Image1;
            }

            if (stakan[17, 3] == 3)
            {
                pictureBox17_3.Image = Resource1.Image1;
            }

            if (stakan[17, 4] == 3)
            {
                pictureBox17_4.Image = Resource1.Image1;
            }

            if (stakan[17, 5] == 3)
            {
                pictureBox17_5.Image = Resource1.Image1;
            }

            if (stakan[17, 6] == 3)
            {
                pictureBox17_6.Image = Resource1.Image1;
            }

            if (stakan[17, 7] == 3)
            {
                pictureBox17_7.Image = Resource1.Image1;
            }

            if (stakan[17, 8] == 3)
            {
                pictureBox17_8.Image = Resource1.Image1;
            }

            if (stakan[17, 9] == 3)
            {
                pictureBox17_9.Image = Resource1.Image1;
            }

            if (stakan[17, 10] == 3)
            {
                pictureBox17_10.Image = Resource1.Image1;
            }

            if (stakan[17, 11] == 3)
            {
                pictureBox17_11.Image = Resource1.Image1;
            }

            if (stakan[17, 12] == 3)
            {
                pictureBox17_12.Image = Resource1.Image1;
            }

            // Row 18 of the dot pass. Example trace for stakan[18, 7] holding 3 while
            // pictureBox18_7 shows Image2 from an earlier 1. The first pass skips the cell, and
            // the test here replaces Image2 with Image1.
            if (stakan[18, 1] == 3)
            {
                pictureBox18_1.Image = Resource1.Image1;
            }

            if (stakan[18, 2] == 3)
            {
                pictureBox18_2.Image = Resource1.Image1;
            }

            if (stakan[18, 3] == 3)
            {
                pictureBox18_3.Image = Resource1.Image1;
            }

            if (stakan[18, 4] == 3)
            {
                pictureBox18_4.Image = Resource1.Image1;
            }

            if (stakan[18, 5] == 3)
            {
                pictureBox18_5.Image = Resource1.Image1;
            }

            if (stakan[18, 6] == 3)
            {
                pictureBox18_6.Image = Resource1.Image1;
            }

            if (stakan[18, 7] == 3)
            {
                pictureBox18_7.Image =Resource1.Image1;
            }

            if (stakan[18, 8] == 3)
            {
                pictureBox18_8.Image = Resource1.Image1;
            }

            if (stakan[18, 9] == 3)
            {
                pictureBox18_9.Image = Resource1.Image1;
            }

            if (stakan[18, 10] == 3)
            {
                pictureBox18_10.Image = Resource1.Image1;
            }

            if (stakan[18, 11] == 3)
            {
                pictureBox18_11.Image = Resource1.Image1;
            }

            if (stakan[18, 12] == 3)
            {
                pictureBox18_12.Image = Resource1.Image1;
            }

            // Row 19 of the dot pass. A stakan of 21 rows by 13 columns, indices 0 to 20 and 0 to
            // 12, is the smallest size that lets every read in this method succeed.
            if (stakan[19, 1] == 3)
            {
                pictureBox19_1.Image = Resource1.Image1;
            }

            if (stakan[19, 2] == 3)
            {
                pictureBox19_2.Image = Resource1.Image1;
            }

            if (stakan[19, 3] == 3)
            {
                pictureBox19_3.Image = Resource1.Image1;
            }

            if (stakan[19, 4] == 3)
            {
                pictureBox19_4.Image = Resource1.Image1;
            }

            if (stakan[19, 5] == 3)
            {
                pictureBox19_5.Image = Resource1.Image1;
            }

            if (stakan[19, 6] == 3)
            {
                pictureBox19_6.Image = Resource1.Image1;
            }

            if (stakan[19, 7] == 3)
            {
                pictureBox19_7.Image = Resource1.Image1;
            }

            if (stakan[19, 8] == 3)
            {
                pictureBox19_8.Image = Resource1.Image1;
            }

            if (stakan[19, 9] == 3)
            {
                pictureBox19_9.Image = Resource1.Image1;
            }

            if (stakan[19, 10] == 3)
            {
                pictureBox19_10.Image = Resource1.Image1;
            }

            if (stakan[19, 11] == 3)
            {
                pictureBox19_11.Image = Resource1.Image1;
            }

            if (stakan[19, 12] == 3)
            {
                pictureBox19_12.Image = Resource1.Image1;
            }

            // Row 20 of the dot pass. Index 0 in either dimension is never read by this method.
            if (stakan[20, 1] == 3)
            {
                pictureBox20_1.Image = Resource1.Image1;
            }

            if (stakan[20, 2] == 3)
            {
                pictureBox20_2.Image = Resource1.Image1;
            }

            if (stakan[20, 3] == 3)
            {
                pictureBox20_3.Image = Resource1.Image1;
            }

            if (stakan[20, 4] == 3)
            {
                pictureBox20_4.Image = Resource1.Image1;
            }

            if (stakan[20, 5] == 3)
            {
                pictureBox20_5.Image = Resource1.Image1;
            }

            if (stakan[20, 6] == 3)
            {
                pictureBox20_6.Image = Resource1.Image1;
            }

            if (stakan[20, 7] == 3)
            {
                pictureBox20_7.Image = Resource1.Image1;
            }

            if (stakan[20, 8] == 3)
            {
                pictureBox20_8.Image = Resource1.Image1;
            }

            if (stakan[20, 9] == 3)
            {
                pictureBox20_9.Image = Resource1.Image1;
            }

            if (stakan[20, 10] == 3)
            {
                // Column 10 of row 20 is the last cell read by both passes. Only the two column 11
                // and 12 tests of this row remain.
                pictureBox20_10.Image = Resource1.Image1;
            }

            if (stakan[20, 11] == 3)
            {
                pictureBox20_11.Image = Resource1.Image1;
            }

            if (stakan[20, 12] == 3)
            {
                // This is the method's last assignment, and ris_1 returns nothing. After it
                // returns, every cell in rows 1 to 20 holding 1, 5 or 3 has its matching image,
                // within the columns each pass covers. Boxes for any other value keep what they
                // showed before.
                pictureBox20_12.Image = Resource1.Image1;
            }

        }
    }
}
