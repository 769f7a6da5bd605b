/*
 * Runs a card-matching game on a Windows CE form by switching overlaid panels for the menu, help,
 * credits, high scores, name entry and the board itself. The constructor picks an image set by
 * screen height, loads the sounds, and builds one picture box per grid cell, wiring each one to
 * Card_Click. A card click maps the sender back to its grid position and hands it to CardGame.
 * When no pairs remain, GameWon stops the timer and scores the game. A score that beats the tenth
 * stored entry opens the name panel, and Ok_Click saves it from highScoreNewValue; otherwise a
 * message box ends the game.
 */
namespace LemurTwins {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Reflection;

    public class GameForm : Form {
        /// <summary>
        /// Score of the last won game. GameWon sets it and Ok_Click reads it when saving, so
        /// Ok_Click is only meaningful after a win has set it.
        /// </summary>
        private int highScoreNewValue = 0;
        /// <summary>
        /// These are static, so each new GameForm replaces the shared Sound objects with the ones
        /// built in its own constructor.
        /// </summary>
        private static Sound SoundFlipCards;
        private static Sound SoundButtonClick;
        private static Sound SoundWinner;
        private IContainer components;
        private PictureBox pbBackToMM;
        private Panel panelStatus;
        private Label lblMovesTitle;
        private Label lblMoves;
        /// <summary>
        /// Soft input panel. It is enabled when the name panel opens or the name box gains focus,
        /// and disabled again by Ok_Click, by focus loss, or after a plain win.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel input;
        private Panel panelWonRecord;
        private TextBox tbRecordName;
        private Label labelEnterName;
        private Label labelWonRecord;
        private Panel panelBottomMenu;
        private PictureBox pbOk;
        private Panel panelHighScores;
        private Label lblHighScores;
        private PictureBox pbHSBack;
        private PictureBox pbReset;
        private Label lbRecords;
        /// <summary>
        /// Ticks every 500 ms (set in InitializeComponent). NewGame_Click enables it, and a win or
        /// a return to the menu disables it.
        /// </summary>
        private System.Windows.Forms.Timer mainTimer;
        private Label lblTime;
        private Label lblTimeTitle;
        private Label labelAppTitle;
        private Panel panelMainMenu;
        private PictureBox pbMMExit;
        private PictureBox pbMMCredits;
        private PictureBox pbMMNewGame;
        private PictureBox pbTop10;
        private PictureBox pbSound;
        private Label labelSound;
        private Panel panelCredits;
        private PictureBox pbCreditsBack;
        private PictureBox pbIcon;
        private LinkLabel linkLansalor;
        private Label labelVisitSite;
        private Label labelTeam;
        private Label labelRallelor;
        private Label labelMax;
        private Label labelEvvovo;
        private Label labelBrirera;
        private Label labelDescription;
        private Label labelCopyright;
        private Label labelDescription2;
        private Panel panelHelp;
        private Label labelHelp2;
        private Label labelHelp1;
        private Label labelHelp4;
        private Label labelHelp3;
        private Label labelHelp6;
        private Label labelHelp5;
        private PictureBox pbHelpBack;
        private PictureBox pbHelp;
        private Label labelDonationsText;
        private Label labelDonations;
        public GameForm() {
            InitializeComponent();

            // Screens taller than 401 pixels get the images under sys_imgVGA. The flag is static,
            // so Sound_Click later picks the matching on/off icon.
            if (Screen.PrimaryScreen.Bounds.Height > 401) {
                hiDpi = true;
            }

            if (!hiDpi) {
                pbBackToMM.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.back.gif"));
                pbCreditsBack.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.back.gif"));
                pbMMNewGame.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.newgame.gif"));
                pbMMExit.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.quit.gif"));
                pbMMCredits.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.credits.gif"));
                pbTop10.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.top10.gif"));
                pbOk.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.ok.gif"));
                pbHSBack.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.back.gif"));
                pbHelpBack.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.back.gif"));
                pbReset.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.reset.gif"));
                pbHelp.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.help.gif"));
                pbSound.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.on.gif"));
                pbIcon.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.twins.jpg"));
            }
            else {
                pbBackToMM.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.back.gif"));
                pbCreditsBack.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.back.gif"));
                pbMMNewGame.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.newgame.gif"));
                pbMMExit.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.quit.gif"));
                pbMMCredits.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.credits.gif"));
                pbTop10.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.top10.gif"));
                pbOk.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.ok.gif"));
                pbHSBack.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.back.gif"));
                pbHelpBack.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.back.gif"));
                pbReset.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.reset.gif"));
                pbHelp.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.help.gif"));
                pbSound.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.on.gif"));
                pbIcon.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.twins.jpg"));
            }
            labelAppTitle.Text = "LemurTwins v." + curAssembly.GetName().Version.ToString().Substring(0, 3);

            //sounds init
            SoundFlipCards = new Sound(curAssembly.GetManifestResourceStream("LemurTwins.sounds.click.wav"));
            // The flip and button sounds are separate Sound objects built from the same click.wav
            // resource.
            SoundButtonClick = new Sound(curAssembly.GetManifestResourceStream("LemurTwins.sounds.click.wav"));
            SoundWinner = new Sound(curAssembly.GetManifestResourceStream("LemurTwins.sounds.winner.wav"));

            //cards init
            int i, j;
            // The board is 6 by 4, so 24 cards and 12 pairs. Card_Click searches the same grid.
            for (i = 0; i < CardGame.ROW_TOTAL; i++) {
                for (j = 0; j < CardGame.COL_TOTAL; j++) {
                    // createPictureBox has to run first, because the next line reads the
                    // pictureBox it creates for this cell.
                    myGame.createPictureBox(i, j);
                    myGame.CardsArray[i, j].pictureBox.Click += new EventHandler(Card_Click);
                    // The cards are added after InitializeComponent added the panels, so they sit
                    // beneath them in z-order and any visible panel covers the board.
                    this.Controls.Add(myGame.CardsArray[i, j].pictureBox);
                }
            }
        }
        /// <summary>
        /// Instance field initializers run before the constructor body, so myGame already exists
        /// when the card loop uses it. The static curAssembly is ready even earlier.
        /// </summary>
        protected CardGame myGame = new CardGame();
        public static bool hiDpi = false;
        public static Assembly curAssembly = Assembly.GetExecutingAssembly();

