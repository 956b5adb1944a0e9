/*
 * Runs the page's read and write against a device process over a pseudo-terminal pair. Each test
 * builds a DeviceLine, clicks page buttons and checks the state label and the fields. Records are
 * passed as the stub's command-line fields: sensor type, serial number, unit, k, f0, a, b, c.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace zxFactory.Tests
{
    /// <summary>
    /// A serial line for one test: socat's pair of pseudo-terminals, the device stand-in on one end
    /// holding the record given (none: nothing answers), and the window with its port opened on the
    /// other end. Needs stubs/ttyioctl.so preloaded, as the README's test command does.
    /// </summary>
    sealed class DeviceLine : IDisposable
    {
        public readonly Main main = new Main();
        /// <summary>
        /// A fresh directory per line keeps the pty links of different tests apart; Dispose removes
        /// it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "zxf-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly Process device;

        public DeviceLine(params string[] record)
        {
            Directory.CreateDirectory(dir);
            string end0 = Path.Combine(dir, "ttyV0"), end1 = Path.Combine(dir, "ttyV1");
            // Raw mode with echo off passes bytes through unchanged and sends nothing back to the
            // writer. Each link= creates a symlink at the given path.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={end0} pty,raw,echo=0,link={end1}") { UseShellExecute = false });
            // Polls up to 250 × 20 ms, about 5 s, for both links. If they never appear, the loop
            // just ends.
            for (int i = 0; i < 250 && !(File.Exists(end0) && File.Exists(end1)); i++)
                Thread.Sleep(20);
            if (record.Length > 0)
            {
                string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStub.exe");
                // The stub opens end1 while the window uses end0. Standard output is redirected so
                // the ready line can be read.
                device = Process.Start(new ProcessStartInfo("mono", $"{stub} {end1} {string.Join(" ", record)}") { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the stub has opened its port, before any request is written.
                Assert.Equal("ready", device.StandardOutput.ReadLine());
            }
            main.Show();
            Find<ComboBox>("comboPort").Text = end0;
            // Runs btnComOpen_Click, which opens the port and starts the receive thread.
            main.btnComOpen.PerformClick();
        }

        public T Find<T>(string name) where T : Control
        {
            return ModifySensorTests.Find<T>(main, name);
        }

        public string Click(string button)
        {
            Find<Button>(button).PerformClick();
            // Returns the state label as it stands once PerformClick returns.
            return Find<Label>("labelState").Text;
        }

        /// <summary>
        /// Clicks a button that shows a message box, and closes the box; true when the page's
        /// buttons and the port button are enabled afterwards.
        /// </summary>
        public bool ClickPastMessage(string button)
        {
            // A Forms timer ticks on this thread through the message loop, which the modal box
            // keeps pumping, so the tick can close the box while Click is still inside it.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Closes the first open form that is not the main window, and leaves the loop at
                // once because Close changes the collection.
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f != main) { f.Close(); break; } };
                timer.Start();
                Click(button);
            }
            return Find<Button>("btnRead").Enabled && Find<Button>(button).Enabled && main.btnComOpen.Enabled;
        }

        public void Dispose()
        {
            // Disposing main disposes its components, which include serialPort1, so the port
            // closes before the processes are killed.
            main.Dispose();
            foreach (Process p in new[] { device, socat })
            {
                // device is null when no record was given; Kill on an already exited process would
                // throw.
                if (p != null && !p.HasExited)
                    p.Kill();
            }
            Directory.Delete(dir, true);
        }
    }

    public class SensorLineTests
    {
        [Fact]
        public void ReadShowsAn18b20Record()
        {
            // Type 0 is SENSOR_TYPE_18B20. Unit index 2 shows suffix e-4, and the serial number
            // and k come back as sent.
            using (DeviceLine line = new DeviceLine("0", "SN000001", "2", "1.5", "0", "0", "0", "0"))
            {
                Assert.Equal("读取成功", line.Click("btnRead"));
                Assert.Equal("SN000001", line.Find<TextBox>("no_18b20").Text);
                Assert.Equal(2, line.Find<ComboBox>("unit_18b20").SelectedIndex);
                Assert.Equal("1.5", line.Find<TextBox>("k_18b20").Text);
                Assert.Equal("e-4", line.Find<Label>("k_index").Text);
            }
        }

        [Fact]
        public void ReadShowsA2431Record()
        {
            // Type 1 is SENSOR_TYPE_2431. Unit index 4 puts e-4 on all three suffix labels.
            using (DeviceLine line = new DeviceLine("1", "SN000002", "4", "0", "1500.5", "1.25", "2.5", "3.75"))
            {
                Assert.Equal("读取成功", line.Click("btnRead"));
                Assert.Equal("SN000002", line.Find<TextBox>("no_2431").Text);
                Assert.Equal(4, line.Find<ComboBox>("unit_2431").SelectedIndex);
                Assert.Equal(new[] { "1500.5", "1.25", "2.5", "3.75", "e-4", "e-4", "e-4" }, new[] {
                    line.Find<TextBox>("f0_2431").Text, line.Find<TextBox>("a_2431").Text, line.Find<TextBox>("b_2431").Text,
                    line.Find<TextBox>("c_2431").Text, line.Find<Label>("a_index").Text, line.Find<Label>("b_index").Text,
                    line.Find<Label>("c_index").Text });
            }
        }

        [Fact]
        public void ReadFailsOnAnUnknownTypeOrNoAnswer()
        {
            // Type 2 matches no SENSOR_TYPE value. The second line has no device, so the wait for
            // a reply runs out; both give the same failure text.
            using (DeviceLine line = new DeviceLine("2", "SN000003", "0", "1", "1", "1", "1", "1"))
                Assert.Equal("读取失败", line.Click("btnRead"));
            using (DeviceLine line = new DeviceLine())
                Assert.Equal("读取失败", line.Click("btnRead"));
        }

        [Fact]
        public void WriteKeepsAn18b20Record()
        {
            using (DeviceLine line = new DeviceLine("0", "SN000004", "0", "1.5", "0", "0", "0", "0"))
            {
                line.Click("btnRead");
                line.Find<ComboBox>("unit_18b20").SelectedIndex = 5;
                // An empty k makes the write show a message box. The check is that the buttons
                // come back enabled afterwards.
                line.Find<TextBox>("k_18b20").Text = "";
                Assert.True(line.ClickPastMessage("btnWrite18b20"));
                line.Find<TextBox>("k_18b20").Text = "2.25";
                Assert.Equal("写入成功", line.Click("btnWrite18b20"));
                // The stub keeps the record it was sent, so reading it back shows the written unit
                // and k.
                Assert.Equal("读取成功", line.Click("btnRead"));
                Assert.Equal(5, line.Find<ComboBox>("unit_18b20").SelectedIndex);
                Assert.Equal("2.25", line.Find<TextBox>("k_18b20").Text);
            }
        }

        [Fact]
        public void WriteKeepsA2431Record()
        {
            using (DeviceLine line = new DeviceLine("1", "SN000005", "0", "0", "1500", "1", "2", "3"))
            {
                line.Click("btnRead");
                line.Find<ComboBox>("unit_2431").SelectedIndex = 1;
                line.Find<TextBox>("f0_2431").Text = "1600.5";
                line.Find<TextBox>("a_2431").Text = "4.5";
                line.Find<TextBox>("b_2431").Text = "5.5";
                // An empty c stops the write at a message box, like k on the 18b20 page.
                line.Find<TextBox>("c_2431").Text = "";
                Assert.True(line.ClickPastMessage("btnWrite2431"));
                line.Find<TextBox>("c_2431").Text = "6.5";
                Assert.Equal("写入成功", line.Click("btnWrite2431"));
                Assert.Equal("读取成功", line.Click("btnRead"));
                Assert.Equal(1, line.Find<ComboBox>("unit_2431").SelectedIndex);
                Assert.Equal(new[] { "1600.5", "4.5", "5.5", "6.5" }, new[] {
                    line.Find<TextBox>("f0_2431").Text, line.Find<TextBox>("a_2431").Text,
                    line.Find<TextBox>("b_2431").Text, line.Find<TextBox>("c_2431").Text });
            }
        }

        [Fact]
        public void PortButtonOpensAndClosesThePort()
        {
            // No device is needed; the constructor has already opened the port, and the second
            // click closes it and joins the receive thread.
            using (DeviceLine line = new DeviceLine())
            {
                Assert.True(line.main.UART_IsOpen());
                Assert.Equal("关闭串口", line.main.btnComOpen.Text);
                line.main.btnComOpen.PerformClick();
                Assert.False(line.main.UART_IsOpen());
                Assert.Equal("打开串口", line.main.btnComOpen.Text);
            }
        }
    }
}
