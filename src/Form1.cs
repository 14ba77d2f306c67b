/*
 * Switches a serial device between two modes and, in data mode, sends the content of a text box to
 * it. Both mode buttons open the chosen port at 19200 baud, write an 8-byte command, read one
 * reply line and move the port to 9600 baud, setting Datenmodus from the reply. A timer shows the
 * last received line in the read-only box and writes the send box to the port whenever data mode
 * is on and the text has changed. The DataReceived handler fills Einlesen only while the port runs
 * at 9600 baud.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
  public partial class Form1 : Form
  {
    public Form1()
    {
      InitializeComponent();
    }
    /// <summary>
    /// "0" means no port chosen, and both mode buttons refuse to act until the combo box sets a
    /// port name.
    /// </summary>
    private string ausw_COM = "0";
    private string Einlesen = "";
    /// <summary>
    /// The last string written; the timer compares against it so each changed value goes out once.
    /// </summary>
    string senden_alt = "";
    string senden_neu = "";

    private bool Datenmodus = false;
    private void bt_Datenmodus_Click(object sender, EventArgs e)
    {
      if (ausw_COM != "0")
      {
        COMPORT.Close();
        COMPORT.PortName = ausw_COM;
        COMPORT.BaudRate = 19200;
        try
        {
          COMPORT.Open();
        }
        catch
        {
          teb_Meldungen.Text = "COM-Port nicht verfügbar!";
        }

        if (COMPORT.IsOpen == true)
        {
          byte[] zum_senden = { 0xE6, 0xB5, 0xBA, 0xB9, 0xB2, 0xB3, 0xA9, 0x64 };

          COMPORT.Write(zum_senden, 0, 8);

          // The reply is also kept in the field, so the timer shows it until the first line
          // arrives at 9600 baud.
          Einlesen = COMPORT.ReadLine();
          COMPORT.Close();
          COMPORT.BaudRate = 9600;
          COMPORT.Open();

          // Without a "d" in the reply, Datenmodus keeps its previous value and no message
          // appears.
          if (Einlesen.Contains("d") == true)
          {
            teb_Meldungen.BackColor = Color.White;
            teb_Meldungen.Text = "My Smart USB befindet sich in Datenmodus";
            Datenmodus = true;
          }
        }
        else
        {
          teb_Meldungen.BackColor = Color.Red;
          teb_Meldungen.Text = "ComPort konnte nicht geöffnet werden";
        }
      }
      else
      {
        teb_Meldungen.BackColor = Color.Red;
        teb_Meldungen.Text = "kein ComPort ausgewählt";
      }
    }


    private void bt_prog_modus_Click(object sender, EventArgs e)
    {
      if (ausw_COM != "0")
      {
        COMPORT.Close();
        COMPORT.PortName = ausw_COM;
        COMPORT.BaudRate = 19200;
        try
        {
          COMPORT.Open();
        }
        catch
        {
          teb_Meldungen.Text = "COM-Port nicht verfügbar!";
        }

        if (COMPORT.IsOpen == true)
        {
          byte[] zum_senden = { 0xE6, 0xB5, 0xBA, 0xB9, 0xB2, 0xB3, 0xA9, 0x70 };

          COMPORT.Write(zum_senden, 0, 8);

          // This local shadows the field, so the reply is not shown by the timer.
          string Einlesen = COMPORT.ReadLine();
          COMPORT.Close();
          COMPORT.BaudRate = 9600;
          if (Einlesen.Contains("p") == true)
          {
            teb_Meldungen.BackColor = Color.White;
            teb_Meldungen.Text = "My Smart USB befindet sich in Programmiermodus";
            Datenmodus = false;
          }
        }

        else
        {
          teb_Meldungen.BackColor = Color.Red;
          teb_Meldungen.Text = "ComPort konnte nicht geöffnet werden";
        }
      }

      else
      {
        teb_Meldungen.BackColor = Color.Red;
        teb_Meldungen.Text = "kein ComPort ausgewählt";
      }
    }



    private void Timer_Senden_Tick(object sender, EventArgs e)
    {
      teb_empfangen.Text = Einlesen;
      // A number is padded to at least three digits: "7" gives "007\n", "-5" gives "-005\n",
      // "1234" stays "1234\n"; other text is sent as typed plus '\n'.
      senden_neu = (int.TryParse(teb_gesendet.Text, out int zahl) ? String.Format("{0:D3}", zahl) : teb_gesendet.Text) + '\n';
      if (Datenmodus == true && COMPORT.IsOpen == true && senden_alt != senden_neu)
      {
        COMPORT.Write(senden_neu);
        senden_alt = senden_neu;
      }
    }




    /// <summary>
    /// Only indexes 0 to 9 change ausw_COM; typed text leaves the earlier choice in place.
    /// </summary>
    private void cb_COM_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cb_COM.SelectedIndex == 0) ausw_COM = "COM1";
      if (cb_COM.SelectedIndex == 1) ausw_COM = "COM2";
      if (cb_COM.SelectedIndex == 2) ausw_COM = "COM3";
      if (cb_COM.SelectedIndex == 3) ausw_COM = "COM4";
      if (cb_COM.SelectedIndex == 4) ausw_COM = "COM5";
      if (cb_COM.SelectedIndex == 5) ausw_COM = "COM6";
      if (cb_COM.SelectedIndex == 6) ausw_COM = "COM7";
      if (cb_COM.SelectedIndex == 7) ausw_COM = "COM8";
      if (cb_COM.SelectedIndex == 8) ausw_COM = "COM9";
      if (cb_COM.SelectedIndex == 9) ausw_COM = "COM10";

    }

    /// <summary>
    /// Runs on a thread of the serial port, not the UI thread, and only stores the line for the
    /// timer.
    /// </summary>
    private void COMPORT_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
      try
      {
        // At 19200 baud a mode command is running; its reply is left to the button's ReadLine.
        if (COMPORT.IsOpen == true && COMPORT.BaudRate == 9600)
        {
          Einlesen = COMPORT.ReadLine();
        }
      }
      catch
      {

      }
    }




  }
}
