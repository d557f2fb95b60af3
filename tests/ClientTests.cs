using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using chess_client;
using Xunit;

namespace chess_client.Tests
{
    // One test for each thing a user does with the program, then the error paths they rest on.
    public class ClientTests : UiTest
    {
        public ClientTests(ServerFixture server) : base(server) { }

        // an account made by the program's own SSLClient, logged out again
        string Account()
        {
            var client = new SSLClient();
            client.connect("127.0.0.1", Port, "chess");
            string login = UniqueLogin();
            client.sendMessage("CREATE " + login + " haslo");
            Assert.Equal("USER_LOGGED_IN", client.readMessage());
            client.sendMessage("LOG_OUT");
            client.readMessage();
            client.disconnect();
            return login;
        }

        // two players in room 1 (combo index 2), white to move
        (fMain white, fMain black) Game()
        {
            fMain white = Player(), black = Player();
            ChooseRoom(white, 2);
            Until(() => Get<byte[,]>(white, "map") != null);
            ChooseRoom(black, 2);
            Until(() => Text(white, "lTurn") == Text(white, "tLogin") && Text(black, "lColor") == "czarny" && Get<byte[,]>(black, "map") != null);
            return (white, black);
        }

        [Fact]
        public void Start_ShowsEmptyBoardAndLogonBar()
        {
            fMain window = Start();
            Assert.Equal("Szachy", window.Text);
            var board = (Bitmap)Get<PictureBox>(window, "pBoard").Image;
            Assert.Equal(new Size(360, 360), board.Size);
            Assert.Equal(Color.White.ToArgb(), board.GetPixel(30, 30).ToArgb()); // A8 is a light square
            Assert.False(Get<Control>(window, "pProto").Visible);
            Assert.False(Get<Control>(window, "scGame").Enabled);
            Assert.Equal("<Nie wybrano>", Items(window, "cRoom")[0]);
            Assert.Equal(12, Get<ImageList>(window, "images").Images.Count);
        }

