/*
 * Drives the game window through reflection. Each test builds a Form1 in a fresh temporary working
 * folder. It reaches the form's private grid stakan, counters, labels and timers by field name,
 * and fires its private handlers directly instead of waiting for real timer ticks or keystrokes.
 * Put and Blocks fill the 20-by-10 area at indices 1..20 and 1..10, using code 5 for the falling
 * figure and 1 for landed blocks, and Cells reads those codes back as "row,column" text in row
 * order. Tests run one at a time because they change the process-wide current directory and a
 * static resource field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _22.Tests
{
    /// <summary>
    /// Окно создаётся и показывается так же, как его запускает Program (нужен DISPLAY, например
    /// Xvfb), в своей пустой рабочей папке (там result.txt); закрытые поля и обработчики формы
    /// читаются и вызываются через отражение.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Every field and handler the tests reach is a private instance member of Form1.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly Form1 form;

        public Form1Tests()
        {
            // A new empty folder for each test means result.txt never exists until a test or the
            // form writes it, so best-result checks never see an earlier test's file.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            form = new Form1();
            // Showing the window runs its load handler as a real start-up would.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Clears the static field that NameImages sets, so the substitute manager never
            // outlasts the test that installed it.
            CellImages.SetValue(null, null);
        }

        /// <summary>
        /// Картинки клеток Resource1, помеченные именем ресурса (Image1, Image2, Image3): заготовки
        /// одинаково пусты, и иначе не видно, какую из них поставил ris_1.
        /// </summary>
        class NamedImages : System.Resources.ResourceManager
        {
            /// <summary>
            /// Every resource lookup returns a blank 1x1 bitmap tagged with the requested name,
            /// which Picture reads back.
            /// </summary>
            public override object GetObject(string name) => new System.Drawing.Bitmap(1, 1) { Tag = name };
        }

        /// <summary>
        /// Resource1 keeps its cached manager in the static field resourceMan, and that field is
        /// swapped through reflection.
        /// </summary>
        static readonly FieldInfo CellImages =
            typeof(Form1).Assembly.GetType("_22.Resource1").GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// This must run before the form draws any cell, because images fetched earlier carry no
        /// name tag.
        /// </summary>
        void NameImages() => CellImages.SetValue(null, new NamedImages());
        string Picture(string box) => (string)Get<PictureBox>(box).Image.Tag;

        T Get<T>(string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);
        void Set(string name, object value) => typeof(Form1).GetField(name, Private).SetValue(form, value);
        string Text(string label) => Get<Label>(label).Text;
        int[,] Stakan => Get<int[,]>("stakan");
        bool Running(string timer) => Get<Timer>(timer).Enabled;

        /// <summary>
        /// Handlers get the form as sender and an empty EventArgs unless the test passes its own
        /// arguments.
        /// </summary>
        void Call(string handler, EventArgs e = null) =>
            typeof(Form1).GetMethod(handler, Private).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        void Key(Keys key) => Call("Form1_KeyDown", new KeyEventArgs(key));
        void Start() => Call("toolStripLabel1_Click");

        /// <summary>Клетки с кодом code в строках 1..20, столбцах 1..10, как "строка,столбец ...".</summary>
        string Cells(int code) =>
            string.Join(" ", from r in Enumerable.Range(1, 20) from c in Enumerable.Range(1, 10)
                             where Stakan[r, c] == code select r + "," + c);

        /// <summary>Заменяет падающую фигуру на фигуру nomer_figury из клеток "строка, столбец"; первая - центр поворота.</summary>
        void Put(int nomer_figury, params int[] cells)
        {
            // Old falling cells become code 3 rather than 0, so Cells(0), Cells(1) and Cells(5) no
            // longer count them.
            for (int r = 1; r <= 20; r++)
                for (int c = 1; c <= 10; c++)
                    if (Stakan[r, c] == 5)
                        Stakan[r, c] = 3;
            for (int k = 0; k < cells.Length; k += 2)
                Stakan[cells[k], cells[k + 1]] = 5;
            // For example, Put(2, 18, 5, 18, 4, 18, 6, 19, 5) marks four cells and sets gl_y to 18
            // and gl_x to 5, the first pair.
            Set("nomer_figury", nomer_figury);
            Set("gl_y", cells[0]);
            Set("gl_x", cells[1]);
        }

        void Blocks(int row, int from, int to)
        {
            for (int c = from; c <= to; c++)
                Stakan[row, c] = 1;
        }

        /// <summary>Фигура внизу приземляется, а следующей некуда встать: (1, 5) есть у всех фигур.</summary>
        void GameOver()
        {
            // Blocks the cell that the next figure needs, so the form's tick has nowhere to place
            // it.
            Stakan[1, 5] = 1;
            // A one-cell figure on the floor lands on the very next tick.
            Put(1, 20, 1);
            Call("timer1_Tick");
        }

        [Fact]
        public void Window_opens_with_its_resources_and_toolbar()
        {
            // Handles pending window messages so the shown form finishes loading before the
            // checks.
            Application.DoEvents();

            Assert.Equal("Тетрис", form.Text);
            Assert.NotNull(Get<PictureBox>("pictureBox1").Image);
            Assert.NotNull(form.Icon);
            Assert.Equal(new[] { "Начать игру", "Сменить имя", "Выход" },
                Get<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void Start_clears_the_well_and_drops_the_first_figure_also_during_a_game()
        {
            Start();
            Blocks(20, 1, 5);
            Set("summa", 700);
            Start();

            Assert.Equal("", Cells(0) + Cells(1));
            Assert.Equal(4, Cells(5).Split(' ').Length);
            // The first character is a digit no higher than 2 and the second is a comma, so only
            // rows 1 and 2 pass: "2,5" passes, while "12,5" fails on its second character.
            Assert.All(Cells(5).Split(' '), cell => Assert.True(cell[0] <= '2' && cell[1] == ','));
            Assert.Equal(0, Get<int>("summa"));
            Assert.Equal(1, Get<int>("kol_figure"));
            Assert.Equal("0", Text("label3"));
            Assert.Equal("", Text("label2"));
            Assert.False(Get<PictureBox>("pictureBox1").Visible);
            Assert.True(Running("timer1"));
        }

        [Fact]
        public void Tick_moves_the_figure_down_and_lands_it_on_the_floor()
        {
            NameImages();
            Start();
            Put(2, 18, 5, 18, 4, 18, 6, 19, 5);
            Call("timer1_Tick");
            // After one tick each cell is one row lower, and the picture at (20,5) carries the
            // Image3 tag.
            Assert.Equal("19,4 19,5 19,6 20,5", Cells(5));
            Assert.Equal("Image3", Picture("pictureBox20_5"));

            Call("timer1_Tick");
            // On the next tick the figure cannot move down, so the same four cells turn into code
            // 1 and use the Image2 or Image1 picture instead.
            Assert.Equal("19,4 19,5 19,6 20,5", Cells(1));
            Assert.Equal("Image2", Picture("pictureBox20_5"));
            Assert.Equal("Image1", Picture("pictureBox20_4"));
            Assert.Equal(2, Get<int>("kol_figure"));
            // A landed figure scores 10, and a new four-cell figure appears at once.
            Assert.Equal("10", Text("label3"));
            Assert.Equal(4, Cells(5).Split(' ').Length);
        }

        [Fact]
        public void Left_and_right_move_the_figure_unless_a_wall_or_a_block_is_there()
        {
            NameImages();
            Start();
            Put(2, 5, 2, 5, 1, 5, 3, 6, 2);
            Key(Keys.Right);
            Assert.Equal("5,2 5,3 5,4 6,3", Cells(5));
            Assert.Equal("Image1", Picture("pictureBox5_1"));
            Key(Keys.Left);
            Key(Keys.Left);
            Assert.Equal("5,1 5,2 5,3 6,2", Cells(5));
            Assert.Equal("Image3", Picture("pictureBox5_1"));

            Stakan[6, 3] = 1;
            Key(Keys.Right);
            Assert.Equal("5,1 5,2 5,3 6,2", Cells(5));
        }

        [Fact]
        public void Up_turns_the_figure_but_not_past_the_wall_and_never_the_square()
        {
            Start();
            Put(2, 5, 5, 5, 4, 5, 6, 6, 5);
            Key(Keys.Up);
            Assert.Equal("4,5 5,4 5,5 6,5", Cells(5));

            // Figure 0 stands upright in column 1, and turning it would put cells left of column
            // 1, so the key changes nothing.
            Put(0, 6, 1, 5, 1, 7, 1, 8, 1);
            Key(Keys.Up);
            Assert.Equal("5,1 6,1 7,1 8,1", Cells(5));

            Put(1, 5, 5, 5, 6, 6, 5, 6, 6);
            Key(Keys.Up);
            Assert.Equal("5,5 5,6 6,5 6,6", Cells(5));
        }

        [Fact]
        public void Down_drops_the_figure_with_timer2_until_it_lands()
        {
            Start();
            Put(1, 15, 5, 15, 6, 16, 5, 16, 6);
            Key(Keys.Down);
            int ticks = 0;
            // The cap of 30 stops the loop if timer2 never switches off. The square needs four
            // moves to get from rows 15-16 to rows 19-20, and timer2 is off only after the fifth
            // tick.
            while (Running("timer2") && ticks < 30)
            {
                Call("timer2_Tick");
                ticks++;
            }

            Assert.Equal(5, ticks);
            Assert.Equal("19,5 19,6 20,5 20,6", Cells(1));
            Assert.True(Running("timer1"));
        }

        [Fact]
        public void Full_row_is_removed_the_rows_above_move_down_and_it_scores_100()
        {
            Start();
            Blocks(20, 1, 9);
            Stakan[19, 1] = 1;
            // A vertical figure in column 10, rows 17-20, lands and fills row 20. That row goes
            // and everything above drops one row: (19,1) becomes (20,1), and rows 17-19 of column
            // 10 become rows 18-20.
            Put(0, 18, 10, 17, 10, 19, 10, 20, 10);
            Call("timer1_Tick");

            Assert.Equal("18,10 19,10 20,1 20,10", Cells(1));
            // 100 for the removed row plus 10 for the landed figure, starting from 0.
            Assert.Equal(100 + 10 + 0, Get<int>("summa"));
            Assert.Equal("110", Text("label3"));
        }

        [Fact]
        public void Two_full_rows_are_removed_at_once()
        {
            Start();
            Blocks(19, 1, 9);
            Blocks(20, 1, 9);
            Put(0, 18, 10, 17, 10, 19, 10, 20, 10);
            Call("timer1_Tick");

            // Rows 19 and 20 both go, so the remaining figure cells in rows 17 and 18 drop two
            // rows to 19 and 20. The score is 2 * 100 + 10 = 210.
            Assert.Equal("19,10 20,10", Cells(1));
            Assert.Equal(210, Get<int>("summa"));
        }

        [Fact]
        public void Game_over_stops_the_game_and_the_keys()
        {
            Start();
            GameOver();

            Assert.False(Running("timer1"));
            Assert.Equal(1, Get<int>("game_over"));
            Assert.Equal("Игра окончена\nФигур: 1", Text("label2"));

            // After game over a fresh falling figure is placed to check that Left and Down do
            // nothing: the cells stay put and timer2 stays off.
            Put(2, 10, 5, 10, 4, 10, 6, 11, 5);
            Key(Keys.Left);
            Key(Keys.Down);
            Assert.Equal("10,4 10,5 10,6 11,5", Cells(5));
            Assert.False(Running("timer2"));
        }

        [Fact]
        public void Start_up_shows_the_best_result_from_result_txt_or_none()
        {
            // With no result.txt in the new folder, the best-result labels stay empty while label1
            // shows the default player name.
            Assert.Equal("Игрок", Text("label1"));
            Assert.Equal("", Text("label2") + Text("label3") + Text("label4") + Text("label5"));

            File.WriteAllLines("result.txt", new[] { "Вася", "350" });
            // The load handler is called again to read the file that was just written.
            Call("Form1_Load");
            Assert.Equal("Вася", Text("label4"));
            Assert.Equal("350", Text("label5"));
        }

        /// <summary>Нажимает «Сменить имя» и отвечает в открывшемся окне ввода text и OK.</summary>
        void Answer(string text)
        {
            // This is a Windows Forms timer, so it ticks through the input window's modal message
            // loop while Call below is still blocked inside the click handler.
            using (var answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box == null)
                        return;
                    // Stopping first means the answer is typed only once, even if the window takes
                    // another tick to close.
                    answer.Stop();
                    box.Controls.OfType<TextBox>().Single().Text = text;
                    box.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                };
                answer.Start();
                Call("toolStripLabel2_Click");
            }
        }

        [Fact]
        public void A_name_given_in_the_input_box_shows_and_an_empty_one_keeps_the_old()
        {
            Answer("Петя");
            Assert.Equal("Петя", Text("label1"));
            // An empty answer leaves label1 unchanged.
            Answer("");
            Assert.Equal("Петя", Text("label1"));
        }

        [Fact]
        public void Game_over_keeps_the_first_or_a_better_score_as_the_best_result()
        {
            Start();
            Set("summa", 150);
            GameOver();
            // With no earlier file, the first finished game always writes its player name and
            // score.
            Assert.Equal(new[] { "Игрок", "150" }, File.ReadAllLines("result.txt"));
            Assert.Equal("Игрок", Text("label4"));
            Assert.Equal("150", Text("label5"));

            Set("name_player", "Петя");
            Start();
            Set("summa", 90);
            GameOver();
            // A lower score, 90 against 150, leaves the file as it was, even under a new player
            // name.
            Assert.Equal(new[] { "Игрок", "150" }, File.ReadAllLines("result.txt"));

            Start();
            Set("summa", 160);
            GameOver();
            // A higher score, 160, replaces both lines and the best-result labels.
            Assert.Equal(new[] { "Петя", "160" }, File.ReadAllLines("result.txt"));
            Assert.Equal("Петя", Text("label4"));
            Assert.Equal("160", Text("label5"));
        }

        [Fact]
        public void Exit_closes_the_window()
        {
            Call("toolStripLabel3_Click");
            // The exit button's handler closes the form, which disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
