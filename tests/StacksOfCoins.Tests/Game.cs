using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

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

        public IEnumerable<PictureBox> Row(int row) { return Enumerable.Range(1, 2 * row - 1).Select(c => Coin(row, c)); }

        public IEnumerable<PictureBox> Coins() { return Enumerable.Range(1, 4).SelectMany(Row); }

        public int[] Rows { get { return (int[])Form.rowCount.Clone(); } }

        /// <summary>The coins still showing in each row.</summary>
        public int[] Showing { get { return Enumerable.Range(1, 4).Select(r => Row(r).Count(c => c.Visible)).ToArray(); } }

        public void Press(string button) { Get<Button>(button).PerformClick(); }

        /// <summary>A left mouse click on a coin, as the window system hands it to the picture.</summary>
        public void Click(PictureBox coin)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int message in new[] { 0x201, 0x202 })
                wndProc.Invoke(coin, new object[] { Message.Create(coin.Handle, message, (IntPtr)1, IntPtr.Zero) });
        }

        /// <summary>Clicks the leftmost coin still showing in a row.</summary>
        public void TakeFrom(int row) { Click(Row(row).First(c => c.Visible)); }

        /// <summary>
        /// Misère rule, in its textbook form: the side that just moved wins with best play when every
        /// row holds at most one coin and an odd number of them hold one, or else when the rows XOR to 0.
        /// </summary>
        public static bool LeavesWin(int[] rows)
        {
            return rows.All(n => n <= 1) ? rows.Sum() % 2 == 1 : rows.Aggregate((a, b) => a ^ b) == 0;
        }

        /// <summary>Plays the player's best move: the first that leaves a position LeavesWin holds for.</summary>
        public void MoveToWinningPosition()
        {
            for (int row = 1; row <= 4; row++)
                for (int left = 0; left < Form.rowCount[row - 1]; left++)
                {
                    int[] after = Rows;
                    after[row - 1] = left;
                    if (!LeavesWin(after)) continue;
                    for (int take = Form.rowCount[row - 1] - left; take > 0; take--) TakeFrom(row);
                    return;
                }
            throw new InvalidOperationException("no winning move from " + string.Join(",", Rows));
        }

        /// <summary>Whether a picture box shows the named picture of the game's resources.</summary>
        public static bool Shows(PictureBox box, string picture)
        {
            var expected = (Bitmap)new ResourceManager("StacksOfCoins.Properties.Resources", typeof(SoC).Assembly).GetObject(picture);
            return box.Image.Size == expected.Size && ((Bitmap)box.Image).GetPixel(0, 0) == expected.GetPixel(0, 0);
        }

        /// <summary>
        /// The picture on the clipboard. Mono's Clipboard.GetImage answers null in the process that put
        /// the picture there, so this reads the picture Mono keeps to hand to other programs.
        /// </summary>
        public static Image ClipboardImage()
        {
            object data = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("Clipboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return (Image)data.GetType().GetField("image_source", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(data);
        }

        public void Dispose()
        {
            answerer.Dispose();
            Form.Dispose();
        }
    }
}
