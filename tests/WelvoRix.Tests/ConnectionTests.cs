using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ConnectionTests
{
    [Fact]
    public void StartSelectsTheBoardsPortAndReadStatusReachesIt()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            Assert.Equal(link.Com, w.Control<ComboBox>("cbSerialPort").Text);
            Assert.Empty(Dialogs.Shown);
            Assert.Contains("MODEL=SXH", w.Click("btnStatus_Click"));
        }
    }

    [Fact]
    public void StartWithNoAdapterSaysUnableToDetectAndStillOpens()
    {
        using (var link = new Link())
        {
            System.IO.File.Delete(System.IO.Path.Combine(link.PnpDir, link.Com + ".txt"));
            using (var w = new Window())
            {
                Assert.Contains(Dialogs.Shown, d => d.Contains("Unable to detect USB SyraNia"));
                Assert.Equal(0, w.Control<ComboBox>("cbSerialPort").Items.Count);
            }
        }
    }
}
