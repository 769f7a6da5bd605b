/*
 * Runs a memory pairs game on a 6 by 4 grid of picture boxes, each backed by a Card whose integer
 * state says whether the cell is empty, removed, face down or face up. Every cell must first be
 * created through createPictureBox. StartNewGame then loads the 13 shared card images, deals two
 * copies of each of twelve faces into random empty cells and redraws the board. isLocked turns a
 * face-down card up, and selectCards, on every second call, compares the two face-up cards and
 * either removes them or turns them back after a pause. Sound plays in-memory wave data through
 * the native PlaySound call.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Reflection;

namespace LemurTwins
{
    /// <summary>
    /// Holds the board, the pair and turn counters and the timing of one game; the first grid
    /// index, bounded by ROW_TOTAL, sets the horizontal position and the second, bounded by
    /// COL_TOTAL, the vertical one.
    /// </summary>
    public class CardGame
    {
        public const int X_OFFSET=8;
        public const int Y_OFFSET=30;
        public const int X_SIZE=32;
        public const int Y_SIZE=52;
        public const int X_SIZEVGA=64;
        public const int Y_SIZEVGA=104;
        public const int X_GAP=6;
        public const int Y_GAP=5;
        public const int ROW_TOTAL=6;
        public const int COL_TOTAL=4;
        /// <summary>
        /// Index 0 is the card back and indices 1 to 12 are the faces, so the count is one more
        /// than the twelve pairs.
        /// </summary>
        public const int IMG_TOTAL = 13;

        #region Variables
        public bool finished;
        private DateTime StartDate;
        private DateTime EndDate;
        private int turns=0;
        /// <summary>
        /// Starts at 12, one per pair, and drops by one for every matched pair in selectCards.
        /// </summary>
        private int pairsLeft=12;
        /// <summary>
        /// Counts selections within a turn; selectCards resets it to 0 on the second one.
        /// </summary>
        private int Match;
        public Card[,] CardsArray = new Card[ROW_TOTAL, COL_TOTAL];
        /// <summary>
        /// The same array instance is handed to every Card, so replacing its elements in
        /// loadCardImages changes what all cards draw without rebuilding them.
        /// </summary>
        private Image[] CardImages = new Image[IMG_TOTAL];
        #endregion Variables
        #region Getters
        public int Turns
        {
            get
            {
                return turns;
            }
        }
        public int PairsLeft
        {
            get
            {
                return pairsLeft;
            }
        }
        #endregion Getters
        #region Methods
        /// <summary>
        /// Creates the Card for one cell and places its picture box; the box is not added to any
        /// form here. Example in the standard layout: cell (2, 1) lands at x = 8 + 2*(32+6) = 84, y
        /// = 30 + 1*(52+5) = 87, while in high-DPI mode offsets, sizes and gaps are all doubled,
        /// giving x = 16 + 2*(64+12) = 168, y = 60 + 1*(104+10) = 174.
        /// </summary>
        public void createPictureBox(int cardX, int cardY)
        {
            #region Cards Type Definition

            CardsArray[cardX, cardY] = new Card(CardImages);

            #endregion Cards Type Definition

            #region Card Location and Size Definition
            if (!GameForm.hiDpi)
            {
                CardsArray[cardX, cardY].pictureBox.Location =
                        new Point(X_OFFSET + (cardX * (X_SIZE + X_GAP)),
                        Y_OFFSET + (cardY * (Y_SIZE + Y_GAP)));
                CardsArray[cardX, cardY].pictureBox.Size = new Size(X_SIZE, Y_SIZE);
            }
            else
            {
                CardsArray[cardX, cardY].pictureBox.Location =
                        new Point((X_OFFSET * 2) + (cardX * (X_SIZEVGA + X_GAP * 2)),
                                  (Y_OFFSET * 2) + (cardY * (Y_SIZEVGA + Y_GAP * 2)));
                CardsArray[cardX, cardY].pictureBox.Size = new Size(X_SIZEVGA, Y_SIZEVGA);
            }

            #endregion Card Location and Size Definition
        }
        /// <summary>
        /// Needs every cell to hold a Card already, since it only writes states. Every cell is
        /// first marked -1, then faces 1 to 12 each claim two random empty cells by retrying until
        /// two are taken; twelve pairs fill exactly the 24 cells, so each retry loop eventually
        /// finds an empty cell.
        /// </summary>
        private void generateCards()
        {
            int x, y, q;
            Random rnd = new Random();

            #region Load Card Array with blanks
            for (x = 0; x < ROW_TOTAL; x++)
            {
                for (y = 0; y < COL_TOTAL; y++)
                {
                    CardsArray[x, y].state = -1;
                }
            }
            #endregion Load Card Array with blanks

            for (int c = 1; c < IMG_TOTAL; c++)
            {
                q = 0;
                do
                {
                    x = rnd.Next(ROW_TOTAL);
                    y = rnd.Next(COL_TOTAL);
                    if (CardsArray[x, y].state == -1)
                    {
                        CardsArray[x, y].state = c;
                        q++;
                    }
                } while (q < 2);
            }
        }
        private void loadCardImages()
        {
            // The images of the previous game are released before new ones are loaded.
            foreach (Image cardImage in CardImages)
            {
                if (cardImage != null) cardImage.Dispose();
            }
            // First try files in a cards folder beside the executing module, named cardN.bmp or,
            // in high-DPI mode, cardN_vga.png, for N from 0 to 12.
            try //if running on desktop
            {
                StringBuilder curPath =
                    new StringBuilder(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName));
                if (!curPath.ToString().EndsWith("\\"))
                    curPath.Append("\\");

                if (!GameForm.hiDpi)
                {
                    for (int i = 0; i < IMG_TOTAL; i++)
                    {
                        CardImages[i] = new Bitmap(curPath.ToString() + @"cards\card" + i.ToString() + ".bmp");
                    }
                }
                else
                {
                    for (int i = 0; i < IMG_TOTAL; i++)
                    {
                        CardImages[i] = new Bitmap(curPath.ToString() + @"cards\card" + i.ToString() + "_vga.png");
                    }
                }
            }
            catch (Exception)
            {
                // Any failure of the file loads falls back to images embedded in the assembly as
                // manifest resources with the same names.
                try //if running on mobile device
                {
                    if (!GameForm.hiDpi)
                    {
                        for (int i = 0; i < IMG_TOTAL; i++)
                        {
                            CardImages[i] = new Bitmap(GameForm.curAssembly.GetManifestResourceStream("LemurTwins.cards.card" + i.ToString() + ".bmp"));
                        }
                    }
                    else
                    {
                        for (int i = 0; i < IMG_TOTAL; i++)
                        {
                            CardImages[i] = new Bitmap(GameForm.curAssembly.GetManifestResourceStream("LemurTwins.cards.card" + i.ToString() + "_vga.png"));
                        }
                    }
                }
                catch
                {
                    // If neither source yields all images, the user is told and the application is
                    // asked to exit.
                    MessageBox.Show("Internal error. Re-install application.");
                    Application.Exit();
                }
            }
        }
        /// <summary>
        /// Sets each card's image from its state, then calls Update on every picture box to force
        /// an immediate repaint; selectCards sleeps on the calling thread right after this, so
        /// without the forced paint the face-up cards could stay undrawn during the pause.
        /// </summary>
        private void refreshCards()
        {
            for (int i = 0; i < COL_TOTAL; i++)//Check from top to bottom
            {
                for (int j = 0; j < ROW_TOTAL; j++)//Left to right
                {
                    CardsArray[j, i].UpdateImage();
                }
            }
            foreach (Card cardBox in CardsArray)
            {
                cardBox.pictureBox.Update();
            }
        }
        /// <summary>
        /// Turns every face-down card (states 1 to 12) face up by adding 100, leaving removed and
        /// empty cells alone.
        /// </summary>
        private void disableExtraCards()
        {
            for (int i = 0; i < COL_TOTAL; i++)//Check from top to bottom
            {
                for (int j = 0; j < ROW_TOTAL; j++)//Left to right
                {
                    if (CardsArray[j, i].state > 0 && CardsArray[j, i].state <= 12)
                    {
                        CardsArray[j, i].state += 100;
                        CardsArray[j, i].UpdateImage();
                    }
                }
            }
            refreshCards();
        }
        /// <summary>
        /// Returns true when the card at (x, y) could not be turned up, that is when it is already
        /// face up, removed or empty; otherwise it turns it up and returns false.
        /// </summary>
        public bool isLocked(int x, int y)
        {
            return !isDisabled(x, y);
        }
        private bool isDisabled(int x, int y)
        {
            // Disable has a side effect: when the card is face down it turns it face up and
            // redraws it, so asking whether a card is locked also reveals it.
            return CardsArray[x, y].Disable();
        }
        /// <summary>
        /// Clears every cell to state 0, which draws no image, and zeroes the selection and turn
        /// counters; pairsLeft is left as it was.
        /// </summary>
        public void reState()
        {
            Match = 0;
            turns = 0;
            for (int x = 0; x < ROW_TOTAL; x++)
            {
                for (int y = 0; y < COL_TOTAL; y++)
                {
                    CardsArray[x, y].state = 0;
                }
            }
            refreshCards();
        }
        /// <summary>
        /// Counts a selection and acts only on the second one of a turn, which also counts the
        /// turn. It then scans all other cells for a face-up card. If its state equals that of the
        /// card at (cardx, cardy), the pair is shown for 500 ms, both are set to 0 and pairsLeft
        /// drops. Otherwise the pair is shown for 1000 ms and both are turned back down by
        /// subtracting 100; for example, states 103 and 107 become 3 and 7.
        /// </summary>
        public void selectCards(int cardx, int cardy)
        {
            Match++;
            if (Match == 2)
            {
                Match = 0;
                turns++;
                for (int x = 0; x < ROW_TOTAL; x++)
                {
                    for (int y = 0; y < COL_TOTAL; y++)
                    {
                        if (!(cardx == x && cardy == y))
                        {
                            if (CardsArray[x, y].state >= 100)
                            {
                                if (CardsArray[x, y].state == CardsArray[cardx, cardy].state)
                                {
                                    pairsLeft--;
                                    refreshCards();
                                    Thread.Sleep(500);
                                    CardsArray[x, y].state = 0;
                                    CardsArray[cardx, cardy].state = 0;
                                    refreshCards();
                                }
                                else
                                {
                                    refreshCards();
                                    Thread.Sleep(1000);
                                    CardsArray[x, y].state -= 100;
                                    CardsArray[cardx, cardy].state -= 100;
                                    refreshCards();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Images are loaded before dealing so the redraw uses the new set, and the deal assumes
        /// the Card objects from createPictureBox exist. The start time is taken last, after
        /// loading and drawing.
        /// </summary>
        public void StartNewGame()
        {
            finished = false;
            turns = 0;
            pairsLeft = 12;
            loadCardImages();
            generateCards();
            refreshCards();
            StartDate = DateTime.Now;
        }
        /// <summary>
        /// Returns whole seconds since StartNewGame, rounded by Convert.ToInt16; a span beyond
        /// 32767 seconds throws OverflowException.
        /// </summary>
        public int calculateSpentTime()
        {
            EndDate = DateTime.Now;
            return Convert.ToInt16(EndDate.Subtract(StartDate).TotalSeconds);
        }
        #endregion Methods
    }
    /// <summary>
    /// Wraps one sound held entirely in memory and played through the native PlaySound of coredll.
    /// </summary>
    class Sound
    {
        [DllImport("coredll.dll", EntryPoint = "PlaySound", SetLastError = true)]
        static extern int PlaySound(byte[] szSound, IntPtr hMod, int flags);

        private enum SoundFlags : int
        {
            /// <summary>
            /// synchronous playback
            /// </summary>
            SND_SYNC = 0,
            /// <summary>
            /// asynchronous playback
            /// </summary>
            SND_ASYNC = 0x0001,
            /// <summary>
            /// silence (!default) if sound not found
            /// </summary>
            SND_NODEFAULT = 0x0002,
            /// <summary>
            /// pszSound points to a memory file
            /// </summary>
            SND_MEMORY = 0x0004,
            /// <summary>
            /// loop the sound until next sndPlaySound
            /// </summary>
            SND_LOOP = 0x0008,
            /// <summary>
            /// don't stop any currently playing sound
            /// </summary>
            SND_NOSTOP = 0x0010,
            SND_NOWAIT = 0x00002000,
            /// <summary>
            /// name is a registry alias
            /// </summary>
            SND_ALIAS = 0x00010000,
            SND_ALIAS_ID = 0x00110000,
            /// <summary>
            /// name is a file name
            /// </summary>
            SND_FILENAME = 0x00020000,
            SND_RESOURCE = 0x00040004,
        }
        /// <summary>
        /// Shared by all Sound instances; turning it off makes every Play do nothing.
        /// </summary>
        public static bool SoundEnabled = true;
        private byte[] soundArray;
        private GCHandle soundHandle;
        private int soundLength;
        public Sound(Stream SoundStream)
        {
            // The buffer is sized from the stream's Length, so the stream must support Length.
            soundLength = (int)SoundStream.Length;
            this.soundArray = new byte[soundLength];
            SoundStream.Read(this.soundArray, 0, soundLength);
            // Asynchronous playback goes on reading the buffer after PlaySound returns, so it stays
            // pinned for as long as the Sound lives.
            soundHandle = GCHandle.Alloc(this.soundArray, GCHandleType.Pinned);
        }
        /// <summary>
        /// Plays the sound read in the ctor asynchronously.
        /// </summary>
        public void Play()
        {
            if (SoundEnabled)
                PlaySound(this.soundArray, IntPtr.Zero, (int)(SoundFlags.SND_ASYNC | SoundFlags.SND_MEMORY));
        }
    }
    /// <summary>
    /// Exposes the native CreateProcess of coredll, with every pointer argument passed as a raw
    /// IntPtr.
    /// </summary>
    public sealed class NativeMethods
    {
        [DllImport("Coredll.dll", EntryPoint = "CreateProcess")]
        public static extern int CreateProcess(string pszImageName, string pszCmdLine, IntPtr psaProcess, IntPtr psaThread, bool fInheritHandles, int fdwCreate, IntPtr pvEnvironment, IntPtr pszCurDir, IntPtr psiStartInfo, IntPtr pProcInfo);
    }
    /// <summary>
    /// One board cell: a picture box plus a state code, listed below, that decides which of the
    /// shared images it shows.
    /// </summary>
    public class Card
    {
        protected Image[] CardImages;

        #region Variables
        public int state = 0;

// -1 No card
//  0 Removed
//  1..12 Face down
//  101..112 Face up

        public PictureBox pictureBox = new PictureBox();
        #endregion Variables
        #region Methods
        public Card(Image[] externalCardImages)
        {
            CardImages = externalCardImages;
        }
        /// <summary>
        /// Only a face-down card (1 to 12) changes: 100 is added to turn it face up, it is redrawn,
        /// and true is returned. Face-up, removed and empty cards return false untouched.
        /// </summary>
        public bool Disable()//Disable card if possible
        {
            if (state > 0 && state <= 12)
            {
                state += 100;
                UpdateImage();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Face down shows the back at index 0, removed shows nothing, and face up shows the face
        /// at state minus 100, so 105 draws image 5. State -1 matches no branch and keeps whatever
        /// image was set before.
        /// </summary>
        public void UpdateImage()//Update picture of the card
        {
            if (state > 0 && state <= 12)
                pictureBox.Image = CardImages[0];

            if (state == 0)
                pictureBox.Image = null;

            if (state >= 100)
                pictureBox.Image = CardImages[state - 100];
        }
        #endregion Methods
    }
}
