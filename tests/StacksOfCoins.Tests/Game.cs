using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StacksOfCoins;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace StacksOfCoins.Tests
{
    /// <summary>
    /// The game's window, shown as Program shows it, driven as a player drives it. Every message box
    /// it opens is answered with Answer, and its caption and text are kept in Boxes.
    /// </summary>
    sealed class Game : IDisposable
    {
        public readonly SoC Form = new SoC();
        public DialogResult Answer = DialogResult.Yes;
        public readonly List<string> Boxes = new List<string>();
        readonly Timer answerer = new Timer { Interval = 20 };

        public Game()
        {
            answerer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                Boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = Answer;
            };
            answerer.Start();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control { return (T)Form.Controls[name]; }

        public PictureBox Coin(int row, int column) { return Get<PictureBox>("Stack_" + row + "_" + column); }

        public IEnumerable<PictureBox> Coins()
        {
            return Enumerable.Range(1, 4).SelectMany(r => Enumerable.Range(1, 2 * r - 1).Select(c => Coin(r, c)));
        }

        public int[] Rows { get { return (int[])Form.rowCount.Clone(); } }

        public void Press(string button) { Get<Button>(button).PerformClick(); }

        /// <summary>A left mouse click on a coin, as the window system hands it to the picture.</summary>
        public void Click(PictureBox coin)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int message in new[] { 0x201, 0x202 })
                wndProc.Invoke(coin, new object[] { Message.Create(coin.Handle, message, (IntPtr)1, IntPtr.Zero) });
        }

        /// <summary>Clicks the leftmost coin still showing in a row.</summary>
        public void TakeFrom(int row) { Click(Enumerable.Range(1, 2 * row - 1).Select(c => Coin(row, c)).First(c => c.Visible)); }

        public static bool IsGray(PictureBox coin)
        {
            Color pixel = ((Bitmap)coin.Image).GetPixel(0, 0);
            return pixel.R == pixel.G && pixel.G == pixel.B;
        }

        public void Dispose()
        {
            answerer.Dispose();
            Form.Dispose();
        }
    }
}