        /// <summary>
        /// Ten-slot buffers passed to GetHighScoreList in GameWon and then back to SaveHighScore in
        /// Ok_Click. Slot 9 holds the entry that a new score must beat.
        /// </summary>
        private int[] highScoreValues = new int[10];
        private string[] highScorePlayers = new string[10];
        /// <summary>
        /// The default matches the name box's initial text. Ok_Click replaces it with whatever the
        /// box holds.
        /// </summary>
        private string highScoreNewPlayer = "Anonymous";
        protected TwinsNS.HighScoreClass highScores = new TwinsNS.HighScoreClass();

        private void Card_Click(object sender, System.EventArgs e) //on clicking card
        {
            // Linear search of the grid, comparing the sender with Equals. On a match, both loop
            // variables are pushed to their limits, so the inner loop and then the outer loop
            // stop.
            int i = -1, j = -1;
            for (int a = 0; a < CardGame.ROW_TOTAL; a++) {
                for (int b = 0; b < CardGame.COL_TOTAL; b++) {
                    if (sender.Equals(myGame.CardsArray[a, b].pictureBox)) {
                        i = a;
                        j = b;
                        a = CardGame.ROW_TOTAL;
                        b = CardGame.COL_TOTAL;
                    }
                }
            }
            // A sender that is not any card's picture box leaves i at -1 and is ignored.
            if (i == -1) return;

            // A cell that CardGame reports as locked ignores the click without playing the sound
            // or counting a move.
            if (myGame.isLocked(i, j)) {
                return;
            }
            SoundFlipCards.Play();
            // selectCards advances Turns and PairsLeft, which is why the label update and the win
            // check must come after it.
            myGame.selectCards(i, j);
            lblMoves.Text = myGame.Turns.ToString();
            if (myGame.PairsLeft == 0) {
                GameWon(myGame.Turns);
            }
        }
        private void GameWon(int TurnsMade) {
            // The time is read before finished is set. Later ticks then leave lblTime at "---".
            int time = myGame.calculateSpentTime();
            myGame.finished = true;
            SoundWinner.Play();
            mainTimer.Enabled = false;
            lblTime.Text = "---";
            lblMoves.Text = "---";
            panelStatus.Visible = false;

            // Integer division truncates the time before multiplying: 30 turns and a time of 47
            // give 30 * (47 / 5) = 30 * 9 = 270. Any time below 5 gives 0.
            highScoreNewValue = myGame.Turns * (time / 5);
            highScores.GetHighScoreList(highScorePlayers, highScoreValues);

            // Lower scores rank higher, so a new score qualifies only when strictly below the
            // tenth entry; a tie shows the plain win message. Hiding the bottom menu keeps
            // pbBackToMM out of reach while the name panel is open.
            if (highScoreNewValue < highScoreValues[9]) {
                panelWonRecord.Visible = true;
                input.Enabled = true;
                panelBottomMenu.Visible = false;
                return;
            }
            MessageBox.Show("You won!!!");
            input.Enabled = false;
        }
        private void Exit_Click(object sender, EventArgs e) {//exit
            SoundButtonClick.Play();
            Application.Exit();
        }
        private void NewGame_Click(object sender, EventArgs e) {			//"new game" button click
            SoundButtonClick.Play();
            panelMainMenu.Visible = false;
            GC.Collect();
            // The game is restarted before the timer is enabled, so the first tick reads the new
            // game's elapsed time.
            myGame.StartNewGame();
            panelStatus.Visible = true;
            panelBottomMenu.Visible = true;
            mainTimer.Enabled = true;
            lblMoves.Text = myGame.Turns.ToString();
        }
        /// <summary>
        /// Together with RecordName_LostFocus, this shows the on-screen keyboard only while the
        /// name box has focus.
        /// </summary>
        private void RecordName_GotFocus(object sender, EventArgs e) {			//enable input
            input.Enabled = true;
        }
        private void RecordName_LostFocus(object sender, EventArgs e) {			//disable input
            input.Enabled = false;
        }
        private void Ok_Click(object sender, EventArgs e) {	//"ok" button
            SoundButtonClick.Play();
            input.Enabled = false;
            // Whatever the box holds is used as the name, up to the box's MaxLength of 20
            // characters.
            highScoreNewPlayer = tbRecordName.Text;
            highScores.SaveHighScore(highScorePlayers, highScoreValues, highScoreNewPlayer, highScoreNewValue);
            // The list text is reread from highScores after saving, not built from the local
            // arrays.
            lbRecords.Text = highScores.GetHighScore();
            panelWonRecord.Visible = false;
            panelBottomMenu.Visible = false;
            panelHighScores.Visible = true;
        }
        private void HighScoresBack_Click(object sender, EventArgs e) {			//back from HighScores
            SoundButtonClick.Play();
            panelHighScores.Visible = false;
            panelMainMenu.Visible = true;
        }
        private void Reset_Click(object sender, EventArgs e) {			//reset highscores
            SoundButtonClick.Play();
            // Button2 (No) is the default, and any result other than Yes leaves the scores
            // untouched.
            if (MessageBox.Show("Reset highscores?", "Confirm", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).Equals(
                DialogResult.Yes)) {
                highScores.CreateNewFile();
                lbRecords.Text = highScores.GetHighScore();
            }
            input.Enabled = false;
        }
        private void MainTimer_Tick(object sender, EventArgs e) {			//timer
            // finished is set by GameWon and BackToMainMenu_Click, so a tick that fires after
            // either one leaves the "---" text in place.
            if (!myGame.finished) {
                lblTime.Text = myGame.calculateSpentTime().ToString();
            }
        }
        private void Top10_Click(object sender, EventArgs e) {			//topten
            SoundButtonClick.Play();
            // The list text is refreshed each time the Top-10 panel is opened from the menu.
            lbRecords.Text = highScores.GetHighScore();
            panelWonRecord.Visible = false;
            panelBottomMenu.Visible = false;
            panelHighScores.Visible = true;
            panelMainMenu.Visible = false;
        }
        private void BackToMainMenu_Click(object sender, EventArgs e) {			//back to main menu 
            SoundButtonClick.Play();
            // The timer is stopped and finished is set after reState, so the status labels stay at
            // "---" even if a tick is already queued.
            myGame.reState();
            mainTimer.Enabled = false;
            lblTime.Text = "---";
            lblMoves.Text = "---";
            myGame.finished = true;
            panelStatus.Visible = false;
            panelBottomMenu.Visible = false;
            panelMainMenu.Visible = true;
        }
        private void Sound_Click(object sender, EventArgs e) {			//sound
            // The old image is captured first because the assignment below drops the control's
            // reference to it, and it is disposed only after the new icon is drawn.
            Image oldImage = pbSound.Image;
            // Each click flips the static Sound.SoundEnabled flag and shows the opposite icon,
            // taken from the same image set the constructor chose via hiDpi.
            if (Sound.SoundEnabled) {
                if (hiDpi) {
                    pbSound.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.off.gif"));
                }
                else {
                    pbSound.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.off.gif"));
                }
                Sound.SoundEnabled = false;
            }
            else {
                if (hiDpi) {
                    pbSound.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_imgVGA.on.gif"));
                }
                else {
                    pbSound.Image = new Bitmap(curAssembly.GetManifestResourceStream("LemurTwins.sys_img.on.gif"));
                }
                Sound.SoundEnabled = true;
            }
            pbSound.Update();
            // The replaced icon is released once the new one is shown.
            oldImage.Dispose();
            SoundButtonClick.Play();
        }
        private void CreditsBack_Click(object sender, EventArgs e) {			//credits ok
            SoundButtonClick.Play();
            panelCredits.Visible = false;
            panelMainMenu.Visible = true;
        }
        private void Link_Click(object sender, EventArgs e) {
            // Starts a process running iexplore with the link label's text as its command line.
            // Every other argument is zero, null or false, and the return value is not checked.
            NativeMethods.CreateProcess("iexplore", linkLansalor.Text, IntPtr.Zero,
            IntPtr.Zero, false, 0, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
        }
        private void Credits_Click(object sender, EventArgs e) {			//credits
            SoundButtonClick.Play();
            panelMainMenu.Visible = false;
            panelCredits.Visible = true;
        }
        private void HelpBack_Click(object sender, EventArgs e) { //help back
            SoundButtonClick.Play();
            panelHelp.Visible = false;
            panelMainMenu.Visible = true;
        }
        private void Help_Click(object sender, EventArgs e) { //help
            SoundButtonClick.Play();
            panelMainMenu.Visible = false;
            panelHelp.Visible = true;
        }


        #region Windows Form Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit Dispose, not during
            // finalization. base.Dispose then releases the form and its child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameForm));
            this.pbBackToMM = new System.Windows.Forms.PictureBox();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.lblTimeTitle = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblMoves = new System.Windows.Forms.Label();
            this.lblMovesTitle = new System.Windows.Forms.Label();
            this.input = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panelWonRecord = new System.Windows.Forms.Panel();
            this.pbOk = new System.Windows.Forms.PictureBox();
            this.tbRecordName = new System.Windows.Forms.TextBox();
            this.labelEnterName = new System.Windows.Forms.Label();
            this.labelWonRecord = new System.Windows.Forms.Label();
            this.panelBottomMenu = new System.Windows.Forms.Panel();
            this.panelHighScores = new System.Windows.Forms.Panel();
            this.lbRecords = new System.Windows.Forms.Label();
            this.pbReset = new System.Windows.Forms.PictureBox();
            this.pbHSBack = new System.Windows.Forms.PictureBox();
            this.lblHighScores = new System.Windows.Forms.Label();
            this.mainTimer = new System.Windows.Forms.Timer();
            this.labelAppTitle = new System.Windows.Forms.Label();
            this.panelMainMenu = new System.Windows.Forms.Panel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.pbSound = new System.Windows.Forms.PictureBox();
            this.labelSound = new System.Windows.Forms.Label();
            this.pbTop10 = new System.Windows.Forms.PictureBox();
            this.pbMMExit = new System.Windows.Forms.PictureBox();
            this.pbMMCredits = new System.Windows.Forms.PictureBox();
            this.pbMMNewGame = new System.Windows.Forms.PictureBox();
            this.panelCredits = new System.Windows.Forms.Panel();
            this.labelDescription2 = new System.Windows.Forms.Label();
            this.linkLansalor = new System.Windows.Forms.LinkLabel();
            this.labelVisitSite = new System.Windows.Forms.Label();
            this.labelTeam = new System.Windows.Forms.Label();
            this.labelRallelor = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelEvvovo = new System.Windows.Forms.Label();
            this.labelBrirera = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.pbCreditsBack = new System.Windows.Forms.PictureBox();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.pbHelpBack = new System.Windows.Forms.PictureBox();
            this.labelHelp6 = new System.Windows.Forms.Label();
            this.labelHelp5 = new System.Windows.Forms.Label();
            this.labelHelp4 = new System.Windows.Forms.Label();
            this.labelHelp3 = new System.Windows.Forms.Label();
            this.labelHelp2 = new System.Windows.Forms.Label();
            this.labelHelp1 = new System.Windows.Forms.Label();
            this.labelDonations = new System.Windows.Forms.Label();
            this.labelDonationsText = new System.Windows.Forms.Label();
            this.panelStatus.SuspendLayout();
            this.panelWonRecord.SuspendLayout();
            this.panelBottomMenu.SuspendLayout();
            this.panelHighScores.SuspendLayout();
            this.panelMainMenu.SuspendLayout();
            this.panelCredits.SuspendLayout();
            this.panelHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbBackToMM
            // 
            this.pbBackToMM.Location = new System.Drawing.Point(3, 6);
            this.pbBackToMM.Name = "pbBackToMM";
            this.pbBackToMM.Size = new System.Drawing.Size(64, 21);
            this.pbBackToMM.Click += new System.EventHandler(this.BackToMainMenu_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.SystemColors.Info;
            this.panelStatus.Controls.Add(this.lblTimeTitle);
            this.panelStatus.Controls.Add(this.lblTime);
            this.panelStatus.Controls.Add(this.lblMoves);
            this.panelStatus.Controls.Add(this.lblMovesTitle);
            this.panelStatus.Location = new System.Drawing.Point(3, 3);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(234, 19);
            this.panelStatus.Visible = false;
            // 
            // lblTimeTitle
            // 
            this.lblTimeTitle.Location = new System.Drawing.Point(150, 2);
            this.lblTimeTitle.Name = "lblTimeTitle";
            this.lblTimeTitle.Size = new System.Drawing.Size(44, 15);
            this.lblTimeTitle.Text = "Time:";
            // 
            // lblTime
            // 
            this.lblTime.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
            this.lblTime.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTime.Location = new System.Drawing.Point(193, 2);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(38, 15);
            this.lblTime.Text = "---";
            // 
            // lblMoves
            // 
            this.lblMoves.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
            this.lblMoves.Location = new System.Drawing.Point(48, 2);
            this.lblMoves.Name = "lblMoves";
            this.lblMoves.Size = new System.Drawing.Size(38, 15);
            this.lblMoves.Text = "---";
            // 
            // lblMovesTitle
            // 
            this.lblMovesTitle.Location = new System.Drawing.Point(3, 2);
            this.lblMovesTitle.Name = "lblMovesTitle";
            this.lblMovesTitle.Size = new System.Drawing.Size(44, 15);
            this.lblMovesTitle.Text = "Moves:";
            // 
            // panelWonRecord
            // 
            this.panelWonRecord.BackColor = System.Drawing.Color.MintCream;
            this.panelWonRecord.Controls.Add(this.pbOk);
            this.panelWonRecord.Controls.Add(this.tbRecordName);
            this.panelWonRecord.Controls.Add(this.labelEnterName);
            this.panelWonRecord.Controls.Add(this.labelWonRecord);
            this.panelWonRecord.Location = new System.Drawing.Point(20, 32);
            this.panelWonRecord.Name = "panelWonRecord";
            this.panelWonRecord.Size = new System.Drawing.Size(203, 166);
            this.panelWonRecord.Visible = false;
            // 
            // pbOk
            // 
            this.pbOk.Location = new System.Drawing.Point(69, 101);
            this.pbOk.Name = "pbOk";
            this.pbOk.Size = new System.Drawing.Size(64, 21);
            this.pbOk.Click += new System.EventHandler(this.Ok_Click);
            // 
            // tbRecordName
            // 
            this.tbRecordName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbRecordName.Location = new System.Drawing.Point(13, 48);
            this.tbRecordName.MaxLength = 20;
            this.tbRecordName.Name = "tbRecordName";
            this.tbRecordName.Size = new System.Drawing.Size(177, 21);
            this.tbRecordName.TabIndex = 2;
            this.tbRecordName.Text = "Anonymous";
            this.tbRecordName.WordWrap = false;
            this.tbRecordName.LostFocus += new System.EventHandler(this.RecordName_LostFocus);
            this.tbRecordName.GotFocus += new System.EventHandler(this.RecordName_GotFocus);
            // 
            // labelEnterName
            // 
            this.labelEnterName.Location = new System.Drawing.Point(31, 25);
            this.labelEnterName.Name = "labelEnterName";
            this.labelEnterName.Size = new System.Drawing.Size(146, 20);
            this.labelEnterName.Text = "Please, enter your name";
            // 
            // labelWonRecord
            // 
            this.labelWonRecord.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelWonRecord.ForeColor = System.Drawing.Color.Firebrick;
            this.labelWonRecord.Location = new System.Drawing.Point(40, 5);
            this.labelWonRecord.Name = "labelWonRecord";
            this.labelWonRecord.Size = new System.Drawing.Size(121, 20);
            this.labelWonRecord.Text = "Congratulations!";
            // 
            // panelBottomMenu
            // 
            this.panelBottomMenu.Controls.Add(this.pbBackToMM);
            this.panelBottomMenu.Location = new System.Drawing.Point(0, 258);
            this.panelBottomMenu.Name = "panelBottomMenu";
            this.panelBottomMenu.Size = new System.Drawing.Size(240, 32);
            this.panelBottomMenu.Visible = false;
            // 
            // panelHighScores
            // 
            this.panelHighScores.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panelHighScores.Controls.Add(this.lbRecords);
            this.panelHighScores.Controls.Add(this.pbReset);
            this.panelHighScores.Controls.Add(this.pbHSBack);
            this.panelHighScores.Controls.Add(this.lblHighScores);
            this.panelHighScores.Location = new System.Drawing.Point(20, 23);
            this.panelHighScores.Name = "panelHighScores";
            this.panelHighScores.Size = new System.Drawing.Size(203, 253);
            this.panelHighScores.Visible = false;
            // 
            // lbRecords
            // 
            this.lbRecords.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbRecords.ForeColor = System.Drawing.Color.White;
            this.lbRecords.Location = new System.Drawing.Point(13, 40);
            this.lbRecords.Name = "lbRecords";
            this.lbRecords.Size = new System.Drawing.Size(177, 183);
            // 
            // pbReset
            // 
            this.pbReset.Location = new System.Drawing.Point(13, 226);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new System.Drawing.Size(64, 21);
            this.pbReset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // pbHSBack
            // 
            this.pbHSBack.Location = new System.Drawing.Point(126, 226);
            this.pbHSBack.Name = "pbHSBack";
            this.pbHSBack.Size = new System.Drawing.Size(64, 21);
            this.pbHSBack.Click += new System.EventHandler(this.HighScoresBack_Click);
            // 
            // lblHighScores
            // 
            this.lblHighScores.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblHighScores.ForeColor = System.Drawing.Color.White;
            this.lblHighScores.Location = new System.Drawing.Point(54, 5);
            this.lblHighScores.Name = "lblHighScores";
            this.lblHighScores.Size = new System.Drawing.Size(95, 20);
            this.lblHighScores.Text = "Top-10";
            this.lblHighScores.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // mainTimer
            // 
            this.mainTimer.Interval = 500;
            this.mainTimer.Tick += new System.EventHandler(this.MainTimer_Tick);
            // 
            // labelAppTitle
            // 
            this.labelAppTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelAppTitle.Location = new System.Drawing.Point(3, 3);
            this.labelAppTitle.Name = "labelAppTitle";
            this.labelAppTitle.Size = new System.Drawing.Size(150, 20);
            // 
            // panelMainMenu
            // 
            this.panelMainMenu.BackColor = System.Drawing.Color.White;
            this.panelMainMenu.Controls.Add(this.pbHelp);
            this.panelMainMenu.Controls.Add(this.pbSound);
            this.panelMainMenu.Controls.Add(this.labelSound);
            this.panelMainMenu.Controls.Add(this.pbTop10);
            this.panelMainMenu.Controls.Add(this.pbMMExit);
            this.panelMainMenu.Controls.Add(this.pbMMCredits);
            this.panelMainMenu.Controls.Add(this.pbMMNewGame);
            this.panelMainMenu.Location = new System.Drawing.Point(20, 23);
            this.panelMainMenu.Name = "panelMainMenu";
            this.panelMainMenu.Size = new System.Drawing.Size(203, 253);
            // 
            // pbHelp
            // 
            this.pbHelp.Location = new System.Drawing.Point(69, 151);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(64, 21);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbHelp.Click += new System.EventHandler(this.Help_Click);
            // 
            // pbSound
            // 
            this.pbSound.Location = new System.Drawing.Point(160, 226);
            this.pbSound.Name = "pbSound";
            this.pbSound.Size = new System.Drawing.Size(32, 21);
            this.pbSound.Click += new System.EventHandler(this.Sound_Click);
            // 
            // labelSound
            // 
            this.labelSound.Location = new System.Drawing.Point(115, 230);
            this.labelSound.Name = "labelSound";
            this.labelSound.Size = new System.Drawing.Size(46, 16);
            this.labelSound.Text = "Sound:";
            // 
            // pbTop10
            // 
            this.pbTop10.Location = new System.Drawing.Point(69, 88);
            this.pbTop10.Name = "pbTop10";
            this.pbTop10.Size = new System.Drawing.Size(64, 21);
            this.pbTop10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTop10.Click += new System.EventHandler(this.Top10_Click);
            // 
            // pbMMExit
            // 
            this.pbMMExit.Location = new System.Drawing.Point(69, 181);
            this.pbMMExit.Name = "pbMMExit";
            this.pbMMExit.Size = new System.Drawing.Size(64, 21);
            this.pbMMExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMMExit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // pbMMCredits
            // 
            this.pbMMCredits.Location = new System.Drawing.Point(69, 119);
            this.pbMMCredits.Name = "pbMMCredits";
            this.pbMMCredits.Size = new System.Drawing.Size(64, 21);
            this.pbMMCredits.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMMCredits.Click += new System.EventHandler(this.Credits_Click);
            // 
            // pbMMNewGame
            // 
            this.pbMMNewGame.Location = new System.Drawing.Point(69, 57);
            this.pbMMNewGame.Name = "pbMMNewGame";
            this.pbMMNewGame.Size = new System.Drawing.Size(64, 21);
            this.pbMMNewGame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMMNewGame.Click += new System.EventHandler(this.NewGame_Click);
            // 
            // panelCredits
            // 
            this.panelCredits.Controls.Add(this.labelDonationsText);
            this.panelCredits.Controls.Add(this.labelDonations);
            this.panelCredits.Controls.Add(this.labelDescription2);
            this.panelCredits.Controls.Add(this.linkLansalor);
            this.panelCredits.Controls.Add(this.labelVisitSite);
            this.panelCredits.Controls.Add(this.labelTeam);
            this.panelCredits.Controls.Add(this.labelRallelor);
            this.panelCredits.Controls.Add(this.labelMax);
            this.panelCredits.Controls.Add(this.labelEvvovo);
            this.panelCredits.Controls.Add(this.labelBrirera);
            this.panelCredits.Controls.Add(this.labelDescription);
            this.panelCredits.Controls.Add(this.labelCopyright);
            this.panelCredits.Controls.Add(this.pbIcon);
            this.panelCredits.Controls.Add(this.pbCreditsBack);
            this.panelCredits.Location = new System.Drawing.Point(20, 23);
            this.panelCredits.Name = "panelCredits";
            this.panelCredits.Size = new System.Drawing.Size(200, 248);
            this.panelCredits.Visible = false;
            // 
            // labelDescription2
            // 
            this.labelDescription2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labelDescription2.Location = new System.Drawing.Point(54, 24);
            this.labelDescription2.Name = "labelDescription2";
            this.labelDescription2.Size = new System.Drawing.Size(123, 16);
            this.labelDescription2.Text = "\"LemurTwins\"";
            // 
            // linkLansalor
            // 
            this.linkLansalor.Location = new System.Drawing.Point(2, 152);
            this.linkLansalor.Name = "linkLansalor";
            this.linkLansalor.Size = new System.Drawing.Size(136, 20);
            this.linkLansalor.TabIndex = 19;
            this.linkLansalor.Text = "http://games.example";
            this.linkLansalor.Click += new System.EventHandler(this.Link_Click);
            // 
            // labelVisitSite
            // 
            this.labelVisitSite.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelVisitSite.Location = new System.Drawing.Point(2, 137);
            this.labelVisitSite.Name = "labelVisitSite";
            this.labelVisitSite.Size = new System.Drawing.Size(184, 15);
            this.labelVisitSite.Text = "Visit our site:";
            // 
            // labelTeam
            // 
            this.labelTeam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTeam.Location = new System.Drawing.Point(2, 60);
            this.labelTeam.Name = "labelTeam";
            this.labelTeam.Size = new System.Drawing.Size(184, 15);
            this.labelTeam.Text = "Pine Studio team:";
            // 
            // labelRallelor
            // 
            this.labelRallelor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelRallelor.Location = new System.Drawing.Point(2, 116);
            this.labelRallelor.Name = "labelRallelor";
            this.labelRallelor.Size = new System.Drawing.Size(186, 14);
            this.labelRallelor.Text = "   Alex \"Falcon\"  Morgan";
            // 
            // labelMax
            // 
            this.labelMax.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelMax.Location = new System.Drawing.Point(2, 102);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(186, 14);
            this.labelMax.Text = "   Sam \"Ranger\" Hill";
            // 
            // labelEvvovo
            // 
            this.labelEvvovo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelEvvovo.Location = new System.Drawing.Point(2, 88);
            this.labelEvvovo.Name = "labelEvvovo";
            this.labelEvvovo.Size = new System.Drawing.Size(186, 14);
            this.labelEvvovo.Text = "   Chris \"Nomad\" Baker";
            // 
            // labelBrirera
            // 
            this.labelBrirera.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelBrirera.Location = new System.Drawing.Point(2, 73);
            this.labelBrirera.Name = "labelBrirera";
            this.labelBrirera.Size = new System.Drawing.Size(186, 14);
            this.labelBrirera.Text = "   Pat \"Captain\" Reed";
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.labelDescription.Location = new System.Drawing.Point(54, 8);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(123, 18);
            this.labelDescription.Text = "Memory game";
            // 
            // labelCopyright
            // 
            this.labelCopyright.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelCopyright.Location = new System.Drawing.Point(53, 40);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(132, 14);
            this.labelCopyright.Text = "(c) Pine Studio 2008";
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new System.Drawing.Point(3, 7);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(48, 48);
            // 
            // pbCreditsBack
            // 
            this.pbCreditsBack.Location = new System.Drawing.Point(3, 221);
            this.pbCreditsBack.Name = "pbCreditsBack";
            this.pbCreditsBack.Size = new System.Drawing.Size(64, 21);
            this.pbCreditsBack.Click += new System.EventHandler(this.CreditsBack_Click);
            // 
            // panelHelp
            // 
            this.panelHelp.Controls.Add(this.pbHelpBack);
            this.panelHelp.Controls.Add(this.labelHelp6);
            this.panelHelp.Controls.Add(this.labelHelp5);
            this.panelHelp.Controls.Add(this.labelHelp4);
            this.panelHelp.Controls.Add(this.labelHelp3);
            this.panelHelp.Controls.Add(this.labelHelp2);
            this.panelHelp.Controls.Add(this.labelHelp1);
            this.panelHelp.Location = new System.Drawing.Point(15, 23);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(210, 248);
            this.panelHelp.Visible = false;
            // 
            // pbHelpBack
            // 
            this.pbHelpBack.Location = new System.Drawing.Point(5, 221);
            this.pbHelpBack.Name = "pbHelpBack";
            this.pbHelpBack.Size = new System.Drawing.Size(64, 21);
            this.pbHelpBack.Click += new System.EventHandler(this.HelpBack_Click);
            // 
            // labelHelp6
            // 
            this.labelHelp6.Location = new System.Drawing.Point(11, 188);
            this.labelHelp6.Name = "labelHelp6";
            this.labelHelp6.Size = new System.Drawing.Size(198, 30);
            this.labelHelp6.Text = "Score = (Turns * Time) / 5\r\nThe less you score, the better.";
            // 
            // labelHelp5
            // 
            this.labelHelp5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelHelp5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelHelp5.Location = new System.Drawing.Point(3, 172);
            this.labelHelp5.Name = "labelHelp5";
            this.labelHelp5.Size = new System.Drawing.Size(50, 20);
            this.labelHelp5.Text = "Score:";
            // 
            // labelHelp4
            // 
            this.labelHelp4.Location = new System.Drawing.Point(11, 56);
            this.labelHelp4.Name = "labelHelp4";
            this.labelHelp4.Size = new System.Drawing.Size(198, 122);
			this.labelHelp4.Text = resources.GetString("labelHelp4.Text");
			// 
			// labelHelp3
			// 
			this.labelHelp3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelHelp3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.labelHelp3.Location = new System.Drawing.Point(3, 40);
			this.labelHelp3.Name = "labelHelp3";
			this.labelHelp3.Size = new System.Drawing.Size(91, 20);
			this.labelHelp3.Text = "How to play:";
            // 
            // labelHelp2
            // 
            this.labelHelp2.Location = new System.Drawing.Point(11, 20);
            this.labelHelp2.Name = "labelHelp2";
            this.labelHelp2.Size = new System.Drawing.Size(198, 20);
            this.labelHelp2.Text = "Find all the matching pairs of cards";
            // 
            // labelHelp1
            // 
            this.labelHelp1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelHelp1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelHelp1.Location = new System.Drawing.Point(3, 4);
            this.labelHelp1.Name = "labelHelp1";
            this.labelHelp1.Size = new System.Drawing.Size(50, 20);
            this.labelHelp1.Text = "Object:";
            // 
            // labelDonations
            // 
            this.labelDonations.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelDonations.Location = new System.Drawing.Point(6, 173);
            this.labelDonations.Name = "labelDonations";
            this.labelDonations.Size = new System.Drawing.Size(184, 15);
            this.labelDonations.Text = "Donations:";
            // 
            // labelDonationsText
            // 
            this.labelDonationsText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDonationsText.Location = new System.Drawing.Point(6, 187);
            this.labelDonationsText.Name = "labelDonationsText";
            this.labelDonationsText.Size = new System.Drawing.Size(186, 31);
            this.labelDonationsText.Text = "We accept PayPal and WebMoney.\r\nVisit our site for details.";
            // 
            // GameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.panelCredits);
            this.Controls.Add(this.panelMainMenu);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.labelAppTitle);
            this.Controls.Add(this.panelHighScores);
            this.Controls.Add(this.panelBottomMenu);
            this.Controls.Add(this.panelWonRecord);
            this.Controls.Add(this.panelHelp);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "GameForm";
            this.Text = "LemurTwins";
            this.panelStatus.ResumeLayout(false);
            this.panelWonRecord.ResumeLayout(false);
            this.panelBottomMenu.ResumeLayout(false);
            this.panelHighScores.ResumeLayout(false);
            this.panelMainMenu.ResumeLayout(false);
            this.panelCredits.ResumeLayout(false);
            this.panelHelp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
