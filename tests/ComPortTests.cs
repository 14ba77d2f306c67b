using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  // Runs against the mySmartUSB stand-in on ./COM3 (stubs/mysmartusb.sh); all tests that use a
  // port stay in this class, so that they never run in parallel.
  public class ComPortTests : IDisposable
  {
    Form1 form = new Form1();

    public ComPortTests()
    {
      Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
      form.Show();
    }

    public void Dispose()
    {
      form.Dispose();
    }

    void Klicke(string name, int comIndex)
    {
      ((ComboBox)form.Controls["cb_COM"]).SelectedIndex = comIndex;
      ((Button)form.Controls[name]).PerformClick();
      Application.DoEvents();
    }

    SerialPort Port
    {
      get { return (SerialPort)typeof(Form1).GetField("COMPORT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
    }

    // Lets the form run (and its send timer tick) for the given time.
    void Warte(int ms)
    {
      DateTime ende = DateTime.Now.AddMilliseconds(ms);
      while (DateTime.Now < ende)
      {
        Application.DoEvents();
        System.Threading.Thread.Sleep(10);
      }
    }

    // Data mode on COM 3 with text in "String - senden"; the stand-in's loopback sends it back.
    void SendeImDatenmodus(string text)
    {
      form.Controls["teb_gesendet"].Text = text;
      Klicke("bt_Datenmodus", 2);
      Port.ReadTimeout = 1000; // Mono's reads block while nothing has come back
      Warte(500);
    }

    // Mono never raises DataReceived; raise it as the operating system would.
    void DataReceived()
    {
      typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null,
        new[] { typeof(SerialDataReceivedEventArgs) }, null)
        .Invoke(Port, new object[] { null });
    }

    [Fact]
    public void Datenmodus_und_Programmiermodus_auf_COM3()
    {
      Control meldungen = form.Controls["teb_Meldungen"];
      Klicke("bt_Datenmodus", 2);
      Assert.Equal("My Smart USB befindet sich in Datenmodus", meldungen.Text);
      Assert.Equal(Color.White, meldungen.BackColor);
      Klicke("bt_prog_modus", 2);
      Assert.Equal("My Smart USB befindet sich in Programmiermodus", meldungen.Text);
      Assert.False(Port.IsOpen);
    }

    [Fact]
    public void Datenmodus_sendet_den_String_einmal()
    {
      SendeImDatenmodus("42");
      Assert.Equal("042\n", Port.ReadExisting());
    }

    [Fact]
    public void Datenmodus_zeigt_den_empfangenen_String()
    {
      SendeImDatenmodus("Hallo");
      Assert.True(Port.BytesToRead > 0);
      DataReceived();
      Warte(300);
      Assert.Equal("Hallo", form.Controls["teb_empfangen"].Text);
    }

    [Fact]
    public void DataReceived_laesst_die_Antwort_auf_den_Modusbefehl_liegen()
    {
      Klicke("bt_Datenmodus", 2);
      // the port as the button leaves it between sending the mode command and its ReadLine
      Port.Close();
      Port.BaudRate = 19200;
      Port.Open();
      Port.Write(new byte[] { 0xE6, 0xB5, 0xBA, 0xB9, 0xB2, 0xB3, 0xA9, 0x64 }, 0, 8);
      System.Threading.Thread.Sleep(300);
      DataReceived();
      Port.ReadTimeout = 1000;
      Assert.Equal("d\r", Port.ReadLine());
    }

    [Fact]
    public void Port_ohne_Geraet_meldet_rot()
    {
      Klicke("bt_Datenmodus", 6);
      Control meldungen = form.Controls["teb_Meldungen"];
      Assert.Equal("ComPort konnte nicht geöffnet werden", meldungen.Text);
      Assert.Equal(Color.Red, meldungen.BackColor);
    }
  }
}
