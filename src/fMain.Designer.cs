namespace chess_client
{
    partial class fMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.label1 = new System.Windows.Forms.Label();
            this.tAddress = new System.Windows.Forms.TextBox();
            this.nPort = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.pLogon = new System.Windows.Forms.Panel();
            this.bConnect = new System.Windows.Forms.Button();
            this.tPass = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tLogin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pProto = new System.Windows.Forms.Panel();
            this.tProtoHistory = new System.Windows.Forms.ListBox();
            this.bSend = new System.Windows.Forms.Button();
            this.tSend = new System.Windows.Forms.TextBox();
            this.scGame = new System.Windows.Forms.SplitContainer();
            this.pBoard = new System.Windows.Forms.PictureBox();
            this.gGameInfo = new System.Windows.Forms.GroupBox();
            this.lColor = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lTurn = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lOpponent = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.bDisconnect = new System.Windows.Forms.Button();
            this.cRoom = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.bwRecv = new System.ComponentModel.BackgroundWorker();
            this.mMain = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mCreateAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.mDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nPort)).BeginInit();
            this.pLogon.SuspendLayout();
            this.pProto.SuspendLayout();
            this.scGame.Panel1.SuspendLayout();
            this.scGame.Panel2.SuspendLayout();
            this.scGame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoard)).BeginInit();
            this.gGameInfo.SuspendLayout();
            this.mMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adres serwera:";
            // 
            // tAddress
            // 
            this.tAddress.Location = new System.Drawing.Point(92, 8);
            this.tAddress.MaxLength = 15;
            this.tAddress.Name = "tAddress";
            this.tAddress.Size = new System.Drawing.Size(71, 20);
            this.tAddress.TabIndex = 1;
            this.tAddress.Text = "192.168.0.4";
            this.tAddress.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tAddress_PreviewKeyDown);
            // 
            // nPort
            // 
            this.nPort.Location = new System.Drawing.Point(204, 9);
            this.nPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nPort.Name = "nPort";
            this.nPort.Size = new System.Drawing.Size(51, 20);
            this.nPort.TabIndex = 2;
            this.nPort.Value = new decimal(new int[] {
            1299,
            0,
            0,
            0});
            this.nPort.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tAddress_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Port:";
            // 
            // pLogon
            // 
            this.pLogon.Controls.Add(this.bConnect);
            this.pLogon.Controls.Add(this.tPass);
            this.pLogon.Controls.Add(this.label4);
            this.pLogon.Controls.Add(this.tLogin);
            this.pLogon.Controls.Add(this.label3);
            this.pLogon.Controls.Add(this.label1);
            this.pLogon.Controls.Add(this.nPort);
            this.pLogon.Controls.Add(this.label2);
            this.pLogon.Controls.Add(this.tAddress);
            this.pLogon.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLogon.Location = new System.Drawing.Point(0, 24);
            this.pLogon.Name = "pLogon";
            this.pLogon.Size = new System.Drawing.Size(671, 37);
            this.pLogon.TabIndex = 4;
            // 
            // bConnect
            // 
            this.bConnect.Location = new System.Drawing.Point(586, 6);
            this.bConnect.Name = "bConnect";
            this.bConnect.Size = new System.Drawing.Size(75, 23);
            this.bConnect.TabIndex = 8;
            this.bConnect.Text = "Połącz";
            this.bConnect.UseVisualStyleBackColor = true;
            this.bConnect.Click += new System.EventHandler(this.bConnect_Click);
            // 
            // tPass
            // 
            this.tPass.Location = new System.Drawing.Point(464, 8);
            this.tPass.Name = "tPass";
            this.tPass.Size = new System.Drawing.Size(110, 20);
            this.tPass.TabIndex = 7;
            this.tPass.UseSystemPasswordChar = true;
            this.tPass.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tAddress_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(419, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Hasło:";
            // 
            // tLogin
            // 
            this.tLogin.Location = new System.Drawing.Point(303, 8);
            this.tLogin.Name = "tLogin";
            this.tLogin.Size = new System.Drawing.Size(110, 20);
            this.tLogin.TabIndex = 5;
            this.tLogin.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tAddress_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(261, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Login:";
            // 
            // pProto
            // 
            this.pProto.Controls.Add(this.tProtoHistory);
            this.pProto.Controls.Add(this.bSend);
            this.pProto.Controls.Add(this.tSend);
            this.pProto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pProto.Enabled = false;
            this.pProto.Location = new System.Drawing.Point(0, 421);
            this.pProto.Name = "pProto";
            this.pProto.Size = new System.Drawing.Size(671, 146);
            this.pProto.TabIndex = 5;
            // 
            // tProtoHistory
            // 
            this.tProtoHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tProtoHistory.FormattingEnabled = true;
            this.tProtoHistory.Location = new System.Drawing.Point(12, 32);
            this.tProtoHistory.Name = "tProtoHistory";
            this.tProtoHistory.Size = new System.Drawing.Size(647, 108);
            this.tProtoHistory.TabIndex = 2;
            // 
            // bSend
            // 
            this.bSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSend.Location = new System.Drawing.Point(584, 3);
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size(75, 23);
            this.bSend.TabIndex = 1;
            this.bSend.Text = "Wyślij";
            this.bSend.UseVisualStyleBackColor = true;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // tSend
            // 
            this.tSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tSend.Location = new System.Drawing.Point(12, 6);
            this.tSend.Name = "tSend";
            this.tSend.Size = new System.Drawing.Size(566, 20);
            this.tSend.TabIndex = 0;
            this.tSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tSend_KeyDown);
            // 
            // scGame
            // 
            this.scGame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGame.Enabled = false;
            this.scGame.IsSplitterFixed = true;
            this.scGame.Location = new System.Drawing.Point(0, 61);
            this.scGame.Name = "scGame";
            // 
            // scGame.Panel1
            // 
            this.scGame.Panel1.Controls.Add(this.pBoard);
            // 
            // scGame.Panel2
            // 
            this.scGame.Panel2.Controls.Add(this.gGameInfo);
            this.scGame.Panel2.Controls.Add(this.bDisconnect);
            this.scGame.Panel2.Controls.Add(this.cRoom);
            this.scGame.Panel2.Controls.Add(this.label9);
            this.scGame.Size = new System.Drawing.Size(671, 360);
            this.scGame.SplitterDistance = 360;
            this.scGame.TabIndex = 6;
            // 
            // pBoard
            // 
            this.pBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBoard.Location = new System.Drawing.Point(0, 0);
            this.pBoard.Name = "pBoard";
            this.pBoard.Size = new System.Drawing.Size(360, 360);
            this.pBoard.TabIndex = 0;
            this.pBoard.TabStop = false;
            this.pBoard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pBoard_MouseClick);
            // 
            // gGameInfo
            // 
            this.gGameInfo.Controls.Add(this.lColor);
            this.gGameInfo.Controls.Add(this.label7);
            this.gGameInfo.Controls.Add(this.lTurn);
            this.gGameInfo.Controls.Add(this.label6);
            this.gGameInfo.Controls.Add(this.lOpponent);
            this.gGameInfo.Controls.Add(this.label5);
            this.gGameInfo.Location = new System.Drawing.Point(17, 38);
            this.gGameInfo.Name = "gGameInfo";
            this.gGameInfo.Size = new System.Drawing.Size(278, 72);
            this.gGameInfo.TabIndex = 11;
            this.gGameInfo.TabStop = false;
            this.gGameInfo.Text = "Informacje o grze";
            // 
            // lColor
            // 
            this.lColor.AutoSize = true;
            this.lColor.Location = new System.Drawing.Point(99, 33);
            this.lColor.Name = "lColor";
            this.lColor.Size = new System.Drawing.Size(30, 13);
            this.lColor.TabIndex = 11;
            this.lColor.Text = "biały";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Twój kolor:";
            // 
            // lTurn
            // 
            this.lTurn.AutoSize = true;
            this.lTurn.Location = new System.Drawing.Point(99, 50);
            this.lTurn.Name = "lTurn";
            this.lTurn.Size = new System.Drawing.Size(79, 13);
            this.lTurn.TabIndex = 9;
            this.lTurn.Text = "twój przeciwnik";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Ruch wykonuje:";
            // 
            // lOpponent
            // 
            this.lOpponent.AutoSize = true;
            this.lOpponent.Location = new System.Drawing.Point(99, 16);
            this.lOpponent.Name = "lOpponent";
            this.lOpponent.Size = new System.Drawing.Size(87, 13);
            this.lOpponent.TabIndex = 7;
            this.lOpponent.Text = "brak przeciwnika";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Przeciwnik:";
            // 
            // bDisconnect
            // 
            this.bDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDisconnect.Location = new System.Drawing.Point(222, 9);
            this.bDisconnect.Name = "bDisconnect";
            this.bDisconnect.Size = new System.Drawing.Size(75, 23);
            this.bDisconnect.TabIndex = 10;
            this.bDisconnect.Text = "Rozłącz";
            this.bDisconnect.UseVisualStyleBackColor = true;
            this.bDisconnect.Click += new System.EventHandler(this.bDisconnect_Click);
            // 
            // cRoom
            // 
            this.cRoom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cRoom.FormattingEnabled = true;
            this.cRoom.Items.AddRange(new object[] {
            "<Nie wybrano>"});
            this.cRoom.Location = new System.Drawing.Point(102, 11);
            this.cRoom.Name = "cRoom";
            this.cRoom.Size = new System.Drawing.Size(114, 21);
            this.cRoom.TabIndex = 9;
            this.cRoom.SelectionChangeCommitted += new System.EventHandler(this.cRoom_SelectionChangeCommitted);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Aktualny pokój:";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "black_bishop.png");
            this.images.Images.SetKeyName(1, "black_king.png");
            this.images.Images.SetKeyName(2, "black_knight.png");
            this.images.Images.SetKeyName(3, "black_pawn.png");
            this.images.Images.SetKeyName(4, "black_queen.png");
            this.images.Images.SetKeyName(5, "black_rook.png");
            this.images.Images.SetKeyName(6, "white_bishop.png");
            this.images.Images.SetKeyName(7, "white_king.png");
            this.images.Images.SetKeyName(8, "white_knight.png");
            this.images.Images.SetKeyName(9, "white_pawn.png");
            this.images.Images.SetKeyName(10, "white_queen.png");
            this.images.Images.SetKeyName(11, "white_rook.png");
            // 
            // bwRecv
            // 
            this.bwRecv.WorkerSupportsCancellation = true;
            this.bwRecv.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRecv_DoWork);
            // 
            // mMain
            // 
            this.mMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mHelp});
            this.mMain.Location = new System.Drawing.Point(0, 0);
            this.mMain.Name = "mMain";
            this.mMain.Size = new System.Drawing.Size(671, 24);
            this.mMain.TabIndex = 7;
            this.mMain.Text = "menuStrip1";
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCreateAccount,
            this.mDebug});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(34, 20);
            this.mFile.Text = "&Plik";
            // 
            // mCreateAccount
            // 
            this.mCreateAccount.Name = "mCreateAccount";
            this.mCreateAccount.Size = new System.Drawing.Size(174, 22);
            this.mCreateAccount.Text = "Utwórz konto";
            this.mCreateAccount.Click += new System.EventHandler(this.mCreateAccount_Click);
            // 
            // mDebug
            // 
            this.mDebug.Checked = true;
            this.mDebug.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mDebug.Name = "mDebug";
            this.mDebug.Size = new System.Drawing.Size(174, 22);
            this.mDebug.Text = "Tryb debugowania";
            this.mDebug.Click += new System.EventHandler(this.mDebug_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOpenHelp,
            this.mAbout});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(50, 20);
            this.mHelp.Text = "Pomo&c";
            // 
            // mOpenHelp
            // 
            this.mOpenHelp.Name = "mOpenHelp";
            this.mOpenHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mOpenHelp.Size = new System.Drawing.Size(172, 22);
            this.mOpenHelp.Text = "Dokumentacja";
            this.mOpenHelp.Click += new System.EventHandler(this.mOpenHelp_Click);
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(172, 22);
            this.mAbout.Text = "O programie";
            this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
            // 
            // tRefresh
            // 
            this.tRefresh.Interval = 5000;
            this.tRefresh.Tick += new System.EventHandler(this.tRefresh_Tick);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 567);
            this.Controls.Add(this.scGame);
            this.Controls.Add(this.pProto);
            this.Controls.Add(this.pLogon);
            this.Controls.Add(this.mMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mMain;
            this.MaximizeBox = false;
            this.Name = "fMain";
            this.Text = "Szachy";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nPort)).EndInit();
            this.pLogon.ResumeLayout(false);
            this.pLogon.PerformLayout();
            this.pProto.ResumeLayout(false);
            this.pProto.PerformLayout();
            this.scGame.Panel1.ResumeLayout(false);
            this.scGame.Panel2.ResumeLayout(false);
            this.scGame.Panel2.PerformLayout();
            this.scGame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoard)).EndInit();
            this.gGameInfo.ResumeLayout(false);
            this.gGameInfo.PerformLayout();
            this.mMain.ResumeLayout(false);
            this.mMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tAddress;
        private System.Windows.Forms.NumericUpDown nPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pLogon;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tLogin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tPass;
        private System.Windows.Forms.Button bConnect;
        private System.Windows.Forms.Panel pProto;
        private System.Windows.Forms.SplitContainer scGame;
        private System.Windows.Forms.Button bSend;
        private System.Windows.Forms.TextBox tSend;
        private System.Windows.Forms.ListBox tProtoHistory;
        private System.Windows.Forms.PictureBox pBoard;
        private System.Windows.Forms.ImageList images;
        private System.Windows.Forms.ComboBox cRoom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bDisconnect;
        private System.ComponentModel.BackgroundWorker bwRecv;
        private System.Windows.Forms.MenuStrip mMain;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mCreateAccount;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mOpenHelp;
        private System.Windows.Forms.ToolStripMenuItem mAbout;
        private System.Windows.Forms.GroupBox gGameInfo;
        private System.Windows.Forms.Label lColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lTurn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lOpponent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem mDebug;
        private System.Windows.Forms.Timer tRefresh;
    }
}
