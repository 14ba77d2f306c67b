/*
 * Checks, on a new Form1 for each of the two mode buttons, that clicking it without first
 * selecting a COM port shows the error text on red.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe for forms on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
  public class Form1Tests
  {
    [Fact]
    public void Ohne_ComPort_melden_beide_Modi_den_Fehler_rot()
    {
      foreach (string knopf in new[] { "bt_Datenmodus", "bt_prog_modus" })
      {
        using (var form = new Form1())
        {
          form.Show();
          ((Button)form.Controls[knopf]).PerformClick();
          // Processes pending window messages so the click's effects reach the controls before the
          // asserts read them.
          Application.DoEvents();
          Control meldungen = form.Controls["teb_Meldungen"];
          Assert.Equal("kein ComPort ausgewählt", meldungen.Text);
          Assert.Equal(Color.Red, meldungen.BackColor);
        }
      }
    }
  }
}
