using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _22.Tests
{
    /// <summary>
    /// Окно создаётся так же, как его создаёт Program (нужен DISPLAY, например Xvfb);
    /// закрытые поля и обработчики формы читаются и вызываются через отражение.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        public void Dispose() => form.Dispose();

        [Fact]
        public void Window_opens_with_its_resources_and_toolbar()
        {
            form.Show();
            Application.DoEvents();

            Assert.Equal("Тетрис", form.Text);
            Assert.NotNull(Get<PictureBox>("pictureBox1").Image);
            Assert.NotNull(form.Icon);
            Assert.Equal(new[] { "Начать игру", "Сменить имя", "Выход" },
                Get<ToolStrip>("toolStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
        }
    }
}
