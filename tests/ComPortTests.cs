using System;
using System.Drawing;
using System.IO;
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

    [Fact]
    public void Datenmodus_und_Programmiermodus_auf_COM3()
    {
      Control meldungen = form.Controls["teb_Meldungen"];
      Klicke("bt_Datenmodus", 2);
      Assert.Equal("My Smart USB befindet sich in Datenmodus", meldungen.Text);
      Assert.Equal(Color.White, meldungen.BackColor);
      Klicke("bt_prog_modus", 2);
      Assert.Equal("My Smart USB befindet sich in Programmiermodus", meldungen.Text);
      Assert.False(((System.IO.Ports.SerialPort)typeof(Form1).GetField("COMPORT",
        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).IsOpen);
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