        [Fact]
        public void LogIn_ByEnter_FillsTheRoomList()
        {
            string login = Account();
            fMain window = Start();
            Get<TextBox>(window, "tLogin").Text = login;
            Get<TextBox>(window, "tPass").Text = "haslo";
            Raise(Get<TextBox>(window, "tPass"), "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Enter));
            Assert.False(Get<Control>(window, "pLogon").Enabled);
            Assert.True(Get<Control>(window, "scGame").Enabled);
            Until(() => Items(window, "cRoom").Count == 5);
            Assert.StartsWith("Pokój 4: ", (string)Items(window, "cRoom")[4]);
        }

        [Fact]
        public void LogIn_Refused_ShowsWhy_AndANewAttemptWorks()
        {
            string login = Account();
            fMain window = Start(), other = Start();
            Login(window, login, "zle");
            Login(other, login, "haslo");
            Login(window, login, "haslo");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Get<NumericUpDown>(window, "nPort").Value = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Login(window, login, "haslo");
            Assert.Equal(new[] { "Złe hasło lub nazwa użytkownika", "Użytkownik o takiej nazwie jest już zalogowany" }, Shown.Take(2));
            Assert.Equal(3, Shown.Count);
            Assert.NotEmpty(Shown[2]);
            Assert.True(Get<Control>(window, "pLogon").Enabled);

            other.Close();
            Get<NumericUpDown>(window, "nPort").Value = Port;
            Login(window, login, "haslo");
            Assert.True(Get<Control>(window, "scGame").Enabled);
        }

        [Fact]
        public void SSLClient_RefusesACertificateForAnotherName()
        {
            Assert.ThrowsAny<Exception>(() => new SSLClient().connect("127.0.0.1", Port, "other"));
        }

        [Fact]
        public void CreateAccount_LogsInAndCopiesTheFieldsBack()
        {
            fMain window = Player();
            Assert.Equal(NewLogin, Get<TextBox>(window, "tLogin").Text);
            Assert.Equal(new[] { "Utwórz konto", "Konto zostało utworzone, zostałeś zalogowany" }, Shown);
        }

        [Fact]
        public void CreateAccount_WhileConnected_Cancelled_AndLoginInUse()
        {
            fMain window = Player();
            Answer = form => DialogResult.No;
            Menu(window, "mCreateAccount");
            Assert.Equal("Obecne połączenie zostanie przerwane, czy kontynuować?", Shown.Last());
            Assert.False(Get<Control>(window, "pLogon").Enabled);

            Answer = form => form is fCreateAccount ? DialogResult.Cancel : DialogResult.Yes;
            Menu(window, "mCreateAccount");
            Until(() => Get<Control>(window, "pLogon").Enabled);
            Assert.Equal("Utwórz konto", Shown.Last());
            Assert.Equal("Odebrano:\tLOGGED_OUT", History(window)[History(window).Count - 1]);

            Answer = form => DialogResult.OK;
            Menu(window, "mCreateAccount");
            Assert.Equal("Konto o podanym loginie już istnieje, wybierz inny!", Shown.Last());
            Assert.True(Get<Control>(window, "pLogon").Enabled);
        }

        [Fact]
        public void RoomList_IsRefreshedEvery5Seconds()
        {
            fMain watching = Player(), entering = Player();
            ChooseRoom(entering, 4);
            Until(() => (string)Items(watching, "cRoom")[4] == "Pokój 4: Pojedyńczy gracz", 7000);
        }

        [Fact]
        public void EnterAndLeave_ShowsTheOpponent_AndAFullRoomIsRefused()
        {
            var (white, black) = Game();
            Assert.Equal(Text(black, "tLogin"), Text(white, "lOpponent"));
            Assert.Equal(Text(white, "tLogin"), Text(black, "lOpponent"));
            Assert.Equal(Text(white, "tLogin"), Text(black, "lTurn"));
            Assert.Equal("Pokój 2: Pełny", Get<ComboBox>(black, "cRoom").Text);

            fMain third = Player();
            ChooseRoom(third, 2);
            Until(() => Shown.Contains("Wybrany pokój jest pełny."));

            ChooseRoom(black, 0);
            Until(() => Text(white, "lOpponent") == "brak przeciwnika" && Get<ComboBox>(black, "cRoom").SelectedIndex == 0);
        }

        [Fact]
        public void Play_MoveIsShownOnBothBoards_AndARefusedMoveIsSaid()
        {
            var (white, black) = Game();
            ClickSquare(white, "E2");
            ClickSquare(white, "E2");
            Assert.Equal(-1, Get<Point>(white, "mvFrom").X);
            ClickSquare(white, "E2");
            ClickSquare(white, "E4");
            Assert.Equal("Wysłano:\tMOVE E 2 E 4", History(white)[History(white).Count - 1]);
            Until(() => Square(white, "E4") == 1 && Square(black, "E4") == 1 && Square(black, "E2") == 0
                && Text(white, "lTurn") == Text(black, "tLogin") && Text(black, "lTurn") == Text(black, "tLogin"));

            Menu(white, "mDebug");
            Get<TextBox>(white, "tSend").Text = "MOVE D 2 D 4";
            Click(white, "bSend");
            Until(() => Shown.Contains("Nieprawidłowy ruch"));
        }

        [Fact]
        public void EndOfGame_TakingTheKingWins()
        {
            var (white, black) = Game();
            ClickSquare(white, "D1");
            ClickSquare(white, "E8");
            Until(() => Shown.Contains("Wygrałeś grę!") && Shown.Contains("Przegrałeś grę!"));
        }

        [Fact]
        public void Disconnect_ReturnsToLogon_AndLoggingInAgainWorks()
        {
            fMain window = Player();
            Click(window, "bDisconnect");
            Assert.True(Get<Control>(window, "pLogon").Enabled);
            Assert.False(Get<Control>(window, "scGame").Enabled);
            Login(window, NewLogin, NewPass); // at once, while the old connection's LOGGED_OUT is still on its way
            Assert.True(Get<Control>(window, "scGame").Enabled);
            Assert.Empty(Shown.Skip(2));
        }

        [Fact]
        public void DebugPanel_ShowsAndSendsCommands()
        {
            fMain window = Player();
            Menu(window, "mDebug");
            Assert.True(Get<Control>(window, "pProto").Visible);
            Assert.Equal(599, window.Height);
            TextBox command = Get<TextBox>(window, "tSend");
            command.Text = "GET_OPPONENT";
            Click(window, "bSend");
            Until(() => History(window).Contains("Odebrano:\tNO_OPPONENT"));
            command.Text = "GET_TURN";
            Raise(command, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Until(() => History(window).Contains("Odebrano:\tYOU_ARE_NOT_IN_GAME"));
            int count = History(window).Count;
            Click(window, "bSend");
            Assert.Equal(count, History(window).Count);
            Menu(window, "mDebug");
            Assert.False(Get<Control>(window, "pProto").Visible);
            Assert.Equal(453, window.Height);
        }

        [Fact]
        public void Documentation_OpensDocPdf_OrSaysWhyNot()
        {
            // a stand-in xdg-open on PATH records what it is asked to open
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string opener = Path.Combine(bin, "xdg-open"), opened = Path.Combine(bin, "opened");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$PWD/$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            fMain window = Start();
            try
            {
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                Menu(window, "mOpenHelp");
                Until(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0);
                Assert.StartsWith("%PDF", File.ReadAllText(File.ReadAllText(opened).Trim()));

                Environment.SetEnvironmentVariable("PATH", Path.Combine(bin, "none"));
                Menu(window, "mOpenHelp");
                Assert.Single(Shown);
                Assert.NotEmpty(Shown[0]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void About_OpensAndClosesByItsButton()
        {
            fMain window = Start();
            Menu(window, "mAbout");
            Assert.Equal(new[] { "O programie" }, Shown);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is fAbout);
        }

        [Fact]
        public void Close_WhileLoggedIn_LogsOut()
        {
            fMain window = Player();
            window.Close();
            Assert.False(Get<BackgroundWorker>(window, "bwRecv").IsBusy); // no thread reads the closed connection
            fMain again = Start();
            Login(again, NewLogin, NewPass);
            Assert.True(Get<Control>(again, "scGame").Enabled);
        }
    }
}
