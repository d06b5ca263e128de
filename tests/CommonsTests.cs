/*
 * Tests that Commons logging reaches both log4net and OraLog.txt, and that MsjInfo opens a box
 * titled Información.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VtexBackOffice;
using Xunit;

public class CommonsTests
{
    [Fact]
    public void LogInfoAndLogErrorWriteAllLogs()
    {
        var Memory = new log4net.Appender.MemoryAppender();
        log4net.Config.BasicConfigurator.Configure(Memory);
        // Clears earlier runs so only these two lines are read.
        File.Delete("OraLog.txt");
        string Id = Environment.CurrentManagedThreadId + " - ";
        string Long = new string('x', 5000);
        Commons.LogInfo(Long);
        Commons.LogError("Sin stock");
        // log4net gets the untruncated text after the prefix and an extra space.
        Assert.Equal(new[] { "INFO " + Id + " " + Long, "ERROR " + Id + " Sin stock" },
            Array.ConvertAll(Memory.GetEvents(), E => E.Level + " " + E.RenderedMessage));
        // The file uses level 2 or 4, with the prefixed text cut to 4000 characters.
        Assert.Equal(new[] { "2\t" + (Id + Long).Substring(0, 4000), "4\t" + Id + "Sin stock" }, File.ReadAllLines("OraLog.txt"));
    }

    [Fact]
    public void MsjInfoShowsAnInformationBox()
    {
        string Title = null;
        var Timer = new Timer { Enabled = true };
        // Closing the box lets MsjInfo return.
        Timer.Tick += (s, e) => { Timer.Stop(); Form Box = Application.OpenForms[0]; Title = Box.Text; Box.Close(); };
        Commons.MsjInfo("Pedido 1");
        Assert.Equal("Información", Title);
    }
}
