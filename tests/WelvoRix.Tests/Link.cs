using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BoardStandIn;
using WelvoRix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One bus on a socat pty pair, as the start script makes it: the program's end is reached as
/// COM&lt;n&gt; (and, by lpc21isp, \.COM&lt;n&gt;) in the current folder, and the board stand-in serves the
/// other end in this process, so that tests can read its state. With no boards, the other end is
/// left to the test (Peer).
/// </summary>
public sealed class Link : IDisposable
{
    public readonly string Dir, Com, PnpDir;
    public readonly Bus Bus;
    public FileStream Peer, PeerOut;
    readonly Process socat;
    static int next = 20; // COM20 on; COM9x are left to the tests' own adapters

    public Link(params string[] boards)
    {
        Com = "COM" + next++;
        Dir = Path.Combine(Path.GetTempPath(), "welvorix-" + Guid.NewGuid().ToString("N"));
        PnpDir = Path.Combine(Dir, "pnp");
        Directory.CreateDirectory(PnpDir);
        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Dir + "/" + Com + " pty,raw,echo=0,link=" + Dir + "/board") { UseShellExecute = false });
        for (int i = 0; i < 100 && !(File.Exists(Dir + "/" + Com) && File.Exists(Dir + "/board")); i++)
            Thread.Sleep(50);
        Shell("ln -s " + Com + " '" + Dir + "/\\." + Com + "'");
        Use();
        Register(Com, @"FTDIBUS\VID_0403+PID_6015");
        Peer = new FileStream(Dir + "/board", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        PeerOut = new FileStream(Dir + "/board", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        if (boards.Length > 0)
        {
            Bus = new Bus(boards.Select(Board.Parse).ToList(), TextWriter.Null);
            var serve = new Thread(() => Bus.Serve(Peer, PeerOut)) { IsBackground = true };
            serve.Start();
        }
    }

    public static void Shell(string command)
    {
        Process.Start(new ProcessStartInfo("sh", "-c \"" + command.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"") { UseShellExecute = false }).WaitForExit();
    }

    /// <summary>Registers a USB serial adapter for the WMI stand-in, as the board stand-in does.</summary>
    public void Register(string com, string pnp, string name = null)
    {
        BoardStandIn.Program.Register(com, com, pnp);
        if (name != null)
            File.WriteAllText(Path.Combine(PnpDir, com + ".txt"), File.ReadAllText(Path.Combine(PnpDir, com + ".txt")).Replace("USB Serial Port (" + com + ")", name));
    }

    /// <summary>Makes this link the one the program sees: its folder and its adapters.</summary>
    public void Use()
    {
        Environment.SetEnvironmentVariable("PNP_DEVICES_DIR", PnpDir);
        Environment.CurrentDirectory = Dir;
    }

    public Board this[int address] { get { return Bus.Boards.First(b => b.Address == address); } }

    public void Dispose()
    {
        try { socat.Kill(); } catch (InvalidOperationException) { }
        Peer.Dispose();
        PeerOut.Dispose();
        Directory.Delete(Dir, true);
    }
}

/// <summary>Closes each message box the program shows and keeps its text.</summary>
public static class Dialogs
{
    public static readonly List<string> Shown = new List<string>();
    static System.Windows.Forms.Timer timer;

    public static void Watch()
    {
        if (timer != null)
            return;
        timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Shown.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                f.Close();
            }
        };
        timer.Start();
    }
}

/// <summary>Drives the program's main window as a user would: controls and handlers by name.</summary>
public sealed class Window : IDisposable
{
    public readonly Form1 Form;

    public Window()
    {
        Dialogs.Watch();
        Dialogs.Shown.Clear();
        Form = new Form1();
        Form.Show();
    }

    public T Control<T>(string name)
    {
        return (T)Field(name);
    }

    public object Field(string name)
    {
        return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
    }

    public object Call(string method, params object[] args)
    {
        return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
    }

    /// <summary>Raises a handler (btnStatus_Click, ...) and returns what it added to the console.</summary>
    public string Click(string handler)
    {
        int before = Console.Length;
        Call(handler, Form, EventArgs.Empty);
        return Console.Substring(Math.Min(before, Console.Length));
    }

    public string Console { get { return Control<RichTextBox>("rtbConsoleOutput").Text; } }

    /// <summary>Chooses the board as Device Address and Bus Number do.</summary>
    public void Select(int address, int busIndex = 0)
    {
        Control<ComboBox>("cmbBusNumber").SelectedIndex = busIndex;
        Control<ComboBox>("cmbConnectAddress").SelectedIndex = address == 254 ? 250 : address;
    }

    public void Type(string textBox, string text) { Control<TextBox>(textBox).Text = text; }

    /// <summary>Pumps the window's messages until the console holds the text or time runs out.</summary>
    public bool WaitFor(string text, int seconds)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!Console.Contains(text) && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        return Console.Contains(text);
    }

    public void Dispose()
    {
        Form.Dispose();
    }
}
