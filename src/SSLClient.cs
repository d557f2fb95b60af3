using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace chess_client
{
    // klient TLS serwera szachów; jedna wiadomość to jedna linia tekstu UTF-8 zakończona znakiem '\n'
    public class SSLClient
    {
        TcpClient tcp;
        SslStream ssl;
        StreamReader reader;
        bool connected;

        public void connect(string host, int port, string serverName)
        {
            if (connected)
                disconnect();
            tcp = new TcpClient(host, port);
            try
            {
                // certyfikat serwera nie musi być podpisany przez żaden urząd, ale musi być wystawiony na serverName
                ssl = new SslStream(tcp.GetStream(), false, (sender, cert, chain, errors) =>
                    errors == SslPolicyErrors.None || (errors == SslPolicyErrors.RemoteCertificateChainErrors
                        && new X509Certificate2(cert).GetNameInfo(X509NameType.DnsName, false) == serverName));
                ssl.AuthenticateAsClient(serverName, null, SslProtocols.Tls12, false);
            }
            catch
            {
                tcp.Close();
                throw;
            }
            reader = new StreamReader(ssl, new UTF8Encoding(false));
            connected = true;
        }

        public void sendMessage(string message)
        {
            byte[] data = Encoding.UTF8.GetBytes(message + "\n");
            ssl.Write(data, 0, data.Length);
            ssl.Flush();
        }

        // zwraca "" gdy serwer zamknął połączenie
        public string readMessage()
        {
            string line;
            try
            {
                line = reader.ReadLine();
            }
            catch (IOException)
            {
                line = null; // połączenie zerwane: tak jak zamknięte przez serwer
            }
            if (line != null)
                return line;
            connected = false;
            return "";
        }

        public bool isConnected()
        {
            return connected;
        }

        public void disconnect()
        {
            connected = false;
            ssl.Close();
            tcp.Close();
        }
    }
}
