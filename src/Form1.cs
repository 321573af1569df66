/*
 * Runs a falling-block puzzle in a Windows Forms window, with the playing field kept in the stakan
 * array and shown through the grid of picture boxes. toolStripLabel1_Click clears the field,
 * spawns a piece through novaya_figura and starts timer1. Each tick of timer1, and of timer2
 * during a drop, calls shag. shag moves the piece down through sdvig, and when it can't, locks the
 * piece, removes full rows and spawns the next one. Arrow keys call sdvig directly. The best name
 * and score are read from result.txt on load and rewritten there at game over when beaten.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using Microsoft.VisualBasic;
namespace _22
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the components registered with the form; Dispose below releases them together. It
        /// can stay null when nothing was registered, which is why Dispose checks it before use.
        /// Timers and context menus are created with this container, so disposing it releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each grid cell has its own field, named pictureBox{row}_{column}. The row runs from 1 to
        /// 20 and the column from 1 to 12, both counted from 1, so the grid has 240 cells. For
        /// example, pictureBox20_12 is the cell in row 20, column 12.
        /// Each cell is 25×25 at x = 25 + (C−1)·24, y = 31 + (R−1)·24, so neighbouring cells overlap
        /// by one pixel. For example, pictureBox20_12 sits at (289, 487), and its bottom edge at 512
        /// stays inside the 540-high client area. Column-one cells and pictureBox1_2 get the form's
        /// MenuHighlight back colour and zero margin. Only pictureBox1_1 and pictureBox1_2 have Click
        /// handlers.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1_1;
        private System.Windows.Forms.PictureBox pictureBox1_2;
        private System.Windows.Forms.PictureBox pictureBox1_3;
        private System.Windows.Forms.PictureBox pictureBox1_4;
        private System.Windows.Forms.PictureBox pictureBox1_5;
        private System.Windows.Forms.PictureBox pictureBox1_6;
        private System.Windows.Forms.PictureBox pictureBox1_7;
        private System.Windows.Forms.PictureBox pictureBox1_8;
        private System.Windows.Forms.PictureBox pictureBox1_9;
        private System.Windows.Forms.PictureBox pictureBox2_9;
        private System.Windows.Forms.PictureBox pictureBox2_8;
        private System.Windows.Forms.PictureBox pictureBox2_7;
        private System.Windows.Forms.PictureBox pictureBox2_6;
        private System.Windows.Forms.PictureBox pictureBox2_5;
        private System.Windows.Forms.PictureBox pictureBox2_4;
        private System.Windows.Forms.PictureBox pictureBox2_3;
        private System.Windows.Forms.PictureBox pictureBox2_2;
        private System.Windows.Forms.PictureBox pictureBox2_1;
        private System.Windows.Forms.PictureBox pictureBox3_9;
        private System.Windows.Forms.PictureBox pictureBox3_8;
        private System.Windows.Forms.PictureBox pictureBox3_7;
        private System.Windows.Forms.PictureBox pictureBox3_6;
        private System.Windows.Forms.PictureBox pictureBox3_5;
        private System.Windows.Forms.PictureBox pictureBox3_4;
        private System.Windows.Forms.PictureBox pictureBox3_3;
        private System.Windows.Forms.PictureBox pictureBox3_2;
        private System.Windows.Forms.PictureBox pictureBox3_1;
        private System.Windows.Forms.PictureBox pictureBox4_9;
        private System.Windows.Forms.PictureBox pictureBox4_8;
        private System.Windows.Forms.PictureBox pictureBox4_7;
        private System.Windows.Forms.PictureBox pictureBox4_6;
        private System.Windows.Forms.PictureBox pictureBox4_5;
        private System.Windows.Forms.PictureBox pictureBox4_4;
        private System.Windows.Forms.PictureBox pictureBox4_3;
        private System.Windows.Forms.PictureBox pictureBox4_2;
        private System.Windows.Forms.PictureBox pictureBox4_1;
        private System.Windows.Forms.PictureBox pictureBox5_9;
        private System.Windows.Forms.PictureBox pictureBox5_8;
        private System.Windows.Forms.PictureBox pictureBox5_7;
        private System.Windows.Forms.PictureBox pictureBox5_6;
        private System.Windows.Forms.PictureBox pictureBox5_5;
        private System.Windows.Forms.PictureBox pictureBox5_4;
        private System.Windows.Forms.PictureBox pictureBox5_3;
        private System.Windows.Forms.PictureBox pictureBox5_2;
        private System.Windows.Forms.PictureBox pictureBox5_1;
        private System.Windows.Forms.PictureBox pictureBox6_9;
        private System.Windows.Forms.PictureBox pictureBox6_8;
        private System.Windows.Forms.PictureBox pictureBox6_7;
        private System.Windows.Forms.PictureBox pictureBox6_6;
        private System.Windows.Forms.PictureBox pictureBox6_5;
        private System.Windows.Forms.PictureBox pictureBox6_4;
        private System.Windows.Forms.PictureBox pictureBox6_3;
        private System.Windows.Forms.PictureBox pictureBox6_2;
        private System.Windows.Forms.PictureBox pictureBox6_1;
        private System.Windows.Forms.PictureBox pictureBox7_9;
        private System.Windows.Forms.PictureBox pictureBox7_8;
        private System.Windows.Forms.PictureBox pictureBox7_7;
        private System.Windows.Forms.PictureBox pictureBox7_6;
        private System.Windows.Forms.PictureBox pictureBox7_5;
        private System.Windows.Forms.PictureBox pictureBox7_4;
        private System.Windows.Forms.PictureBox pictureBox7_3;
        private System.Windows.Forms.PictureBox pictureBox7_2;
        private System.Windows.Forms.PictureBox pictureBox7_1;
        private System.Windows.Forms.PictureBox pictureBox8_9;
        private System.Windows.Forms.PictureBox pictureBox8_8;
        private System.Windows.Forms.PictureBox pictureBox8_7;
        private System.Windows.Forms.PictureBox pictureBox8_6;
        private System.Windows.Forms.PictureBox pictureBox8_5;
        private System.Windows.Forms.PictureBox pictureBox8_4;
        private System.Windows.Forms.PictureBox pictureBox8_3;
        private System.Windows.Forms.PictureBox pictureBox8_2;
        private System.Windows.Forms.PictureBox pictureBox8_1;
        private System.Windows.Forms.PictureBox pictureBox9_9;
        private System.Windows.Forms.PictureBox pictureBox9_8;
        private System.Windows.Forms.PictureBox pictureBox9_7;
        private System.Windows.Forms.PictureBox pictureBox9_6;
        private System.Windows.Forms.PictureBox pictureBox9_5;
        private System.Windows.Forms.PictureBox pictureBox9_4;
        private System.Windows.Forms.PictureBox pictureBox9_3;
        private System.Windows.Forms.PictureBox pictureBox9_2;
        private System.Windows.Forms.PictureBox pictureBox9_1;
        private System.Windows.Forms.PictureBox pictureBox10_9;
        private System.Windows.Forms.PictureBox pictureBox10_8;
        private System.Windows.Forms.PictureBox pictureBox10_7;
        private System.Windows.Forms.PictureBox pictureBox10_6;
        private System.Windows.Forms.PictureBox pictureBox10_5;
        private System.Windows.Forms.PictureBox pictureBox10_4;
        private System.Windows.Forms.PictureBox pictureBox10_3;
        private System.Windows.Forms.PictureBox pictureBox10_2;
        private System.Windows.Forms.PictureBox pictureBox10_1;
        private System.Windows.Forms.PictureBox pictureBox11_9;
        private System.Windows.Forms.PictureBox pictureBox11_8;
        private System.Windows.Forms.PictureBox pictureBox11_7;
        private System.Windows.Forms.PictureBox pictureBox11_6;
        private System.Windows.Forms.PictureBox pictureBox11_5;
        private System.Windows.Forms.PictureBox pictureBox11_4;
        private System.Windows.Forms.PictureBox pictureBox11_3;
        private System.Windows.Forms.PictureBox pictureBox11_2;
        private System.Windows.Forms.PictureBox pictureBox11_1;
        private System.Windows.Forms.PictureBox pictureBox12_9;
        private System.Windows.Forms.PictureBox pictureBox12_8;
        private System.Windows.Forms.PictureBox pictureBox12_7;
        private System.Windows.Forms.PictureBox pictureBox12_6;
        private System.Windows.Forms.PictureBox pictureBox12_5;
        private System.Windows.Forms.PictureBox pictureBox12_4;
        private System.Windows.Forms.PictureBox pictureBox12_3;
        private System.Windows.Forms.PictureBox pictureBox12_2;
        private System.Windows.Forms.PictureBox pictureBox12_1;
        private System.Windows.Forms.PictureBox pictureBox13_9;
        private System.Windows.Forms.PictureBox pictureBox13_8;
        private System.Windows.Forms.PictureBox pictureBox13_7;
        private System.Windows.Forms.PictureBox pictureBox13_6;
        private System.Windows.Forms.PictureBox pictureBox13_5;
        private System.Windows.Forms.PictureBox pictureBox13_4;
        private System.Windows.Forms.PictureBox pictureBox13_3;
        private System.Windows.Forms.PictureBox pictureBox13_2;
        private System.Windows.Forms.PictureBox pictureBox13_1;
        private System.Windows.Forms.PictureBox pictureBox14_9;
        private System.Windows.Forms.PictureBox pictureBox14_8;
        private System.Windows.Forms.PictureBox pictureBox14_7;
        private System.Windows.Forms.PictureBox pictureBox14_6;
        private System.Windows.Forms.PictureBox pictureBox14_5;
        private System.Windows.Forms.PictureBox pictureBox14_4;
        private System.Windows.Forms.PictureBox pictureBox14_3;
        private System.Windows.Forms.PictureBox pictureBox14_2;
        private System.Windows.Forms.PictureBox pictureBox14_1;
        private System.Windows.Forms.PictureBox pictureBox15_9;
        private System.Windows.Forms.PictureBox pictureBox15_8;
        private System.Windows.Forms.PictureBox pictureBox15_7;
        private System.Windows.Forms.PictureBox pictureBox15_6;
        private System.Windows.Forms.PictureBox pictureBox15_5;
        private System.Windows.Forms.PictureBox pictureBox15_4;
        private System.Windows.Forms.PictureBox pictureBox15_3;
        private System.Windows.Forms.PictureBox pictureBox15_2;
        private System.Windows.Forms.PictureBox pictureBox15_1;
        private System.Windows.Forms.PictureBox pictureBox16_9;
        private System.Windows.Forms.PictureBox pictureBox16_8;
        private System.Windows.Forms.PictureBox pictureBox16_7;
        private System.Windows.Forms.PictureBox pictureBox16_6;
        private System.Windows.Forms.PictureBox pictureBox16_5;
        private System.Windows.Forms.PictureBox pictureBox16_4;
        private System.Windows.Forms.PictureBox pictureBox16_3;
        private System.Windows.Forms.PictureBox pictureBox16_2;
        private System.Windows.Forms.PictureBox pictureBox16_1;
        /// <summary>
        /// Shows the player's name, set in Form1_Load and replaced in toolStripLabel2_Click.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The timer type is written out in full because both System.Threading and
        /// System.Windows.Forms are imported, and each declares a Timer. Without the namespace the
        /// compiler cannot tell which one is meant. This Windows Forms timer raises Tick on the UI
        /// thread, so tick handlers can change the picture boxes directly.
        /// Ticks every 500 ms once enabled.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Started by the Down key and stopped when the piece lands, on a new game or at game over;
        /// its ticks call shag just like timer1, so while both run the piece drops on the ticks of
        /// either.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Shows the current score, summa, updated each time novaya_figura runs.
        /// </summary>
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Rows 17 to 20 are declared here, away from rows 1 to 16. The order in which fields are
        /// declared has no effect on the grid; only the row and column in each name place a cell.
        /// Columns 1 to 9 follow at the same 24-pixel spacing, and columns 10 to 12 continue
        /// directly to their right.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox20_9;
        private System.Windows.Forms.PictureBox pictureBox20_8;
        private System.Windows.Forms.PictureBox pictureBox20_7;
        private System.Windows.Forms.PictureBox pictureBox20_6;
        private System.Windows.Forms.PictureBox pictureBox20_5;
        private System.Windows.Forms.PictureBox pictureBox20_4;
        private System.Windows.Forms.PictureBox pictureBox20_3;
        private System.Windows.Forms.PictureBox pictureBox20_2;
        private System.Windows.Forms.PictureBox pictureBox20_1;
        private System.Windows.Forms.PictureBox pictureBox19_9;
        private System.Windows.Forms.PictureBox pictureBox19_8;
        private System.Windows.Forms.PictureBox pictureBox19_7;
        private System.Windows.Forms.PictureBox pictureBox19_6;
        private System.Windows.Forms.PictureBox pictureBox19_5;
        private System.Windows.Forms.PictureBox pictureBox19_4;
        private System.Windows.Forms.PictureBox pictureBox19_3;
        private System.Windows.Forms.PictureBox pictureBox19_2;
        private System.Windows.Forms.PictureBox pictureBox19_1;
        private System.Windows.Forms.PictureBox pictureBox18_9;
        private System.Windows.Forms.PictureBox pictureBox18_8;
        private System.Windows.Forms.PictureBox pictureBox18_7;
        private System.Windows.Forms.PictureBox pictureBox18_6;
        private System.Windows.Forms.PictureBox pictureBox18_5;
        private System.Windows.Forms.PictureBox pictureBox18_4;
        private System.Windows.Forms.PictureBox pictureBox18_3;
        private System.Windows.Forms.PictureBox pictureBox18_2;
        private System.Windows.Forms.PictureBox pictureBox18_1;
        private System.Windows.Forms.PictureBox pictureBox17_9;
        private System.Windows.Forms.PictureBox pictureBox17_8;
        private System.Windows.Forms.PictureBox pictureBox17_7;
        private System.Windows.Forms.PictureBox pictureBox17_6;
        private System.Windows.Forms.PictureBox pictureBox17_5;
        private System.Windows.Forms.PictureBox pictureBox17_4;
        private System.Windows.Forms.PictureBox pictureBox17_3;
        private System.Windows.Forms.PictureBox pictureBox17_2;
        private System.Windows.Forms.PictureBox pictureBox17_1;
        private System.Windows.Forms.PictureBox pictureBox20_12;
        private System.Windows.Forms.PictureBox pictureBox20_11;
        private System.Windows.Forms.PictureBox pictureBox20_10;
        private System.Windows.Forms.PictureBox pictureBox19_12;
        private System.Windows.Forms.PictureBox pictureBox19_11;
        private System.Windows.Forms.PictureBox pictureBox19_10;
        private System.Windows.Forms.PictureBox pictureBox18_12;
        private System.Windows.Forms.PictureBox pictureBox18_11;
        private System.Windows.Forms.PictureBox pictureBox18_10;
        private System.Windows.Forms.PictureBox pictureBox17_12;
        private System.Windows.Forms.PictureBox pictureBox17_11;
        private System.Windows.Forms.PictureBox pictureBox17_10;
        private System.Windows.Forms.PictureBox pictureBox16_12;
        private System.Windows.Forms.PictureBox pictureBox16_11;
        private System.Windows.Forms.PictureBox pictureBox16_10;
        private System.Windows.Forms.PictureBox pictureBox15_12;
        private System.Windows.Forms.PictureBox pictureBox15_11;
        private System.Windows.Forms.PictureBox pictureBox15_10;
        private System.Windows.Forms.PictureBox pictureBox14_12;
        private System.Windows.Forms.PictureBox pictureBox14_11;
        private System.Windows.Forms.PictureBox pictureBox14_10;
        private System.Windows.Forms.PictureBox pictureBox13_12;
        private System.Windows.Forms.PictureBox pictureBox13_11;
        private System.Windows.Forms.PictureBox pictureBox13_10;
        private System.Windows.Forms.PictureBox pictureBox12_12;
        private System.Windows.Forms.PictureBox pictureBox12_11;
        private System.Windows.Forms.PictureBox pictureBox12_10;
        private System.Windows.Forms.PictureBox pictureBox11_12;
        private System.Windows.Forms.PictureBox pictureBox11_11;
        private System.Windows.Forms.PictureBox pictureBox11_10;
        private System.Windows.Forms.PictureBox pictureBox10_12;
        private System.Windows.Forms.PictureBox pictureBox10_11;
        private System.Windows.Forms.PictureBox pictureBox10_10;
        private System.Windows.Forms.PictureBox pictureBox9_12;
        private System.Windows.Forms.PictureBox pictureBox9_11;
        private System.Windows.Forms.PictureBox pictureBox9_10;
        private System.Windows.Forms.PictureBox pictureBox8_12;
        private System.Windows.Forms.PictureBox pictureBox8_11;
        private System.Windows.Forms.PictureBox pictureBox8_10;
        private System.Windows.Forms.PictureBox pictureBox7_12;
        private System.Windows.Forms.PictureBox pictureBox7_11;
        private System.Windows.Forms.PictureBox pictureBox7_10;
        private System.Windows.Forms.PictureBox pictureBox6_12;
        private System.Windows.Forms.PictureBox pictureBox6_11;
        private System.Windows.Forms.PictureBox pictureBox6_10;
        private System.Windows.Forms.PictureBox pictureBox5_12;
        private System.Windows.Forms.PictureBox pictureBox5_11;
        private System.Windows.Forms.PictureBox pictureBox5_10;
        private System.Windows.Forms.PictureBox pictureBox4_12;
        private System.Windows.Forms.PictureBox pictureBox4_11;
        private System.Windows.Forms.PictureBox pictureBox4_10;
        private System.Windows.Forms.PictureBox pictureBox3_12;
        private System.Windows.Forms.PictureBox pictureBox3_11;
        private System.Windows.Forms.PictureBox pictureBox3_10;
        private System.Windows.Forms.PictureBox pictureBox2_12;
        private System.Windows.Forms.PictureBox pictureBox2_11;
        private System.Windows.Forms.PictureBox pictureBox2_10;
        private System.Windows.Forms.PictureBox pictureBox1_12;
        private System.Windows.Forms.PictureBox pictureBox1_11;
        private System.Windows.Forms.PictureBox pictureBox1_10;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem новаяИграToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        /// <summary>
        /// Holds the game-over message with the piece count; cleared on load and at the start of
        /// each game.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem начатьИгруToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem имяИгрокаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// toolStripLabel1 starts a game, toolStripLabel2 asks for a new player name and
        /// toolStripLabel3 closes the form, through the Click handlers below.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        /// <summary>
        /// label4 and label5 show the record holder's name and score, filled from result.txt on
        /// load and again when a game sets a new record.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// This picture box has no row_column suffix, so it is not one of the grid cells.
        /// Full-window background image loaded from the form's resources. It is separate from the
        /// grid cell pictureBox1_1.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Record score kept as text and parsed with int.Parse at game over; null until result.txt
        /// is read or the first record is set.
        /// </summary>
        string result_score;
        string result_name;
        /// <summary>
        /// Index into figury of the falling piece, 0..6; the key handler reads it to stop index 1,
        /// the square, from rotating.
        /// </summary>
        int nomer_figury = 0;
        /// <summary>
        /// Column of the rotation centre; sdvig adds dx to it on every successful move, together
        /// with gl_y.
        /// </summary>
        int gl_x = 0;
        /// <summary>
        /// Set to 0 when a game starts and to 1 when novaya_figura finds the spawn cells blocked.
        /// </summary>
        int game_over = 0;

        /// <summary>
        /// Used as the record name when a game ends with a new best score, so a rename during a
        /// game applies to that game's record.
        /// </summary>
        string name_player;


        /// <summary>
        /// Starts at −10 so the first spawn's +10 shows a score of 0; for example, five spawned
        /// pieces and one full row give −10 + 50 + 100 = 140.
        /// </summary>
        int summa=-10;
        /// <summary>
        /// Counts only pieces that actually spawned; the piece that fails to fit at game over is
        /// not counted.
        /// </summary>
        int kol_figure=0;
        /// <summary>
        /// Стакан: stakan[строка, столбец], строки 1..20 сверху вниз, столбцы 1..12 слева направо,
        /// индекс 0 не используется. 3 - пустая клетка, 5 - падающая фигура, 1 - упавший блок.
        /// </summary>
        int[,] stakan = new int[21, 13];

        /// <summary>
        /// Семь фигур (I, O, T, S, Z, J, L; nomer_figury - номер фигуры), по четыре клетки
        /// "строка, столбец" в строках 1 и 2 посередине столбцов 1..10. Первая клетка - центр
        /// поворота (gl_y, gl_x).
        /// </summary>
        static readonly int[][] figury =
        {
            new[] { 1, 5, 1, 4, 1, 6, 1, 7 },
            new[] { 1, 5, 1, 6, 2, 5, 2, 6 },
            new[] { 1, 5, 1, 4, 1, 6, 2, 5 },
            new[] { 1, 5, 1, 6, 2, 4, 2, 5 },
            new[] { 1, 5, 1, 4, 2, 5, 2, 6 },
            new[] { 1, 5, 1, 4, 1, 6, 2, 6 },
            new[] { 1, 5, 1, 4, 1, 6, 2, 4 },
        };
        /// <summary>
        /// One shared generator; novaya_figura draws Next(7), giving 0..6, one value for each row
        /// of figury.
        /// </summary>
        Random rnd = new Random();
        /// <summary>
        /// Row of the rotation centre; every row of figury begins with cell (1, 5), so each new
        /// piece starts with its centre at row 1, column 5.
        /// </summary>
        int gl_y = 0;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default player name, clears the score and message labels and loads the stored
        /// record before re-stacking the controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            name_player = "Игрок";
            label1.Text = name_player;
            label3.Text = "";
            label2.Text = "";
            // лучший результат: имя и очки, по строке
            if (File.Exists("result.txt"))
            {
                string[] stroki = File.ReadAllLines("result.txt");
                result_name = stroki[0];
                result_score = stroki[1];
            }
            label4.Text = result_name;
            label5.Text = result_score;
            poryadok_okon();
        }

        /// <summary>
        /// Mono не ставит на место окно метки, пока её текст пуст, и она оказывается под клетками
        /// стакана. Возвращает порядок дизайнера (добавленный раньше - впереди), чтобы метки
        /// лежали поверх столбцов 11 и 12; вызывается после того, как метки получили текст.
        /// </summary>
        private void poryadok_okon()
        {
            // The controls are copied first because BringToFront reorders the Controls collection
            // itself, so walking the live collection by index would skip some controls and repeat
            // others.
            Control[] poryadok = new Control[Controls.Count];
            Controls.CopyTo(poryadok, 0);
            // Going from last to first, each BringToFront puts its control in front of the ones
            // already done, so the first control ends up frontmost. For example, with A, B, C in
            // front-to-back order, the calls for C, B, then A leave A, B, C again; only the native
            // windows have been re-stacked.
            for (int i = poryadok.Length - 1; i >= 0; i--)
                poryadok[i].BringToFront();
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // timer1 runs only between toolStripLabel1_Click and game over, so keys do nothing
            // before the first game and after it ends.
            if (!timer1.Enabled) // игра не идёт
                return;
            // sdvig leaves the field unchanged and returns false when a move is blocked; the
            // result is ignored here, so a blocked press simply does nothing.
            if (e.KeyCode == Keys.Left)
                sdvig(0, -1, false);
            if (e.KeyCode == Keys.Right)
                sdvig(0, 1, false);
            // Rotating the square about its first cell would shift it: with centre (r, 5), cell
            // (r, 6) maps to (r+1, 5), (r+1, 5) maps to (r, 4) and (r+1, 6) maps to (r+1, 4),
            // moving it one column left.
            if (e.KeyCode == Keys.Up && nomer_figury != 1) // квадрат O не поворачивается
                sdvig(0, 0, true);
            // The key only starts timer2; releasing it doesn't stop the drop, which ends when shag
            // finds the piece can't move down.
            if (e.KeyCode == Keys.Down) // бросок: timer2 опускает фигуру до приземления
                timer2.Start();
        }

        /// <summary>
        /// Both timers share shag, so speed comes only from which timers are running.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            shag();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            shag();
        }

        // Начать игру
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Only columns 1..10 of rows 1..20 are reset to empty, matching the range every loop
            // in sdvig, shag and novaya_figura works on.
            for (int i = 1; i <= 20; i++)
                for (int j = 1; j <= 10; j++)
                    stakan[i, j] = 3;
            // Resetting to −10 lets the spawn below bring the shown score to 0.
            summa = -10;
            kol_figure = 0;
            game_over = 0;
            // Hides the full-window background image so the grid is visible during play.
            pictureBox1.Visible = false;
            label2.Text = "";
            // Ends any drop still running from the previous game, so a new game starts at normal
            // speed.
            timer2.Stop();
            // The field was just cleared, so this spawn always finds its cells free and never
            // takes the game-over branch, whose timer stops the Start below would otherwise undo.
            novaya_figura();
            timer1.Start();
        }

        /// <summary>
        /// Переносит падающую фигуру (клетки 5) на dy строк и dx столбцов или, при povorot,
        /// поворачивает её на четверть оборота вокруг (gl_y, gl_x). Если новая клетка выходит из
        /// столбцов 1..10 или строк 1..20 или занята упавшим блоком, ничего не меняет и
        /// возвращает false.
        /// </summary>
        private bool sdvig(int dy, int dx, bool povorot)
        {
            // Four cells of the falling piece, each stored as a row then a column, fill the eight
            // slots.
            int[] nov = new int[8];
            int n = 0;
            for (int i = 1; i <= 20; i++)
                for (int j = 1; j <= 10; j++)
                    if (stakan[i, j] == 5)
                    {
                        // Quarter-turn about (gl_y, gl_x). For example, a T with centre (2, 5) and
                        // cells (2,4), (2,6), (3,5) maps them to (1,5), (3,5) and (2,4), while the
                        // centre maps to itself. The same T at row 1 can't rotate, because (1,4)
                        // would map to row 0.
                        int y = povorot ? gl_y + (j - gl_x) : i + dy;
                        int x = povorot ? gl_x - (i - gl_y) : j + dx;
                        // Only landed blocks (1) stop a move; cells still holding 5 belong to the
                        // piece itself, so the new position may overlap the old one. Returning
                        // here, before anything is written, leaves stakan and the centre
                        // untouched.
                        if (y < 1 || y > 20 || x < 1 || x > 10 || stakan[y, x] == 1)
                            return false;
                        nov[n++] = y;
                        nov[n++] = x;
                    }
            // All old cells are cleared before any new ones are written; doing both in one pass
            // would erase new cells that land on old ones, as when the top row of a piece moving
            // down takes the place of its bottom row.
            for (int i = 1; i <= 20; i++)
                for (int j = 1; j <= 10; j++)
                    if (stakan[i, j] == 5)
                        stakan[i, j] = 3;
            // n is 8 when the piece has its four cells, so exactly the checked positions are
            // marked.
            for (int k = 0; k < n; k += 2)
                stakan[nov[k], nov[k + 1]] = 5;
            // For a rotation dy and dx are both 0, so the centre stays put, matching its mapping
            // to itself in the formula.
            gl_y += dy;
            gl_x += dx;
            // ris_2 and ris_1 are called only after stakan holds the finished new position.
            ris_2();
            ris_1();
            return true;
        }

        /// <summary>
        /// Один шаг падения (timer1 и timer2): фигура опускается на строку, а если не может -
        /// приземляется, полные строки убираются (+100 за каждую) и появляется следующая фигура.
        /// </summary>
        private void shag()
        {
            // A successful one-row move is a normal step; everything below runs only when the
            // piece has landed.
            if (sdvig(1, 0, false))
                return;
            // Landing ends a drop started by the Down key, so the next piece falls at normal
            // speed.
            timer2.Stop();
            // Locks the piece by turning its 5 cells into landed blocks, so later moves treat them
            // as obstacles.
            for (int i = 1; i <= 20; i++)
                for (int j = 1; j <= 10; j++)
                    if (stakan[i, j] == 5)
                        stakan[i, j] = 1;
            // Rows are checked from the bottom up. For example, with rows 19 and 20 full, row 20
            // is removed, the i++ below brings the check back to row 20, which now holds the old
            // row 19, and it is removed too, adding 200 in total.
            for (int i = 20; i >= 1; i--)
            {
                int polnaya = 0;
                for (int j = 1; j <= 10; j++)
                    if (stakan[i, j] == 1)
                        polnaya++;
                if (polnaya < 10)
                    continue;
                // Each row from i up to 2 takes the contents of the row above it, and row 1 is
                // refilled with empty cells, so the field keeps its 20 rows.
                for (int k = i; k >= 1; k--)
                    for (int j = 1; j <= 10; j++)
                        stakan[k, j] = k > 1 ? stakan[k - 1, j] : 3;
                // Each removed row adds 100, on top of the 10 the next spawn adds.
                summa += 100;
                i++; // на место убранной строки опустилась следующая: проверить её ещё раз
            }
            novaya_figura();
        }

        /// <summary>
        /// Ставит новую случайную фигуру в строки 1 и 2 (+10 к summa). Если её клетки заняты,
        /// игра окончена.
        /// </summary>
        private void novaya_figura()
        {
            // Every figure is equally likely, with no check against the previous piece.
            nomer_figury = rnd.Next(figury.Length);
            bool svobodno = true;
            // Only landed blocks are checked; no 5 cells exist here, since shag has just locked
            // the last piece and a new game clears the field.
            for (int k = 0; k < 8; k += 2)
                if (stakan[figury[nomer_figury][k], figury[nomer_figury][k + 1]] == 1)
                    svobodno = false;
            if (svobodno)
            {
                // The first cell of each figure is its rotation centre.
                gl_y = figury[nomer_figury][0];
                gl_x = figury[nomer_figury][1];
                // The +10 comes before the piece has fallen, so a spawned piece scores even if the
                // game ends soon after.
                summa += 10;
                kol_figure++;
                for (int k = 0; k < 8; k += 2)
                    stakan[figury[nomer_figury][k], figury[nomer_figury][k + 1]] = 5;
            }
            else
            {
                // Stopping timer1 also makes the key handler ignore input until a new game is
                // started.
                timer1.Stop();
                timer2.Stop();
                game_over = 1;
                label2.Text = "Игра окончена\nФигур: " + kol_figure;
                // A record is set when none is stored or the score is strictly higher, so a tie
                // keeps the earlier holder; for example, a stored 140 stays when this game also
                // ends at 140.
                if (result_score == null || summa > int.Parse(result_score))
                {
                    result_name = name_player;
                    result_score = summa.ToString();
                    label4.Text = result_name;
                    label5.Text = result_score;
                    // Writes the name then the score as two lines, the layout Form1_Load reads
                    // back.
                    File.WriteAllLines("result.txt", new[] { result_name, result_score });
                }
            }
            // The score label is refreshed on both branches, so it shows the final score after
            // game over.
            label3.Text = summa.ToString();
            // Labels just changed text, so the controls are re-stacked to keep them above grid
            // columns 11 and 12.
            poryadok_okon();
            ris_2();
            ris_1();
        }

        // Сменить имя
        private void toolStripLabel2_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when cancelled, so the check below keeps the old
            // name both on cancel and on empty input.
            string imya = Interaction.InputBox("Введите имя игрока", "Сменить имя", name_player);
            Focus(); // после окна ввода Mono не возвращает клавиши окну игры
            if (imya != "")
            {
                name_player = imya;
                label1.Text = name_player;
            }
        }

        // Выход
        private void toolStripLabel3_Click(object sender, EventArgs e)
        {
            // Closing the form ends the game without saving; the record is written only at game
            // over.
            Close();
        }

        private void pictureBox1_1_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox1_2_Click(object sender, EventArgs e)
        {
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
