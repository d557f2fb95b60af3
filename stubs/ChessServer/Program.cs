// Stand-in for the chess server: a plain replacement, not the real server, that speaks
// ../../../shared/PROTOCOL.md over TLS on 127.0.0.1 so that the client can be run and tested here.
// Accounts live in memory; four rooms of two players; moves are checked only as PROTOCOL.md says.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

int port = args.Length > 0 ? int.Parse(args[0]) : 1299;
X509Certificate2 cert = MakeCertificate();
var server = new Server();
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"Stand-in chess server listening on 127.0.0.1:{port}");
while (true)
{
    TcpClient tcp = listener.AcceptTcpClient();
    new Thread(() => server.Serve(tcp, cert)) { IsBackground = true }.Start();
}

// a self-signed certificate issued to the name "chess", made anew at every start
static X509Certificate2 MakeCertificate()
{
    using RSA key = RSA.Create(2048);
    var request = new CertificateRequest("CN=chess", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    var names = new SubjectAlternativeNameBuilder();
    names.AddDnsName("chess");
    request.CertificateExtensions.Add(names.Build());
    using X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
    return X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
}

class Session
{
    public string Login;
    public Room Room;
    public StreamWriter Writer;

    public void Send(string message)
    {
        lock (Writer)
            Writer.Write(message + "\n");
    }
}

class Room
{
    public readonly Session[] Players = new Session[2]; // 0 plays white, 1 black
    public readonly byte[,] Board = new byte[8, 8]; // [file, rank]; 1-6 white, 11-16 black, 0 empty
    public int Turn; // index of the player to move
    public bool Over;

    public void SetUp()
    {
        byte[] back = { 2, 3, 4, 6, 5, 4, 3, 2 }; // rook, knight, bishop, queen (D), king (E), ...
        for (int file = 0; file < 8; file++)
        {
            for (int rank = 2; rank < 6; rank++)
                Board[file, rank] = 0;
            Board[file, 0] = back[file];
            Board[file, 1] = 1;
            Board[file, 6] = 11;
            Board[file, 7] = (byte)(back[file] + 10);
        }
        Turn = 0;
        Over = false;
    }

    public int Seat(Session s) => Array.IndexOf(Players, s);
    public Session Opponent(Session s) => Players[1 - Seat(s)];
    public int Count => Players.Count(p => p != null);
    public string Status => Count switch { 0 => "EMPTY", 1 => "PARTIAL", _ => "FULL" };
}

class Server
{
    readonly Dictionary<string, string> accounts = new();
    readonly Dictionary<string, Session> online = new();
    readonly Room[] rooms = { new(), new(), new(), new() };

    public void Serve(TcpClient tcp, X509Certificate2 cert)
    {
        var session = new Session();
        try
        {
            using var ssl = new SslStream(tcp.GetStream());
            ssl.AuthenticateAsServer(cert);
            var reader = new StreamReader(ssl, new UTF8Encoding(false));
            session.Writer = new StreamWriter(ssl, new UTF8Encoding(false)) { AutoFlush = true };
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] toks = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (toks.Length == 0)
                    continue;
                lock (this)
                    Handle(session, toks);
                if (toks[0] == "LOG_OUT")
                    break;
            }
            ssl.ShutdownAsync().Wait();
        }
        catch (Exception)
        { } // a dropped connection or a failed handshake ends the session like LOG_OUT
        lock (this)
            LogOut(session);
        tcp.Close();
    }

    void Handle(Session s, string[] toks)
    {
        string arg1 = toks.Length > 1 ? toks[1] : "", arg2 = toks.Length > 2 ? toks[2] : "";
        Room room = s.Room;
        switch (toks[0])
        {
            case "CREATE":
                if (accounts.ContainsKey(arg1))
                    s.Send("LOGIN_USED");
                else
                {
                    accounts[arg1] = arg2;
                    LogIn(s, arg1);
                }
                break;
            case "LOGIN":
                if (!accounts.TryGetValue(arg1, out string pass) || pass != arg2)
                    s.Send("WRONG_PASSWORD");
                else if (online.ContainsKey(arg1))
                    s.Send("USER_ALREADY_LOGGED_IN");
                else
                    LogIn(s, arg1);
                break;
            case "LOG_OUT":
                LogOut(s);
                s.Send("LOGGED_OUT");
                break;
        }
        if (s.Login == null)
            return;
        switch (toks[0])
        {
            case "LIST_ROOMS":
                s.Send($"ROOM_COUNT {rooms.Length}" + string.Concat(rooms.Select((r, i) => $" ROOM {i} {r.Status}")));
                break;
            case "ENTER":
                if (!int.TryParse(arg1, out int n) || n < 0 || n >= rooms.Length || room != null)
                    break;
                if (rooms[n].Count == 2)
                {
                    s.Send("ROOM_FULL");
                    break;
                }
                if (rooms[n].Count == 0)
                    rooms[n].SetUp();
                rooms[n].Players[Array.IndexOf(rooms[n].Players, null)] = s;
                s.Room = rooms[n];
                s.Send($"WELCOME_TO_ROOM {n}");
                s.Room.Opponent(s)?.Send($"OPPONENT_NAME {s.Login}");
                break;
            case "LEAVE":
                Leave(s);
                s.Send("ROOM_LEFT");
                break;
            case "GET_OPPONENT":
                Session opponent = room?.Opponent(s);
                s.Send(opponent == null ? "NO_OPPONENT" : $"OPPONENT_NAME {opponent.Login}");
                break;
            case "GET_TURN":
            case "GET_COLOR":
            case "GET_MAP":
            case "MOVE":
                if (room == null)
                    s.Send("YOU_ARE_NOT_IN_GAME");
                else if (toks[0] == "GET_TURN")
                    s.Send(!room.Over && room.Opponent(s) != null && room.Turn == room.Seat(s) ? "YOUR_TURN" : "OPPONENT_TURN");
                else if (toks[0] == "GET_COLOR")
                    s.Send(room.Seat(s) == 0 ? "COLOR WHITE" : "COLOR BLACK");
                else if (toks[0] == "GET_MAP")
                    s.Send("SENDING_MAP" + string.Concat(Enumerable.Range(0, 8).Select(f =>
                        $" {(char)('A' + f)} " + string.Join(" ", Enumerable.Range(0, 8).Select(r => room.Board[f, r])))));
                else
                    Move(s, room, toks);
                break;
        }
    }

    void Move(Session s, Room room, string[] toks)
    {
        int[] sq = toks.Length == 5 ? toks.Skip(1).Select((t, i) => i % 2 == 0 ? t[0] - 'A' : int.TryParse(t, out int r) ? r - 1 : -1).ToArray() : null;
        int own = room.Seat(s) == 0 ? 0 : 10;
        bool Own(byte piece) => piece > own && piece <= own + 6;
        if (room.Over || room.Opponent(s) == null || room.Turn != room.Seat(s) || sq == null || sq.Any(v => v < 0 || v > 7)
            || !Own(room.Board[sq[0], sq[1]]) || Own(room.Board[sq[2], sq[3]]))
        {
            s.Send("MOVE_INCORRECT");
            return;
        }
        byte taken = room.Board[sq[2], sq[3]];
        room.Board[sq[2], sq[3]] = room.Board[sq[0], sq[1]];
        room.Board[sq[0], sq[1]] = 0;
        room.Turn = 1 - room.Turn;
        if (taken % 10 == 5)
        {
            room.Over = true;
            s.Send("YOU_WIN");
            room.Opponent(s).Send("YOU_LOOSE");
        }
        else
        {
            s.Send("MOVED");
            room.Opponent(s).Send("YOUR_TURN");
        }
    }

    void LogIn(Session s, string login)
    {
        s.Login = login;
        online[login] = s;
        s.Send("USER_LOGGED_IN");
    }

    void Leave(Session s)
    {
        if (s.Room == null)
            return;
        Session opponent = s.Room.Opponent(s);
        s.Room.Players[s.Room.Seat(s)] = null;
        s.Room = null;
        opponent?.Send("NO_OPPONENT");
    }

    void LogOut(Session s)
    {
        Leave(s);
        if (s.Login != null && online.GetValueOrDefault(s.Login) == s)
            online.Remove(s.Login);
        s.Login = null;
    }
}
