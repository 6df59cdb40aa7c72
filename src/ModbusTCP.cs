using System;
using System.IO;
using System.Net.Sockets;

namespace PelvoTo
{
    /// <summary>
    /// Modbus TCP client over one socket: MBAP header, function 3 (read holding registers) and
    /// function 6 (write single register). A failed call returns false and raises OnException
    /// with the device's exception code or one of the local codes below.
    /// </summary>
    public class ModbusTCP
    {
        public const byte excInsufficientBytesReceived = 0x14;
        public const byte excExceptionNotConnected = 0xFD;
        public const byte excExceptionConnectionLost = 0xFE;
        public const byte excExceptionTimeout = 0xFF;

        public delegate void ExceptionData(ushort id, byte unit, byte function, byte exception);
        public event ExceptionData OnException;

        /// <summary>
        /// Response timeout in milliseconds.
        /// </summary>
        public ushort timeout = 1000;
        private Socket soket;

        public bool connected
        {
            get { return soket != null && soket.Connected; }
        }

        /// <summary>
        /// Throws when the device refuses the connection or gives no answer within cnnTimeout ms.
        /// </summary>
        public void connect(string ip, ushort port, bool noDelay, ushort cnnTimeout)
        {
            disconnect();
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult ar = s.BeginConnect(ip, port, null, null);
            if (!ar.AsyncWaitHandle.WaitOne(cnnTimeout))
            {
                s.Close();
                throw new TimeoutException(ip + ":" + port);
            }
            try { s.EndConnect(ar); }
            catch (Exception) { s.Close(); throw; }
            s.NoDelay = noDelay;
            s.SendTimeout = timeout;
            soket = s;
        }

        public void disconnect()
        {
            if (soket == null) { return; }
            try { soket.Shutdown(SocketShutdown.Both); }
            catch (Exception) { }
            soket.Close();
            soket = null;
        }

        /// <summary>
        /// Fills values with numInputs registers from startAddress; on failure values is null.
        /// </summary>
        public bool ReadHoldingRegister(ushort id, byte unit, ushort startAddress, ushort numInputs, ref ushort[] values)
        {
            byte[] cevap = Gonder(id, unit, 3, startAddress, numInputs, 2 + 2 * numInputs);
            if (cevap != null && cevap[1] < 2 * numInputs)
            {
                HataBildir(id, unit, 3, excInsufficientBytesReceived);
                cevap = null;
            }
            if (cevap == null)
            {
                values = null;
                return false;
            }
            values = new ushort[numInputs];
            for (int i = 0; i < numInputs; i++)
            {
                values[i] = (ushort)((cevap[2 + 2 * i] << 8) | cevap[3 + 2 * i]);
            }
            return true;
        }

        /// <summary>
        /// values holds the register's value high byte first.
        /// </summary>
        public bool WriteSingleRegister(ushort id, byte unit, ushort startAddress, byte[] values)
        {
            return Gonder(id, unit, 6, startAddress, (ushort)((values[0] << 8) | values[1]), 5) != null;
        }

        /// <summary>
        /// Sends one request and returns the reply's PDU (function code first), or null after
        /// raising OnException. A reply shorter than enAz bytes counts as insufficient.
        /// </summary>
        private byte[] Gonder(ushort id, byte unit, byte function, ushort adres, ushort deger, int enAz)
        {
            if (!connected)
            {
                HataBildir(id, unit, function, excExceptionNotConnected);
                return null;
            }
            byte[] istek = { (byte)(id >> 8), (byte)id, 0, 0, 0, 6, unit, function, (byte)(adres >> 8), (byte)adres, (byte)(deger >> 8), (byte)deger };
            byte[] pdu;
            try
            {
                // Bytes left from an earlier, timed-out exchange would be read as this reply.
                while (soket.Available > 0) { soket.Receive(new byte[soket.Available]); }
                soket.Send(istek);
                byte[] baslik = Oku(7);
                pdu = Oku(((baslik[4] << 8) | baslik[5]) - 1);
            }
            catch (TimeoutException)
            {
                HataBildir(id, unit, function, excExceptionTimeout);
                return null;
            }
            catch (Exception)
            {
                disconnect();
                HataBildir(id, unit, function, excExceptionConnectionLost);
                return null;
            }
            if (pdu.Length > 1 && pdu[0] == (function | 0x80))
            {
                HataBildir(id, unit, function, pdu[1]);
                return null;
            }
            if (pdu.Length < enAz)
            {
                HataBildir(id, unit, function, excInsufficientBytesReceived);
                return null;
            }
            return pdu;
        }

        private byte[] Oku(int uzunluk)
        {
            byte[] tampon = new byte[Math.Max(uzunluk, 0)];
            int okunan = 0;
            while (okunan < tampon.Length)
            {
                if (!soket.Poll(timeout * 1000, SelectMode.SelectRead)) { throw new TimeoutException(); }
                int n = soket.Receive(tampon, okunan, tampon.Length - okunan, SocketFlags.None);
                if (n == 0) { throw new IOException(); }
                okunan += n;
            }
            return tampon;
        }

        private void HataBildir(ushort id, byte unit, byte function, byte exception)
        {
            OnException?.Invoke(id, unit, function, exception);
        }
    }
}
