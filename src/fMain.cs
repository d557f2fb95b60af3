/*
 * Runs a chess game client over an SSLClient connection that exchanges single-line text commands
 * with a server. A login or account creation first reads one reply on the UI thread. After that,
 * the bwRecv worker is the only reader: it blocks on each reply and runs its handler on the UI
 * thread, which updates the room list, opponent, turn, colour and map. The board image is rebuilt
 * by drawMap from the map array on top of a pre-rendered empty board. Clicks on the board pick a
 * source square and a target square, then send a MOVE. While connected, tRefresh re-requests the
 * room list every 5 seconds, and the worker's exit switches the panels back to the logon state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace chess_client
{
    public partial class fMain : Form
    {
        // odświeżanie obrazu planszy odbywa się wyłącznie przez tworzenie nowej instancji Bitmapy, nigdy przez modyfikację istniejącej -
        // znacząco upraszcza to implementację programu kosztem minimalnego wzrostu zapotrzebowania na zasoby

        Bitmap emptyBoard; // plansza do szachów bez pionków
        /// <summary>
        /// Holds the last image built by drawMap. Selection circles are drawn on copies of it, so
        /// this bitmap itself never carries them and can be shown again to clear a selection.
        /// </summary>
        Bitmap board; // plansza z wyświetlonymi pionkami

        /// <summary>
        /// Created once in fMain_Load and reused for every connection. The UI thread writes to it
        /// and connects it, while the worker thread reads from it.
        /// </summary>
        SSLClient client;

        int curRoom; // numer pokoju jeżeli w nim przebywamo lub -1 jeżeli nie wybrany żaden pokój
        /// <summary>
        /// Indexed as map[column, rank], with column 0 = A and rank 0 = 1. Values above 10 are
        /// black and 1 to 6 are white, and the click logic relies on 10 as the dividing line.
        /// </summary>
        byte[,] map; // aktualny stan mapy; 1 - biały pionek; 2 - biała wieża; 3 - biały skoczek; 4 - biały goniec; 5 - biały król; 6 - biała królowa; 11-16 - analogicznie czarne pionki
        bool myTurn; // kolejka ruchu
        /// <summary>
        /// true means black, as set by the COLOR handler.
        /// </summary>
        bool myColor; // kolor, którym grasz

        Point mvFrom; // z którego pola wykonujemy ruch (w indeksach tablicy map, (-1;-1) => żadne pole nie jest podświetlone)
        Point mvTo; // na które pole wykonujemy ruch (w indeksach tablicy map, (-1;-1) => żadne pole nie jest podświetlone)

        /// <summary>
        /// Only builds the controls; the session state and the empty board are set up in
        /// fMain_Load.
        /// </summary>
        public fMain()
        {
            InitializeComponent();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            // inicjalizacja stanu planszy (wszystkie pola puste)
            emptyBoard = new Bitmap(360, 360);
            Graphics g = Graphics.FromImage(emptyBoard);
            Font fnt = new Font(FontFamily.GenericSansSerif, 12);
            // Squares are 40 px in a 320 px grid starting at 20, which leaves a 20 px margin on
            // each side for labels: 20 + 8*40 + 20 = 360.
            for (int row = 20; row < 340; row += 40)
            {
                for (int col = 20; col < 340; col += 40)
                {
                    // The parity of (row + col) / 40 alternates the colours. For example, 20+20
                    // gives 1 (white) and 20+60 gives 2 (dark gray). row is passed as x, but the
                    // pattern is symmetric so the result is the same.
                    if ((row + col) / 40 % 2 == 0)
                        g.FillRectangle(Brushes.DarkGray, row, col, 40, 40);
                    else
                        g.FillRectangle(Brushes.White, row, col, 40, 40);
                }
                // rc is the 0-7 band index. The top band gets rank 8 on both sides, and adding 65
                // to rc gives the letter, so rc 0 gives A along the top and bottom.
                int rc = (row - 20) / 40;
                g.DrawString(String.Format("{0}", 8 - rc), fnt, Brushes.Black, 0, row + 10);
                g.DrawString(String.Format("{0}", 8 - rc), fnt, Brushes.Black, 340, row + 10);
                g.DrawString(String.Format("{0}", (char)(rc + 65)), fnt, Brushes.Black, row + 10, 0);
                g.DrawString(String.Format("{0}", (char)(rc + 65)), fnt, Brushes.Black, row + 10, 340);
            }

            client = new SSLClient();

            // ustawianie domyślnego stanu
            curRoom = -1;
            pBoard.Image = emptyBoard;
            // The designer starts mDebug checked, so this toggle unchecks it and the form opens
            // with the protocol panel hidden.
            mDebug_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Connects and logs in, then hands reading over to the worker. A failure at any step
        /// leaves the logon panel enabled.
        /// </summary>
        private void bConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // After Rozłącz the receive worker reads until LOGGED_OUT; a new connection waits for it to end.
                while (bwRecv.IsBusy)
                    Application.DoEvents();
                // The LOGIN reply is read synchronously here, before bwRecv starts, so only one
                // thread is reading at any time.
                client.connect(tAddress.Text, (int)nPort.Value, "chess");
                send( String.Format( "LOGIN {0} {1}", tLogin.Text, tPass.Text ) );
                String res = recv();

                // Any reply other than USER_LOGGED_IN becomes an exception, whose message the
                // catch block shows after dropping the connection.
                if (res != "USER_LOGGED_IN")
                    switch( res )
                    {
                        case "WRONG_PASSWORD": throw new Exception( "Złe hasło lub nazwa użytkownika" );
                        case "USER_ALREADY_LOGGED_IN": throw new Exception( "Użytkownik o takiej nazwie jest już zalogowany" );
                        default: throw new Exception( res );
                    }

                // Resets the state left over from a previous session: no room, not our turn, and
                // no squares selected.
                curRoom = -1;

                myTurn = false;
                mvFrom = new Point(-1, -1);
                mvTo = new Point(-1, -1);

                // Sent before the worker starts; the ROOM_COUNT reply is picked up by the worker's
                // first read.
                send("LIST_ROOMS");
                bwRecv.RunWorkerAsync();
                tRefresh.Enabled = true;
                pProto.Enabled = true;
                pLogon.Enabled = false;
                scGame.Enabled = true;
            }
            catch (Exception ex)
            {
                if (client.isConnected())
                    client.disconnect();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only asks the server to log out. The worker closes the connection when LOGGED_OUT
        /// arrives, and that ends its loop.
        /// </summary>
        private void bDisconnect_Click(object sender, EventArgs e)
        {
            send("LOG_OUT");
            pProto.Enabled = false;
            pLogon.Enabled = true;
            scGame.Enabled = false;
        }

        /// <summary>
        /// Touches tProtoHistory directly, so it must run on the UI thread. Every call, including
        /// those made from the worker's handlers inside Invoke, meets this.
        /// </summary>
        private void send(string message)
        {
            client.sendMessage(message);
            tProtoHistory.Items.Add(String.Format("Wysłano:\t{0}", message));
            tProtoHistory.SelectedIndex = tProtoHistory.Items.Count - 1;
        }

        /// <summary>
        /// Blocks until a whole reply arrives. When called on the UI thread, Invoke runs the
        /// delegate directly, so the same method also serves bConnect_Click.
        /// </summary>
        private string recv()
        {
            string res = client.readMessage();
            // bwRecv calls this from its worker thread, so the list is touched on the UI thread.
            Invoke((MethodInvoker)delegate
            {
                tProtoHistory.Items.Add(String.Format("Odebrano:\t{0}", res));
                tProtoHistory.SelectedIndex = tProtoHistory.Items.Count - 1;
            });
            return res;
        }

        /// <summary>
        /// Runs until the connection closes or a reply splits into no tokens. Invoke waits for each
        /// handler to finish, so replies are processed strictly in order.
        /// </summary>
        private void bwRecv_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] delim = { " ", "\n" };
            int roomCount = 0;
            // Declared outside the loop, so stat keeps its value across replies and rooms.
            string stat = String.Empty;
            while (client.isConnected())
            {
                string res = recv();
                // Splitting on spaces and newlines with RemoveEmptyEntries means an empty or
                // whitespace-only reply gives zero tokens, which ends the loop.
                string[] toks = res.Split(delim, StringSplitOptions.RemoveEmptyEntries);
                if (toks.Length == 0)
                    break;
                // The reply is handled on the UI thread: under Mono, touching the controls from
                // this worker thread deadlocks the window.
                Invoke((MethodInvoker)delegate
                {
                    // A parse error, a missing token or the deliberate throw below is shown in a
                    // message box, and the loop continues with the next reply.
                    try
                    {
                            switch (toks[0])
                            {
                                // toks[1] is the room count, and each room takes three tokens
                                // starting at index 2, with its status at 4, 7, 10 and so on. For
                                // a count of 2, i takes the values 4 and 7, labelled rooms 1 and
                                // 2. Item k stands for server room k-1, which is what ENTER and
                                // LEAVE send. An unknown status keeps the previous stat text.
                                case "ROOM_COUNT":
                                    roomCount = Convert.ToInt32(toks[1]);
                                    cRoom.Items.Clear();
                                    cRoom.Items.Add("<Nie wybrano>");
                                    for (int i = 4; i < 2 + 3 * roomCount; i += 3)
                                    {
                                        switch (toks[i])
                                        {
                                            case "EMPTY": stat = "Wolny"; break;
                                            case "PARTIAL": stat = "Pojedyńczy gracz"; break;
                                            case "FULL": stat = "Pełny"; break;
                                            default: break;
                                        }
                                        cRoom.Items.Add(String.Format("Pokój {0}: {1}", (i - 1) / 3, stat));
                                    }
                                    // Restores the selection after rebuilding the list; curRoom -1
                                    // selects item 0. Setting it from code does not raise
                                    // SelectionChangeCommitted, so no ENTER or LEAVE is sent.
                                    cRoom.SelectedIndex = curRoom + 1;
                                    break;
                                // toks[1] is the room number, and curRoom is derived back from the
                                // index. The queries queue up replies that later iterations
                                // handle.
                                case "WELCOME_TO_ROOM":
                                    cRoom.SelectedIndex = Convert.ToInt32(toks[1]) + 1;
                                    curRoom = cRoom.SelectedIndex - 1;
                                    send("LIST_ROOMS");
                                    send("GET_OPPONENT");
                                    send("GET_TURN");
                                    send("GET_COLOR");
                                    send("GET_MAP");
                                    break;
                                // cRoom_SelectionChangeCommitted has already set curRoom, so it is
                                // reset here to stop the next selection from sending LEAVE for a
                                // room that was never entered.
                                case "ROOM_FULL":
                                    MessageBox.Show(this, "Wybrany pokój jest pełny.");
                                    cRoom.SelectedIndex = 0;
                                    curRoom = -1;
                                    send("LIST_ROOMS");
                                    break;
                                case "ROOM_LEFT":
                                    cRoom.SelectedIndex = 0;
                                    curRoom = -1;
                                    lOpponent.Text = "brak przeciwnika";
                                    send("LIST_ROOMS");
                                    break;
                                case "OPPONENT_NAME":
                                    send("GET_MAP");
                                    send("GET_TURN");
                                    lOpponent.Text = toks[1];
                                    break;
                                case "NO_OPPONENT":
                                    lOpponent.Text = "brak przeciwnika";
                                    myTurn = false;
                                    break;
                                case "YOUR_TURN":
                                    // The map is refetched only when the turn passes from the
                                    // opponent to us, since only the opponent's move changes the
                                    // board between our turns.
                                    if (!myTurn)
                                        send("GET_MAP");
                                    lTurn.Text = tLogin.Text;
                                    myTurn = true;
                                    break;
                                case "OPPONENT_TURN":
                                    lTurn.Text = lOpponent.Text;
                                    myTurn = false;
                                    break;
                                // The reply holds 8 groups of 9 tokens: a column letter and then 8
                                // values. Group i starts at toks[i*9+1], and its letter minus 'A'
                                // gives the column, so B gives 1. Its values, toks[i*9+2] through
                                // toks[i*9+9], go to ranks 0 to 7. Re-enabling the board ends the
                                // lock set when a MOVE was sent.
                                case "SENDING_MAP":
                                    map = new byte[8, 8];
                                    for (int i = 0; i < 8; i++)
                                    {
                                        int col = Encoding.ASCII.GetBytes(toks[i * 9 + 1])[0] - Encoding.ASCII.GetBytes("A")[0];
                                        for (int j = 0; j < 8; j++)
                                            map[col, j] = Convert.ToByte(toks[i * 9 + j + 2]);
                                    }
                                    drawMap();
                                    pBoard.Enabled = true;
                                    break;
                                case "COLOR":
                                    // Any colour other than BLACK is treated as white.
                                    if (toks[1] == "BLACK")
                                    {
                                        lColor.Text = "czarny";
                                        myColor = true;
                                    }
                                    else
                                    {
                                        lColor.Text = "biały";
                                        myColor = false;
                                    }
                                    break;
                                case "YOU_WIN":
                                    MessageBox.Show(this, "Wygrałeś grę!");
                                    myTurn = false;
                                    break;
                                case "YOU_LOOSE":
                                    send("GET_MAP");
                                    MessageBox.Show(this, "Przegrałeś grę!");
                                    myTurn = false;
                                    break;
                                case "MOVED":
                                    send("GET_MAP");
                                    send("GET_TURN");
                                    send("GET_MAP");
                                    // Clears the selection, so the next drawMap from GET_MAP shows
                                    // the board without circles.
                                    mvFrom.X = -1; mvFrom.Y = -1;
                                    mvTo.X = -1; mvTo.Y = -1;
                                    break;
                                case "MOVE_INCORRECT":
                                    MessageBox.Show(this, "Nieprawidłowy ruch");
                                    // The selection stays as it is. Clicking the green square
                                    // clears the target; any other click resends the same MOVE.
                                    pBoard.Enabled = true;
                                    break;
                                case "LOGGED_OUT":
                                    // After this, isConnected is false, so the loop ends once this
                                    // handler returns.
                                    client.disconnect();
                                    break;
                                case "YOU_ARE_NOT_IN_GAME":
                                    mvFrom.X = -1; mvFrom.Y = -1;
                                    mvTo.X = -1; mvTo.Y = -1;
                                    // Clears the selection and shows the unmarked board before
                                    // throwing, so that the catch displays the message.
                                    pBoard.Image = board;
                                    pBoard.Enabled = true;
                                    throw new Exception("Nie jesteś w grze!");
                            }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message);
                    }
                });
            }
            // Invoke is needed because this runs on the worker thread after the loop has ended.
            Invoke((MethodInvoker)delegate
            {
                tRefresh.Enabled = false;
                pProto.Enabled = false;
                pLogon.Enabled = true;
                scGame.Enabled = false;
            });
        }

        /// <summary>
        /// Builds a fresh bitmap rather than changing the shown one. Screen row j from the top
        /// shows rank 7-j, so A1 (map[0,0]) is drawn at j=7, which is x=20, y=300. A value of 0 or
        /// any code not listed draws nothing.
        /// </summary>
        private void drawMap()
        {
            board = new Bitmap(emptyBoard);
            Graphics g = Graphics.FromImage(board);
            for (int i = 0; i < 8; i++)
                for (int j = 0; j < 8; j++)
                    switch (map[i, 7 - j])
                    {
                        case 11: g.DrawImage(images.Images["black_pawn.png"], 20 + i * 40, 20 + j * 40); break;
                        case 12: g.DrawImage(images.Images["black_rook.png"], 20 + i * 40, 20 + j * 40); break;
                        case 13: g.DrawImage(images.Images["black_knight.png"], 20 + i * 40, 20 + j * 40); break;
                        case 14: g.DrawImage(images.Images["black_bishop.png"], 20 + i * 40, 20 + j * 40); break;
                        case 15: g.DrawImage(images.Images["black_king.png"], 20 + i * 40, 20 + j * 40); break;
                        case 16: g.DrawImage(images.Images["black_queen.png"], 20 + i * 40, 20 + j * 40); break;
                        case 1: g.DrawImage(images.Images["white_pawn.png"], 20 + i * 40, 20 + j * 40); break;
                        case 2: g.DrawImage(images.Images["white_rook.png"], 20 + i * 40, 20 + j * 40); break;
                        case 3: g.DrawImage(images.Images["white_knight.png"], 20 + i * 40, 20 + j * 40); break;
                        case 4: g.DrawImage(images.Images["white_bishop.png"], 20 + i * 40, 20 + j * 40); break;
                        case 5: g.DrawImage(images.Images["white_king.png"], 20 + i * 40, 20 + j * 40); break;
                        case 6: g.DrawImage(images.Images["white_queen.png"], 20 + i * 40, 20 + j * 40); break;
                    }
            g.Dispose();
            pBoard.Image = board;
        }

        /// <summary>
        /// Sends a raw command typed in the debug panel; its reply arrives through the worker like
        /// any other.
        /// </summary>
        private void bSend_Click(object sender, EventArgs e)
        {
            if (tSend.Text.Length > 0)
            {
                send(tSend.Text);
                tSend.Text = "";
            }
        }

        private void tSend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bSend_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Leaves the current server room first, then enters the chosen one. Choosing item 0 only
        /// sends LEAVE, and curRoom keeps its old value until ROOM_LEFT resets it.
        /// </summary>
        private void cRoom_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (curRoom > -1)
                send("LEAVE " + curRoom.ToString());
            if (cRoom.SelectedIndex > 0)
            {
                curRoom = cRoom.SelectedIndex - 1;
                send("ENTER " + curRoom.ToString());
            }
        }

        private void pBoard_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks on the 20 px label margin are ignored, as are all clicks when it is not our
            // turn.
            if (myTurn && e.X >= 20 && e.X < 340 && e.Y >= 20 && e.Y < 340)
            {
                int col = (e.X - 20) / 40;
                // Flips the vertical index so the top band is rank 7. For example, x=65, y=330
                // gives col 1, row 0, which is B1.
                int row = 7 - (e.Y - 20) / 40;
                // The branches are checked in order: clicking the source again with no target
                // deselects it, and clicking the target deselects it. Our own piece becomes the
                // source if none is set. An empty square or an enemy piece becomes the target once
                // a source exists.
                if (mvFrom.X == col && mvFrom.Y == row && mvTo.X == -1)
                {
                    mvFrom.X = -1;
                    mvFrom.Y = -1;
                }
                else if (mvTo.X == col && mvTo.Y == row)
                {
                    mvTo.X = -1;
                    mvTo.Y = -1;
                }
                else if (((myColor && map[col, row] > 10) || ((!myColor && (map[col, row] < 10 && map[col, row] > 0)))) && mvFrom.X == -1)
                {
                    mvFrom.X = col;
                    mvFrom.Y = row;
                }
                else if (map[col, row] == 0 && mvFrom.X >= 0 && mvTo.X == -1)
                {
                    mvTo.X = col;
                    mvTo.Y = row;
                }
                else if (((myColor && map[col, row] < 10) || ((!myColor && map[col, row] > 10))) && mvFrom.X >= 0 && mvTo.X == -1)
                {
                    mvTo.X = col;
                    mvTo.Y = row;
                }
                // The circles go on a copy of board. The y position is 300 - row*40, so rank 7
                // lands at 20, the top square.
                Bitmap tmp = new Bitmap(board);
                Graphics g = Graphics.FromImage(tmp);
                if (mvFrom.X >= 0 && mvFrom.Y >= 0)
                    g.DrawEllipse(Pens.Red, mvFrom.X * 40 + 20, 300 - mvFrom.Y * 40, 40, 40);
                if (mvTo.X >= 0 && mvTo.Y >= 0)
                    g.DrawEllipse(Pens.Green, mvTo.X * 40 + 20, 300 - mvTo.Y * 40, 40, 40);
                g.Dispose();
                pBoard.Image = tmp;
                // Once both squares are set, the board is disabled until SENDING_MAP or
                // MOVE_INCORRECT re-enables it. For example, from (1,0) to (1,2) sends MOVE B 1 B
                // 3.
                if (mvFrom.X >= 0 && mvTo.X >= 0)
                {
                    pBoard.Enabled = false;
                    send(String.Format("MOVE {0} {1} {2} {3}", (char)(mvFrom.X + 65), mvFrom.Y + 1, (char)(mvTo.X + 65), mvTo.Y + 1));
                }
            }
        }

        private void mAbout_Click(object sender, EventArgs e)
        {
            fAbout form = new fAbout();
            form.Icon = this.Icon;
            form.ShowDialog(this);
        }

        /// <summary>
        /// Needs user confirmation when connected. The else branch belongs to the inner if and
        /// sends LOG_OUT only on Yes, and the worker then closes the connection.
        /// </summary>
        private void mCreateAccount_Click(object sender, EventArgs e)
        {
            if (client.isConnected())
                if (MessageBox.Show(this, "Obecne połączenie zostanie przerwane, czy kontynuować?", this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                else
                    send("LOG_OUT");

            fCreateAccount form = new fCreateAccount();
            form.tAddress.Text = tAddress.Text;
            form.nPort.Value = nPort.Value;
            form.Icon = this.Icon;

            // Same flow as bConnect_Click but with CREATE. On success, the dialog's values are
            // copied into the logon fields so that a later Połącz reuses them.
            if (form.ShowDialog() == DialogResult.OK)
                try
                {
                    // After LOG_OUT the receive worker reads until LOGGED_OUT; a new connection waits for it to end.
                    while (bwRecv.IsBusy)
                        Application.DoEvents();
                    client.connect(form.tAddress.Text, (int)form.nPort.Value, "chess");
                    send(String.Format("CREATE {0} {1}", form.tLogin.Text, form.tPass.Text));
                    String res = recv();

                    if (res == "USER_LOGGED_IN")
                    {
                        tAddress.Text = form.tAddress.Text;
                        nPort.Value = form.nPort.Value;
                        tLogin.Text = form.tLogin.Text;
                        tPass.Text = form.tPass.Text;

                        curRoom = -1;

                        myTurn = false;
                        mvFrom = new Point(-1, -1);
                        mvTo = new Point(-1, -1);

                        send("LIST_ROOMS");
                        bwRecv.RunWorkerAsync();
                        tRefresh.Enabled = true;
                        pProto.Enabled = true;
                        pLogon.Enabled = false;
                        scGame.Enabled = true;
                        MessageBox.Show(this, "Konto zostało utworzone, zostałeś zalogowany");
                    }
                    else if (res == "LOGIN_USED")
                        throw new Exception( "Konto o podanym loginie już istnieje, wybierz inny!" );
                    else
                        throw new Exception( res );
                }
                catch (Exception ex)
                {
                    if (client.isConnected())
                        client.disconnect();
                    MessageBox.Show(this, ex.Message);
                }
        }

        /// <summary>
        /// Wired in the designer to the address, port, login and password fields, so Enter in any
        /// of them starts a connection.
        /// </summary>
        private void tAddress_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bConnect_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// doc.pdf is resolved against the working directory; a missing file or viewer is reported
        /// in a message box.
        /// </summary>
        private void mOpenHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Mono's shell execute never hands a document to xdg-open, so on Unix it is called directly.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "doc.pdf");
                else
                    Process.Start("doc.pdf");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The two heights differ by 146 px (599 - 453), which is the height of pProto, so hiding
        /// the panel shrinks the form by exactly that amount.
        /// </summary>
        private void mDebug_Click(object sender, EventArgs e)
        {
            mDebug.Checked = !mDebug.Checked;
            if (mDebug.Checked)
            {
                pProto.Visible = true;
                this.Height = 599;
            }
            else
            {
                pProto.Visible = false;
                this.Height = 453;
            }
        }

        /// <summary>
        /// Send errors between ticks are ignored on purpose; the timer is switched off by the
        /// worker's exit or a failed connect.
        /// </summary>
        private void tRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                send("LIST_ROOMS");
            }
            catch (Exception)
            { }
        }

        private void fMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (client.isConnected())
            {
                // On close, the receive worker reads the logout reply and disconnects. The form waits
                // for it, so only one thread reads the connection.
                client.sendMessage("LOG_OUT");
                // Pumping messages lets the worker's pending Invoke calls run. Without this, the
                // worker would wait on the UI thread forever and IsBusy would never clear.
                while (bwRecv.IsBusy)
                    Application.DoEvents();
            }
        }
    
    }
}
