// Stand-in for the mySmartUSB device, not part of the program: a console program on the far end
// of a pseudo-terminal (see mysmartusb.sh). It takes the mode command (E6 B5 BA B9 B2 B3 A9 and a
// mode byte) and answers with the mode letter and "\r\n". In data mode each line it receives is
// logged to stderr and, where MYSMARTUSB_LOOPBACK is 1, sent back as a loopback board would.
// In programming mode data is ignored.
using System;
using System.IO;
using System.Text;

class MySmartUSB
{
  static void Main()
  {
    byte[] praefix = { 0xE6, 0xB5, 0xBA, 0xB9, 0xB2, 0xB3, 0xA9 };
    bool loopback = Environment.GetEnvironmentVariable("MYSMARTUSB_LOOPBACK") == "1";
    Stream ein = Console.OpenStandardInput();
    Stream aus = Console.OpenStandardOutput();
    var zeile = new MemoryStream();
    char modus = ' ';
    int treffer = 0;
    int b;
    while ((b = ein.ReadByte()) != -1)
    {
      if (treffer == praefix.Length)
      {
        treffer = 0;
        zeile.SetLength(0);
        modus = (char)b;
        byte[] antwort = Encoding.ASCII.GetBytes(modus + "\r\n");
        aus.Write(antwort, 0, antwort.Length);
        aus.Flush();
        continue;
      }
      treffer = b == praefix[treffer] ? treffer + 1 : (b == praefix[0] ? 1 : 0);
      if (modus != 'd') continue;
      zeile.WriteByte((byte)b);
      if (b != '\n') continue;
      byte[] daten = zeile.ToArray();
      zeile.SetLength(0);
      Console.Error.WriteLine("received: " + Encoding.ASCII.GetString(daten, 0, daten.Length - 1));
      if (!loopback) continue;
      aus.Write(daten, 0, daten.Length);
      aus.Flush();
    }
  }
}
