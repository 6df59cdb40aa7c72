/*
 * Runs ModbusTCP against the AncPanel program, against a listener that never answers, and with no
 * connection at all, checking each failure through the exception codes OnException reports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace PelvoTo.Tests
{
    public class ModbusTCPTests
    {
        private readonly List<byte> hatalar = new List<byte>();

        private ModbusTCP Istemci()
        {
            ModbusTCP modbus = new ModbusTCP();
            // Each reported exception code is kept in hatalar; xUnit builds a new class instance
            // per test, so the list starts empty every time.
            modbus.OnException += (id, unit, function, exception) => hatalar.Add(exception);
            return modbus;
        }

        [Fact]
        public void PanelStandInIleYazOkuVeAdresHatasi()
        {
            // Binding port 0 lets the system pick a free port, which is then released for the
            // panel to take.
            TcpListener bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            ushort port = (ushort)((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            string panel = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AncPanel.exe");
            using (Process p = Process.Start(new ProcessStartInfo("mono", panel + " " + port + " 16 200") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // The panel prints one line once it is listening, so reading that line waits
                    // until it can accept connections.
                    p.StandardOutput.ReadLine();
                    ModbusTCP modbus = Istemci();
                    modbus.timeout = 2000;
                    modbus.connect("127.0.0.1", port, true, 2000);
                    ushort[] values = new ushort[1];

                    // Writes 0x0457, which is 1111, to register 30. Reading 17 registers from 14
                    // then gets model 16 and firmware 200 at indexes 0 and 1, and register 30 at
                    // index 16.
                    Assert.True(modbus.WriteSingleRegister(1, 1, 30, new byte[] { 0x04, 0x57 }));
                    Assert.True(modbus.ReadHoldingRegister(1, 1, 14, 17, ref values));
                    Assert.Equal(new ushort[] { 16, 200 }, new[] { values[0], values[1] });
                    Assert.Equal(1111, values[16]);

                    // Registers 24373 and 24374 run past the panel's 24374-register table, so it
                    // answers with exception 0x02 and values comes back null.
                    Assert.False(modbus.ReadHoldingRegister(1, 1, 24373, 2, ref values));
                    Assert.Null(values);
                    Assert.Equal(new byte[] { 0x02 }, hatalar);
                    modbus.disconnect();
                }
                finally
                {
                    p.Kill();
                }
            }
        }

        [Fact]
        public void CevapGelmezseZamanAsimi()
        {
            TcpListener sessiz = new TcpListener(IPAddress.Loopback, 0);
            sessiz.Start();
            try
            {
                ushort[] values = new ushort[1];
                ModbusTCP modbus = Istemci();
                modbus.timeout = 200;
                modbus.connect("127.0.0.1", (ushort)((IPEndPoint)sessiz.LocalEndpoint).Port, true, 2000);

                // The listener accepts nothing and sends nothing, so the 200 ms timeout ends the
                // read.
                Assert.False(modbus.ReadHoldingRegister(1, 1, 0, 1, ref values));
                Assert.Equal(new byte[] { ModbusTCP.excExceptionTimeout }, hatalar);
            }
            finally
            {
                sessiz.Stop();
            }
        }

        [Fact]
        public void BaglantiYokkenHata()
        {
            ushort[] values = new ushort[1];
            ModbusTCP modbus = Istemci();

            Assert.False(modbus.ReadHoldingRegister(1, 1, 0, 1, ref values));
            Assert.False(modbus.WriteSingleRegister(1, 1, 0, new byte[] { 0, 1 }));
            Assert.Equal(new byte[] { ModbusTCP.excExceptionNotConnected, ModbusTCP.excExceptionNotConnected }, hatalar);
        }
    }
}
