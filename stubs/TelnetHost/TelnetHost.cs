// Stand-in for the telnet side of the RPMS server (the host an RPMS terminal session reaches): a
// small telnet host on a loopback port. It offers to echo (IAC WILL ECHO, WILL SUPPRESS-GO-AHEAD),
// sends a prompt, echoes each character typed and answers each line. Run it in process with
// TelnetHost.Start(port), or on its own:
//   mcs -out:/tmp/TelnetHost.exe stubs/TelnetHost/TelnetHost.cs && mono /tmp/TelnetHost.exe 2323
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class TelnetHost
{
    public const string Prompt = "RPMS> ";
    static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

    /// <summary>Listens on 127.0.0.1:port (0 takes a free port) on a background thread; returns the port.</summary>
    public static int Start(int port)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() => { while (true) Serve(listener.AcceptTcpClient()); }) { IsBackground = true }.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public static void Main(string[] args)
    {
        Console.WriteLine("Telnet host on 127.0.0.1:" + Start(args.Length > 0 ? int.Parse(args[0]) : 2323) + " (Ctrl+C ends it)");
        Thread.Sleep(Timeout.Infinite);
    }

    static void Serve(TcpClient client)
    {
        new Thread(() =>
        {
            using (client)
            {
                NetworkStream s = client.GetStream();
                Send(s, "\xFF\xFB\x01\xFF\xFB\x03Welcome to RPMS (telnet host stand-in)\r\n" + Prompt);
                StringBuilder line = new StringBuilder();
                int b;
                while ((b = s.ReadByte()) >= 0)
                {
                    if (b == 255) { if (s.ReadByte() >= 251) s.ReadByte(); }   // IAC command [option]
                    else if (b == '\r') { Send(s, "\r\nYou entered: " + line + "\r\n" + Prompt); line.Length = 0; }
                    else if ((b == 8 || b == 127) && line.Length > 0) { line.Length--; Send(s, "\b \b"); }
                    else if (b >= 32 && b < 127) { line.Append((char)b); Send(s, ((char)b).ToString()); }
                }
            }
        }) { IsBackground = true }.Start();
    }

    static void Send(NetworkStream s, string text)
    {
        byte[] bytes = Latin1.GetBytes(text);
        s.Write(bytes, 0, bytes.Length);
    }
}
