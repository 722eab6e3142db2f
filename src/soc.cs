/*
 * Runs a two-player coin game against the computer on four rows of 1, 3, 5 and 7 coin pictures,
 * where taking the last coin loses. The board is kept in two places that must stay in step:
 * rowCount holds the number of coins per row, and each PictureBox named Stack_row_column is hidden
 * once its coin is taken. The player clicks coins in a single row, which goes through Stack_Click
 * and take_coin, then presses the PC move button. That handler picks the computer's row with the
 * chance generator, searches for a reply that makes winning_position true, and shows it with
 * take_coin or show_master_move. The shared field playerRow locks the player to one row per turn
 * and stops the computer from moving twice, and New Game must run before any move because it fills
 * rowCount and enables the coins.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Media;
using System.Speech.Synthesis;
using System.Globalization;

namespace StacksOfCoins
{
    /* Summary: Stacks of Coins is a mathematical Game of Strategy in which two Opponents take Turns removing 
     *          Objects from distinct Heaps or Rows.
     *          The player who takes the last coin loses.
     *          
     *          Good luck, and have fun!!!   
     */
    public class SoC : Form
    {
        public SoC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Coins left per row, where index 0 to 3 stands for rows 1 to 4. New Game sets it to 1, 3,
        /// 5 and 7, which matches the 2 * row - 1 pictures in each row.
        /// </summary>
        public int[] rowCount = new int[4];
        /// <summary>
        /// playerRow is 6 after New Game and 5 after the computer's move, meaning the player may
        /// start on any row; otherwise it is the row the player is locked to. countBefore carries a
        /// row's old count from the search to show_master_move, and playerMoved is 1 once this
        /// turn's player move has been counted.
        /// </summary>
        public int playerRow, countBefore, masterColumn, masterRow, masterMoveCount, playerMoveCount, playerMoved;
        public string whoIsTaker;
        /// <summary>
        /// State of the generator in chance, seeded by randomize. Because iran, ia and ic are
        /// positive and the result is taken modulo im, iran stays in 0 to im - 1.
        /// </summary>
        public double iran;
        private double im = 134456.0;
        private double ia = 8121.0;
        private double ic = 28411.0;
        private SpeechSynthesizer PCvoice = new SpeechSynthesizer();

        private void SoC_Load(object sender, EventArgs e)
        {
            // Row i has 2 * i - 1 pictures, so the loop visits 1 + 3 + 5 + 7 = 16 names; each must
            // exist in Controls or the cast fails.
            for (int i = 1; i <= 4; i++)
            for (int j = 1; j <= (2 * i - 1); j++)
            { ((PictureBox)Controls["Stack_" + i + "_" + j]).Image = Properties.Resources.CoinsGray_img; }
            // Alpha 144 makes the button look faded while the designer keeps it disabled; New Game
            // restores alpha 255.
            PCmove_btn.BackColor = Color.FromArgb(144, Color.WhiteSmoke);
        }

        /// <summary>
        /// Seeds the generator with the current second, 0 to 59, so a new game follows one of only
        /// 60 possible computer row sequences.
        /// </summary>
        int randomize()
        {
            iran = DateTime.Now.Second;
            return (int)iran;
        }

        private void SoC_FormClosing(object sender, FormClosingEventArgs e)
        {
            SystemSounds.Exclamation.Play();

            DialogResult closeSoCNow = MessageBox.Show("Stacks of Coins Exclamation:\n\n" +
                                                    "Are you sure that you want to close Stacks of Coins?",
                                                    "Stacks of Coins INFO",
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Exclamation);
            // Any answer other than Yes cancels the close and brings the form back to the front.
            if (closeSoCNow == DialogResult.Yes)
            {
                // Leave here
            }
            else
            {
                e.Cancel = true;
                Activate();
                
            }
        }

        private void SnapSoC_btn_Click(object sender, EventArgs e)
        {
            // The form is drawn into a bitmap that is disposed when the using block ends, so the
            // clipboard is given a separate Bitmap copied from it.
            using (Bitmap bmp = new Bitmap(this.Width, this.Height))
            {
                this.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));

                Clipboard.SetImage(new Bitmap(bmp));
            }
            SoundPlayer simpleSound = new SoundPlayer();
            // The sound file is given as a relative path, not a path inside the embedded
            // resources.
            simpleSound.SoundLocation = @"Resources/Sounds/Snap.wav";
            simpleSound.Play();
        }

        private void newSoC_btn_Click(object sender, EventArgs e)
        {
            SystemSounds.Exclamation.Play();

            DialogResult startNewGameNow = MessageBox.Show("Stacks of Coins Exclamation:\n\n" +
                                                        "Are you sure that you want to start the New Game?",
                                                        "Stacks of Coins INFO",
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Exclamation);
            if (startNewGameNow == DialogResult.Yes)
            {
                // take_coin hid and disabled the coins taken in the last game, so every picture is
                // enabled, shown and given its coin image again.
                for (int i = 1; i <= 4; i++)
                for (int j = 1; j <= (2 * i - 1); j++)
                { ((PictureBox)Controls["Stack_" + i + "_" + j]).Image = Properties.Resources.Coins_img;
                  Controls["Stack_" + i + "_" + j].Enabled = true;
                  Controls["Stack_" + i + "_" + j].Visible = true; }

                PCmove_btn.BackColor = Color.FromArgb(255, Color.WhiteSmoke);
                PCmove_btn.Enabled = true;

                MasterWon.Visible = false;

                GameOver.Visible = false;

                labelAchievement.Visible = false;

                // Both counters and playerMoved go back to zero so that the first player take of
                // the new game is counted.
                masterMoveCount = 0;
                playerMoveCount = 0;
                playerMoved = 0;
                masterMoves.Text = "0";
                playerMoves.Text = "0";

                rowCount[0] = 1;
                rowCount[1] = 3;
                rowCount[2] = 5;
                rowCount[3] = 7;

                // Value 6 lets the first click choose any row and lets the computer move first if
                // the button is pressed before any coin is taken.
                playerRow = 6;
                randomize();
            }
        }

        private void PCmove_btn_Click(object sender, EventArgs e)
        {
            // Voice settings are applied on every press, before the "Your turn." reply may be
            // spoken.
            PCvoice.Volume = 100;
            PCvoice.Rate = -5;
            PCvoice.SetOutputToDefaultAudioDevice();

            // Clearing playerMoved here lets take_coin count the player's next turn once, even if
            // this press does not move.
            playerMoved = 0;

            if ((rowCount[0] + rowCount[1] + rowCount[2] + rowCount[3]) != 0)
            {
                // playerRow is 6 after New Game, 5 after the computer moved, or otherwise the
                // row the player is taking from. The computer moves only once per player turn; a
                // second press just speaks "Your turn."
                if ((playerRow != 5) && (rowCount[0] + rowCount[1] + rowCount[2] + rowCount[3]) != 0)
                {
                    // Marking the computer as having moved frees the player to choose any row on
                    // the next click.
                    playerRow = 5;
                    // chance(4) gives 0 to 3, so masterRow is 1 to 4.
                    masterRow = chance(4) + 1;

                    // When the board already passes the test before the move, no reduction can
                    // keep it there, so a single coin is taken from the first non-empty row at or
                    // after the random row masterRow.
                    if (winning_position())
                    {
                        // Do FINAL Moves

                        while (rowCount[masterRow - 1] == 0) masterRow = (masterRow % 4) + 1;

                        // Coins are removed by setting Image to null, so the first picture with an
                        // image is the leftmost coin still in the row.
                        for (int i = 1; i <= (2 * masterRow - 1); i++)
                        { if (((PictureBox)Controls["Stack_" + masterRow + "_" + i]).Image != null) { masterColumn = i; break; } }

                        whoIsTaker = "Master";
                        take_coin(masterRow, masterColumn, whoIsTaker);
                    }
                    else
                    {
                        // Try each non-empty row in turn from masterRow, lowering it one coin at a
                        // time until the test passes. If the row empties first it is restored from
                        // countBefore and the next row is tried. This ends with rowCount already
                        // holding the new count and countBefore the old one.
                        while (!winning_position())
                        {
                            // The row is advanced before the first trial, so the random row is
                            // tried last; for example, masterRow 4 becomes 1 first.
                            masterRow = (masterRow % 4) + 1;
                            while (rowCount[masterRow - 1] == 0) masterRow = (masterRow % 4) + 1;
                            // Saved both to restore the row if no count in it passes the test and
                            // for show_master_move, which hides countBefore minus the new count
                            // pictures.
                            countBefore = rowCount[masterRow - 1];
                            while ((!winning_position()) && (rowCount[masterRow - 1] != 0)) rowCount[masterRow - 1]--;
                            // The inner loop stops either on a passing count or at zero, so
                            // restoring is needed only when even zero fails.
                            if (!winning_position()) rowCount[masterRow - 1] = countBefore;
                        }
                        // show_master_move only removes pictures; rowCount was lowered above.
                        show_master_move(masterRow);
                    }
                }
                else
                {
                    // Reached when playerRow is 5, meaning the computer has already moved since
                    // the player's last take.
                    PCvoice.SpeakAsync("Your turn.");
                }
                for (int i = 1; i < 1500; i++) { }
   
                // Final part of The Game (if there is no more Coins left, the Game is over):
                if ((rowCount[0] + rowCount[1] + rowCount[2] + rowCount[3]) == 0)
                {
                    // The sum can reach zero here only if the computer took the last coin, which
                    // means the player wins.
                    PCmove_btn.BackColor = Color.FromArgb(144, Color.WhiteSmoke);
                    PCmove_btn.Enabled = false;

                    GameOver.Visible = true;
                    GameOver.Text = "W E L L  D O N E\n\nYou  have  beat  The  Master";
                    GameOver.Left = 23;

                    labelAchievement.Visible = true;
                    // InvariantCulture keeps the day and month names in English whatever the
                    // system culture is.
                    labelAchievement.Text = "Achieved on\n" + (DateTime.Now.ToString("ddd, MMM d, yyyy", CultureInfo.InvariantCulture)) + "!";

                    MasterWon.Visible = true;
                    // The same PictureBox shows both endings, so its image is swapped to the
                    // player's version here and back in Stack_Click.
                    MasterWon.Image = Properties.Resources.PlayerWon_img;

                    MessageBox.Show("W E L L  D O N E  my Friend!\n\nYou've beat The Master!",
                    "Congratulation!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Linear congruential step followed by scaling to 0 to imax - 1. Example: with iran 1,
        /// iran becomes (8121 + 28411) % 134456 = 36532, and 36532 / 134456 * 4 = 1.09, which gives
        /// 1.
        /// </summary>
        int chance(int imax)
        {
            iran = (iran * ia + ic) % im;
            return (int)((iran / im) * imax);
        }

        bool winning_position()
        {
            // Initial board: 1 ^ 3 ^ 5 ^ 7 = 0, so this is true; the OR is 7, so the next flag is
            // false, and the result is true.
            bool rowsXorToZero = (rowCount[0] ^ rowCount[1] ^ rowCount[2] ^ rowCount[3]) == 0;
            // True only when every row holds 0 or 1 coin and at least one holds 1; then the result
            // flips, so 1,0,0,0 passes but 1,1,0,0 fails. An empty board gives XOR 0 and OR 0, so
            // it passes.
            bool onlySingleCoinsLeft = (rowCount[0] | rowCount[1] | rowCount[2] | rowCount[3]) == 1;
            return rowsXorToZero ^ onlySingleCoinsLeft;
        }

        /// <summary>
        /// Hides countBefore minus rowCount[row - 1] pictures in the row, always the leftmost still
        /// showing, and counts the whole removal as one computer move. Example: countBefore 5 and
        /// count 2 hide three pictures.
        /// </summary>
        void show_master_move(int row)
        {
            // masterMoveCount goes up once before the loop, so a sweep of several coins counts as
            // a single move.
            int column = 0;
            masterMoveCount++;
            while (rowCount[row - 1] < countBefore)
            {
                countBefore--;
                // Always the leftmost picture that still has an image, the same rule used for the
                // computer's single-coin move.
                for (int m = 1; m <= (2 * row - 1); m++)
                { if (((PictureBox)Controls["Stack_" + row + "_" + m]).Image != null) { column = m; break; } }
                ((PictureBox)Controls["Stack_" + row + "_" + column]).Image = null;
                Controls["Stack_" + row + "_" + column].Visible = false;

                SoundPlayer PCSweepSound = new SoundPlayer();
                PCSweepSound.SoundLocation = @"Resources/Sounds/Sweep.wav";
                PCSweepSound.Play();
                PCSweepSound.Dispose();
                for (int i = 1; i < 1500; i++) { }
            }
            // The move box is updated only after every picture in the sweep has been hidden.
            masterMoves.Text = masterMoveCount.ToString();
        }

        private void AboutSoC_btn_Click(object sender, EventArgs e)
        {
            SystemSounds.Asterisk.Play();

            MessageBox.Show("Stacks of Coins is a mathematical Game of Strategy "
                + "in which two Opponents take Turns removing Objects from distinct Heaps or Rows."
                + "\n\nIn this Variant on each Turn, a Player and the PC Computer must remove/take any Number"
                + " of Coins' Stack from one Row alternately."
                + "\nThe one, who takes the last Stack of Coins loses."
                + "\n\n"
                + "\nGood luck, and have fun!!!"
                + "\n\n\n\t\t\tA AldaVik Entertainment Member",
                "About Stacks of Coins",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shared Click handler for all 16 coin pictures. The sender's name supplies the row and
        /// column, and the handler reports a loss when the player's take empties the board.
        /// </summary>
        private void Stack_Click(object sender, EventArgs e)
        {
            int r = 0, c = 0;
            PictureBox pbox = (PictureBox)sender;

            // Relies on single-digit names: for "Stack_4_7", index Length - 3 is '4' and the last
            // character is '7'.
            r = Convert.ToInt32(pbox.Name.Substring(pbox.Name.Length - 3, 1));
            c = Convert.ToInt32(pbox.Name.Substring(pbox.Name.Length - 1, 1));

            if ((rowCount[0] + rowCount[1] + rowCount[2] + rowCount[3]) != 0)
            {
                // A free turn (playerRow 5 or 6) binds the player to the clicked row if it still
                // has coins; clicks on any other row are then ignored until the computer moves.
                if ((playerRow == 5 || playerRow == 6) && rowCount[r - 1] != 0) playerRow = r;
                if ((playerRow == r) && rowCount[r - 1] != 0)
                {
                    whoIsTaker = "Player";
                    take_coin(r, c, whoIsTaker);
                }
                // Only the player's own take can empty the board here, so the player took the last
                // coin and loses.
                if ((rowCount[0] + rowCount[1] + rowCount[2] + rowCount[3]) == 0)
                {
                    PCmove_btn.BackColor = Color.FromArgb(144, Color.WhiteSmoke);
                    PCmove_btn.Enabled = false;

                    GameOver.Visible = true;        
                    GameOver.Text = "You  was  NOT  able\n\nto  beat  The  Master";
                    GameOver.Left = 88;

                    MasterWon.Visible = true;
                    MasterWon.Image = Properties.Resources.MasterWon_img;

                    MessageBox.Show("T O O  B A D  my Friend,\n\nYou was NOT able to beat The Master. But remember,"
                    + "\nonly Master can beat The Master,"
                    + "\n\nso don't give up, keep trying...",
                    "Game over!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Takes exactly one coin: the count, the picture and the move tally change together.
        /// whoIsSender must be "Master" or "Player"; any other value changes no counter.
        /// </summary>
        void take_coin(int r, int c, string whoIsSender)
        {
            rowCount[r - 1]--;

            ((PictureBox)Controls["Stack_" + r + "_" + c]).Image = null;
            Controls["Stack_" + r + "_" + c].Enabled = false;
            Controls["Stack_" + r + "_" + c].Visible = false;

            if (whoIsSender == "Master")
            { 
                masterMoveCount++;
                masterMoves.Text = masterMoveCount.ToString();
            }
            else if (whoIsSender == "Player" && playerMoveCount <= masterMoveCount && playerMoved == 0)
            {
                playerMoveCount++;
                playerMoved = 1;
                playerMoves.Text = playerMoveCount.ToString();
            }

            SoundPlayer SweepSound = new SoundPlayer();
            SweepSound.SoundLocation = @"Resources/Sounds/Sweep.wav";
            SweepSound.Play();
            SweepSound.Dispose();
        }

        private PictureBox SZ_Elogo;
        private Label labelEntertainment;
        private Label labelOpponents;
        private TextBox masterMoves;
        private TextBox playerMoves;
        private Button SnapSoC_btn;
        /// <summary>
        /// The Stack_row_column names are read back by string lookups in Controls and by
        /// Stack_Click, so renaming any of them breaks play.
        /// </summary>
        private PictureBox Stack_1_1;
        private PictureBox Stack_2_2;
        private PictureBox Stack_3_3;
        private PictureBox Stack_4_4;
        private PictureBox Stack_2_1;
        private PictureBox Stack_2_3;
        private PictureBox Stack_3_2;
        private PictureBox Stack_3_4;
        private PictureBox Stack_3_5;
        private PictureBox Stack_3_1;
        private PictureBox Stack_4_3;
        private PictureBox Stack_4_2;
        private PictureBox Stack_4_5;
        private PictureBox Stack_4_6;
        private PictureBox Stack_4_1;
        private PictureBox Stack_4_7;
        private Button AboutSoC_btn;
        private Button PCmove_btn;
        private Button newSoC_btn;
        private Label labelNewSoCGame;
        private Label labelPC_move;
        private Label labelAboutSoC;
        private PictureBox MasterWon;
        public Label GameOver;
        private Label labelAchievement;

        private IContainer components = null;

        /// <summary>
        /// Also disposes the speech synthesizer, which the designer container does not own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) PCvoice.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. Every coin picture starts disabled and wired to Stack_Click, and the PC
        /// move button starts disabled, so nothing can be played until New Game enables them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SoC));
            this.SZ_Elogo = new PictureBox();
            this.labelEntertainment = new Label();
            this.labelOpponents = new Label();
            this.masterMoves = new TextBox();
            this.playerMoves = new TextBox();
            this.SnapSoC_btn = new Button();
            this.Stack_1_1 = new PictureBox();
            this.Stack_2_2 = new PictureBox();
            this.Stack_3_3 = new PictureBox();
            this.Stack_4_4 = new PictureBox();
            this.Stack_2_1 = new PictureBox();
            this.Stack_2_3 = new PictureBox();
            this.Stack_3_2 = new PictureBox();
            this.Stack_3_4 = new PictureBox();
            this.Stack_3_5 = new PictureBox();
            this.Stack_3_1 = new PictureBox();
            this.Stack_4_3 = new PictureBox();
            this.Stack_4_2 = new PictureBox();
            this.Stack_4_5 = new PictureBox();
            this.Stack_4_6 = new PictureBox();
            this.Stack_4_1 = new PictureBox();
            this.Stack_4_7 = new PictureBox();
            this.AboutSoC_btn = new Button();
            this.PCmove_btn = new Button();
            this.newSoC_btn = new Button();
            this.labelNewSoCGame = new Label();
            this.labelPC_move = new Label();
            this.labelAboutSoC = new Label();
            this.MasterWon = new PictureBox();
            this.GameOver = new Label();
            this.labelAchievement = new Label();
            ((ISupportInitialize)(this.SZ_Elogo)).BeginInit();
            ((ISupportInitialize)(this.Stack_1_1)).BeginInit();
            ((ISupportInitialize)(this.Stack_2_2)).BeginInit();
            ((ISupportInitialize)(this.Stack_3_3)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_4)).BeginInit();
            ((ISupportInitialize)(this.Stack_2_1)).BeginInit();
            ((ISupportInitialize)(this.Stack_2_3)).BeginInit();
            ((ISupportInitialize)(this.Stack_3_2)).BeginInit();
            ((ISupportInitialize)(this.Stack_3_4)).BeginInit();
            ((ISupportInitialize)(this.Stack_3_5)).BeginInit();
            ((ISupportInitialize)(this.Stack_3_1)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_3)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_2)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_5)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_6)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_1)).BeginInit();
            ((ISupportInitialize)(this.Stack_4_7)).BeginInit();
            ((ISupportInitialize)(this.MasterWon)).BeginInit();
            this.SuspendLayout();
            // 
            // SZ_Elogo
            // 
            this.SZ_Elogo.BorderStyle = BorderStyle.FixedSingle;
            this.SZ_Elogo.Image = Properties.Resources.AldaVik_img;
            this.SZ_Elogo.Location = new Point(12, 12);
            this.SZ_Elogo.Name = "SZ_Elogo";
            this.SZ_Elogo.Size = new Size(92, 16);
            this.SZ_Elogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.SZ_Elogo.TabIndex = 0;
            this.SZ_Elogo.TabStop = false;
            // 
            // labelEntertainment
            // 
            this.labelEntertainment.AutoSize = true;
            this.labelEntertainment.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelEntertainment.ForeColor = Color.WhiteSmoke;
            this.labelEntertainment.Location = new Point(59, 31);
            this.labelEntertainment.Name = "labelEntertainment";
            this.labelEntertainment.Size = new Size(91, 14);
            this.labelEntertainment.TabIndex = 1;
            this.labelEntertainment.Text = "ntertainment";
            // 
            // labelOpponents
            // 
            this.labelOpponents.AutoSize = true;
            this.labelOpponents.Cursor = Cursors.Default;
            this.labelOpponents.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelOpponents.ForeColor = Color.WhiteSmoke;
            this.labelOpponents.Location = new Point(9, 147);
            this.labelOpponents.Name = "labelOpponents";
            this.labelOpponents.Size = new Size(84, 42);
            this.labelOpponents.TabIndex = 2;
            this.labelOpponents.Text = "The Master:\r\n\r\nThe Player:";
            // 
            // masterMoves
            // 
            this.masterMoves.BackColor = SystemColors.Info;
            this.masterMoves.BorderStyle = BorderStyle.FixedSingle;
            this.masterMoves.Cursor = Cursors.Default;
            this.masterMoves.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.masterMoves.Location = new Point(95, 144);
            this.masterMoves.Name = "masterMoves";
            this.masterMoves.ReadOnly = true;
            this.masterMoves.Size = new Size(23, 22);
            this.masterMoves.TabIndex = 3;
            this.masterMoves.Text = "0";
            // 
            // playerMoves
            // 
            this.playerMoves.BackColor = SystemColors.Info;
            this.playerMoves.BorderStyle = BorderStyle.FixedSingle;
            this.playerMoves.Cursor = Cursors.Default;
            this.playerMoves.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.playerMoves.Location = new Point(95, 172);
            this.playerMoves.Name = "playerMoves";
            this.playerMoves.ReadOnly = true;
            this.playerMoves.Size = new Size(23, 22);
            this.playerMoves.TabIndex = 4;
            this.playerMoves.Text = "0";
            // 
            // SnapSoC_btn
            // 
            this.SnapSoC_btn.BackColor = Color.WhiteSmoke;
            this.SnapSoC_btn.Cursor = Cursors.Hand;
            this.SnapSoC_btn.FlatStyle = FlatStyle.Popup;
            this.SnapSoC_btn.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.SnapSoC_btn.Image = Properties.Resources.Camera_24;
            this.SnapSoC_btn.Location = new Point(486, 144);
            this.SnapSoC_btn.Name = "SnapSoC_btn";
            this.SnapSoC_btn.Size = new Size(48, 48);
            this.SnapSoC_btn.TabIndex = 5;
            this.SnapSoC_btn.Text = "Snap";
            this.SnapSoC_btn.TextAlign = ContentAlignment.BottomCenter;
            this.SnapSoC_btn.UseVisualStyleBackColor = false;
            this.SnapSoC_btn.Click += new EventHandler(this.SnapSoC_btn_Click);
            // 
            // Stack_1_1
            // 
            this.Stack_1_1.Cursor = Cursors.Hand;
            this.Stack_1_1.Enabled = false;
            this.Stack_1_1.Image = Properties.Resources.Coins_img;
            this.Stack_1_1.Location = new Point(267, 28);
            this.Stack_1_1.Name = "Stack_1_1";
            this.Stack_1_1.Size = new Size(37, 123);
            this.Stack_1_1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_1_1.TabIndex = 6;
            this.Stack_1_1.TabStop = false;
            this.Stack_1_1.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_2_2
            // 
            this.Stack_2_2.Cursor = Cursors.Hand;
            this.Stack_2_2.Enabled = false;
            this.Stack_2_2.Image = Properties.Resources.Coins_img;
            this.Stack_2_2.Location = new Point(267, 159);
            this.Stack_2_2.Name = "Stack_2_2";
            this.Stack_2_2.Size = new Size(37, 123);
            this.Stack_2_2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_2_2.TabIndex = 7;
            this.Stack_2_2.TabStop = false;
            this.Stack_2_2.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_3_3
            // 
            this.Stack_3_3.Cursor = Cursors.Hand;
            this.Stack_3_3.Enabled = false;
            this.Stack_3_3.Image = Properties.Resources.Coins_img;
            this.Stack_3_3.Location = new Point(267, 290);
            this.Stack_3_3.Name = "Stack_3_3";
            this.Stack_3_3.Size = new Size(37, 123);
            this.Stack_3_3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_3_3.TabIndex = 8;
            this.Stack_3_3.TabStop = false;
            this.Stack_3_3.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_4
            // 
            this.Stack_4_4.Cursor = Cursors.Hand;
            this.Stack_4_4.Enabled = false;
            this.Stack_4_4.Image = Properties.Resources.Coins_img;
            this.Stack_4_4.Location = new Point(267, 421);
            this.Stack_4_4.Name = "Stack_4_4";
            this.Stack_4_4.Size = new Size(37, 123);
            this.Stack_4_4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_4.TabIndex = 9;
            this.Stack_4_4.TabStop = false;
            this.Stack_4_4.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_2_1
            // 
            this.Stack_2_1.Cursor = Cursors.Hand;
            this.Stack_2_1.Enabled = false;
            this.Stack_2_1.Image = Properties.Resources.Coins_img;
            this.Stack_2_1.Location = new Point(204, 159);
            this.Stack_2_1.Name = "Stack_2_1";
            this.Stack_2_1.Size = new Size(37, 123);
            this.Stack_2_1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_2_1.TabIndex = 10;
            this.Stack_2_1.TabStop = false;
            this.Stack_2_1.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_2_3
            // 
            this.Stack_2_3.Cursor = Cursors.Hand;
            this.Stack_2_3.Enabled = false;
            this.Stack_2_3.Image = Properties.Resources.Coins_img;
            this.Stack_2_3.Location = new Point(330, 159);
            this.Stack_2_3.Name = "Stack_2_3";
            this.Stack_2_3.Size = new Size(37, 123);
            this.Stack_2_3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_2_3.TabIndex = 11;
            this.Stack_2_3.TabStop = false;
            this.Stack_2_3.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_3_2
            // 
            this.Stack_3_2.Cursor = Cursors.Hand;
            this.Stack_3_2.Enabled = false;
            this.Stack_3_2.Image = Properties.Resources.Coins_img;
            this.Stack_3_2.Location = new Point(204, 290);
            this.Stack_3_2.Name = "Stack_3_2";
            this.Stack_3_2.Size = new Size(37, 123);
            this.Stack_3_2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_3_2.TabIndex = 12;
            this.Stack_3_2.TabStop = false;
            this.Stack_3_2.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_3_4
            // 
            this.Stack_3_4.Cursor = Cursors.Hand;
            this.Stack_3_4.Enabled = false;
            this.Stack_3_4.Image = Properties.Resources.Coins_img;
            this.Stack_3_4.Location = new Point(330, 290);
            this.Stack_3_4.Name = "Stack_3_4";
            this.Stack_3_4.Size = new Size(37, 123);
            this.Stack_3_4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_3_4.TabIndex = 13;
            this.Stack_3_4.TabStop = false;
            this.Stack_3_4.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_3_5
            // 
            this.Stack_3_5.Cursor = Cursors.Hand;
            this.Stack_3_5.Enabled = false;
            this.Stack_3_5.Image = Properties.Resources.Coins_img;
            this.Stack_3_5.Location = new Point(393, 290);
            this.Stack_3_5.Name = "Stack_3_5";
            this.Stack_3_5.Size = new Size(37, 123);
            this.Stack_3_5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_3_5.TabIndex = 14;
            this.Stack_3_5.TabStop = false;
            this.Stack_3_5.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_3_1
            // 
            this.Stack_3_1.Cursor = Cursors.Hand;
            this.Stack_3_1.Enabled = false;
            this.Stack_3_1.Image = Properties.Resources.Coins_img;
            this.Stack_3_1.Location = new Point(141, 290);
            this.Stack_3_1.Name = "Stack_3_1";
            this.Stack_3_1.Size = new Size(37, 123);
            this.Stack_3_1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_3_1.TabIndex = 15;
            this.Stack_3_1.TabStop = false;
            this.Stack_3_1.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_3
            // 
            this.Stack_4_3.Cursor = Cursors.Hand;
            this.Stack_4_3.Enabled = false;
            this.Stack_4_3.Image = Properties.Resources.Coins_img;
            this.Stack_4_3.Location = new Point(204, 421);
            this.Stack_4_3.Name = "Stack_4_3";
            this.Stack_4_3.Size = new Size(37, 123);
            this.Stack_4_3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_3.TabIndex = 16;
            this.Stack_4_3.TabStop = false;
            this.Stack_4_3.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_2
            // 
            this.Stack_4_2.Cursor = Cursors.Hand;
            this.Stack_4_2.Enabled = false;
            this.Stack_4_2.Image = Properties.Resources.Coins_img;
            this.Stack_4_2.Location = new Point(141, 421);
            this.Stack_4_2.Name = "Stack_4_2";
            this.Stack_4_2.Size = new Size(37, 123);
            this.Stack_4_2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_2.TabIndex = 17;
            this.Stack_4_2.TabStop = false;
            this.Stack_4_2.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_5
            // 
            this.Stack_4_5.Cursor = Cursors.Hand;
            this.Stack_4_5.Enabled = false;
            this.Stack_4_5.Image = Properties.Resources.Coins_img;
            this.Stack_4_5.Location = new Point(330, 421);
            this.Stack_4_5.Name = "Stack_4_5";
            this.Stack_4_5.Size = new Size(37, 123);
            this.Stack_4_5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_5.TabIndex = 18;
            this.Stack_4_5.TabStop = false;
            this.Stack_4_5.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_6
            // 
            this.Stack_4_6.Cursor = Cursors.Hand;
            this.Stack_4_6.Enabled = false;
            this.Stack_4_6.Image = Properties.Resources.Coins_img;
            this.Stack_4_6.Location = new Point(393, 421);
            this.Stack_4_6.Name = "Stack_4_6";
            this.Stack_4_6.Size = new Size(37, 123);
            this.Stack_4_6.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_6.TabIndex = 19;
            this.Stack_4_6.TabStop = false;
            this.Stack_4_6.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_1
            // 
            this.Stack_4_1.Cursor = Cursors.Hand;
            this.Stack_4_1.Enabled = false;
            this.Stack_4_1.Image = Properties.Resources.Coins_img;
            this.Stack_4_1.Location = new Point(78, 421);
            this.Stack_4_1.Name = "Stack_4_1";
            this.Stack_4_1.Size = new Size(37, 123);
            this.Stack_4_1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_1.TabIndex = 20;
            this.Stack_4_1.TabStop = false;
            this.Stack_4_1.Click += new EventHandler(this.Stack_Click);
            // 
            // Stack_4_7
            // 
            this.Stack_4_7.Cursor = Cursors.Hand;
            this.Stack_4_7.Enabled = false;
            this.Stack_4_7.Image = Properties.Resources.Coins_img;
            this.Stack_4_7.Location = new Point(456, 421);
            this.Stack_4_7.Name = "Stack_4_7";
            this.Stack_4_7.Size = new Size(37, 123);
            this.Stack_4_7.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Stack_4_7.TabIndex = 21;
            this.Stack_4_7.TabStop = false;
            this.Stack_4_7.Click += new EventHandler(this.Stack_Click);
            // 
            // AboutSoC_btn
            // 
            this.AboutSoC_btn.BackColor = Color.WhiteSmoke;
            this.AboutSoC_btn.Cursor = Cursors.Hand;
            this.AboutSoC_btn.FlatStyle = FlatStyle.Popup;
            this.AboutSoC_btn.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.AboutSoC_btn.Image = ((Image)(resources.GetObject("AboutSoC_btn.Image")));
            this.AboutSoC_btn.Location = new Point(378, 560);
            this.AboutSoC_btn.Name = "AboutSoC_btn";
            this.AboutSoC_btn.Size = new Size(48, 48);
            this.AboutSoC_btn.TabIndex = 22;
            this.AboutSoC_btn.TextAlign = ContentAlignment.BottomCenter;
            this.AboutSoC_btn.UseVisualStyleBackColor = false;
            this.AboutSoC_btn.Click += new EventHandler(this.AboutSoC_btn_Click);
            // 
            // PCmove_btn
            // 
            this.PCmove_btn.BackColor = Color.WhiteSmoke;
            this.PCmove_btn.Cursor = Cursors.Hand;
            this.PCmove_btn.Enabled = false;
            this.PCmove_btn.FlatStyle = FlatStyle.Popup;
            this.PCmove_btn.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.PCmove_btn.Image = Properties.Resources.Computer_img;
            this.PCmove_btn.Location = new Point(252, 560);
            this.PCmove_btn.Name = "PCmove_btn";
            this.PCmove_btn.Size = new Size(48, 48);
            this.PCmove_btn.TabIndex = 23;
            this.PCmove_btn.TextAlign = ContentAlignment.BottomCenter;
            this.PCmove_btn.UseVisualStyleBackColor = false;
            this.PCmove_btn.Click += new EventHandler(this.PCmove_btn_Click);
            // 
            // newSoC_btn
            // 
            this.newSoC_btn.BackColor = Color.WhiteSmoke;
            this.newSoC_btn.Cursor = Cursors.Hand;
            this.newSoC_btn.FlatStyle = FlatStyle.Popup;
            this.newSoC_btn.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.newSoC_btn.Image = Properties.Resources.Greedy_img;
            this.newSoC_btn.Location = new Point(126, 560);
            this.newSoC_btn.Name = "newSoC_btn";
            this.newSoC_btn.Size = new Size(48, 48);
            this.newSoC_btn.TabIndex = 24;
            this.newSoC_btn.TextAlign = ContentAlignment.BottomCenter;
            this.newSoC_btn.UseVisualStyleBackColor = false;
            this.newSoC_btn.Click += new EventHandler(this.newSoC_btn_Click);
            // 
            // labelNewSoCGame
            // 
            this.labelNewSoCGame.AutoSize = true;
            this.labelNewSoCGame.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelNewSoCGame.Location = new Point(119, 612);
            this.labelNewSoCGame.Name = "labelNewSoCGame";
            this.labelNewSoCGame.Size = new Size(63, 14);
            this.labelNewSoCGame.TabIndex = 25;
            this.labelNewSoCGame.Text = "New Game";
            // 
            // labelPC_move
            // 
            this.labelPC_move.AutoSize = true;
            this.labelPC_move.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelPC_move.Location = new Point(248, 612);
            this.labelPC_move.Name = "labelPC_move";
            this.labelPC_move.Size = new Size(56, 14);
            this.labelPC_move.TabIndex = 26;
            this.labelPC_move.Text = "PC move";
            // 
            // labelAboutSoC
            // 
            this.labelAboutSoC.AutoSize = true;
            this.labelAboutSoC.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelAboutSoC.Location = new Point(381, 612);
            this.labelAboutSoC.Name = "labelAboutSoC";
            this.labelAboutSoC.Size = new Size(42, 14);
            this.labelAboutSoC.TabIndex = 27;
            this.labelAboutSoC.Text = "About";
            // 
            // MasterWon
            // 
            this.MasterWon.Cursor = Cursors.Default;
            this.MasterWon.Image = Properties.Resources.MasterWon_img;
            this.MasterWon.Location = new Point(221, 144);
            this.MasterWon.Name = "MasterWon";
            this.MasterWon.Size = new Size(110, 150);
            this.MasterWon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.MasterWon.TabIndex = 28;
            this.MasterWon.TabStop = false;
            this.MasterWon.Visible = false;
            // 
            // GameOver
            // 
            this.GameOver.AllowDrop = true;
            this.GameOver.AutoSize = true;
            this.GameOver.Cursor = Cursors.Default;
            this.GameOver.Font = new Font("Swordlings", 16F);
            this.GameOver.ForeColor = Color.WhiteSmoke;
            this.GameOver.Location = new Point(88, 347);
            this.GameOver.Name = "GameOver";
            this.GameOver.Size = new Size(376, 66);
            this.GameOver.TabIndex = 29;
            this.GameOver.Text = "You  was  NOT  able\r\n\r\nto  beat  The  Master";
            this.GameOver.TextAlign = ContentAlignment.MiddleCenter;
            this.GameOver.Visible = false;
            // 
            // labelAchievement
            // 
            this.labelAchievement.AutoSize = true;
            this.labelAchievement.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labelAchievement.ForeColor = Color.WhiteSmoke;
            this.labelAchievement.Location = new Point(378, 31);
            this.labelAchievement.Name = "labelAchievement";
            this.labelAchievement.Size = new Size(91, 14);
            this.labelAchievement.TabIndex = 30;
            this.labelAchievement.Text = "Achieved on ";
            this.labelAchievement.Visible = false;
            // 
            // SoC
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(125)))), ((int)(((byte)(87)))));
            this.ClientSize = new Size(546, 647);
            this.Controls.Add(this.labelAchievement);
            this.Controls.Add(this.MasterWon);
            this.Controls.Add(this.GameOver);
            this.Controls.Add(this.labelAboutSoC);
            this.Controls.Add(this.labelPC_move);
            this.Controls.Add(this.labelNewSoCGame);
            this.Controls.Add(this.newSoC_btn);
            this.Controls.Add(this.PCmove_btn);
            this.Controls.Add(this.AboutSoC_btn);
            this.Controls.Add(this.Stack_4_7);
            this.Controls.Add(this.Stack_4_1);
            this.Controls.Add(this.Stack_4_6);
            this.Controls.Add(this.Stack_4_5);
            this.Controls.Add(this.Stack_4_2);
            this.Controls.Add(this.Stack_4_3);
            this.Controls.Add(this.Stack_4_4);
            this.Controls.Add(this.Stack_2_2);
            this.Controls.Add(this.SnapSoC_btn);
            this.Controls.Add(this.playerMoves);
            this.Controls.Add(this.masterMoves);
            this.Controls.Add(this.labelOpponents);
            this.Controls.Add(this.labelEntertainment);
            this.Controls.Add(this.SZ_Elogo);
            this.Controls.Add(this.Stack_3_1);
            this.Controls.Add(this.Stack_3_2);
            this.Controls.Add(this.Stack_3_3);
            this.Controls.Add(this.Stack_3_4);
            this.Controls.Add(this.Stack_3_5);
            this.Controls.Add(this.Stack_2_3);
            this.Controls.Add(this.Stack_2_1);
            this.Controls.Add(this.Stack_1_1);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "SoC";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stacks of Coins v1.10";
            this.FormClosing += new FormClosingEventHandler(this.SoC_FormClosing);
            this.Load += new EventHandler(this.SoC_Load);
            ((ISupportInitialize)(this.SZ_Elogo)).EndInit();
            ((ISupportInitialize)(this.Stack_1_1)).EndInit();
            ((ISupportInitialize)(this.Stack_2_2)).EndInit();
            ((ISupportInitialize)(this.Stack_3_3)).EndInit();
            ((ISupportInitialize)(this.Stack_4_4)).EndInit();
            ((ISupportInitialize)(this.Stack_2_1)).EndInit();
            ((ISupportInitialize)(this.Stack_2_3)).EndInit();
            ((ISupportInitialize)(this.Stack_3_2)).EndInit();
            ((ISupportInitialize)(this.Stack_3_4)).EndInit();
            ((ISupportInitialize)(this.Stack_3_5)).EndInit();
            ((ISupportInitialize)(this.Stack_3_1)).EndInit();
            ((ISupportInitialize)(this.Stack_4_3)).EndInit();
            ((ISupportInitialize)(this.Stack_4_2)).EndInit();
            ((ISupportInitialize)(this.Stack_4_5)).EndInit();
            ((ISupportInitialize)(this.Stack_4_6)).EndInit();
            ((ISupportInitialize)(this.Stack_4_1)).EndInit();
            ((ISupportInitialize)(this.Stack_4_7)).EndInit();
            ((ISupportInitialize)(this.MasterWon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
